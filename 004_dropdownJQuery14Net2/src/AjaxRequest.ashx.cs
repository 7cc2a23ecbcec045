/*
 * Answers an HTTP request with a JSON array of the child Area records under a parent id taken from
 * the "pid" request value. ProcessRequest fetches the records through the area controller, passes
 * them to ListToJson to build the array text by hand, writes it as UTF-8 JSON and then ends the
 * response.
 */
using Renreza.Framework.Controllers;
using Renreza.Framework.Model;
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace dropdown_JQuery14_Net2 {
    public class AjaxRequest : IHttpHandler {

        public void ProcessRequest(HttpContext context) {
            string parentId = string.Empty;
            // When "pid" is absent, parentId stays an empty string and is still passed to the
            // lookup.
            if (context.Request["pid"] != null) {
                parentId = context.Request["pid"].ToString();
            }
            List<Area> list = Factory.GetAreaController().GetAreaListFindByParentID(parentId);
            context.Response.ContentType = "application/json";
            context.Response.ContentEncoding = Encoding.UTF8;
            context.Response.Write(ListToJson(list));
            // Ending the response here stops the page pipeline, so nothing can be appended after
            // the JSON.
            context.Response.End();

        }

        public string ListToJson(List<Area> list) {
            StringBuilder result = new StringBuilder();
            result.Append("[");
            // A null list yields "[]"; two items yield [{...},{...}], with the comma added only
            // before the last item.
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    result.Append("{");
                    result.Append("\"Area_ID\":\"" + list[i].Area_ID + "\",");
                    // The name goes through JavaScriptStringEncode so quotes or backslashes in it
                    // cannot close the JSON string early.
                    result.Append("\"Area_Name\":\"" + HttpUtility.JavaScriptStringEncode(list[i].Area_Name) + "\"");
                    //每条数据之间添加一个逗号
                    if (i != list.Count - 1)
                        result.Append("},");
                    else
                        result.Append("}");
                }
            }
            result.Append("]");
            return result.ToString();
        }

        public bool IsReusable {
            get {
                // Returning false makes ASP.NET create a new handler instance for each request.
                return false;
            }
        }

    }
}
