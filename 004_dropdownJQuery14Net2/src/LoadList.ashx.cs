/*
 * Handles an HTTP request by reading a parent id from the "ddlId" request value and fetching that
 * parent's child Area records. It builds the JSON array inline in a StringBuilder and writes it
 * with a UTF-8 JSON content type before ending the response.
 */
using Renreza.Framework.Controllers;
using System.Text;
using System.Web;

namespace dropdown_JQuery14_Net2 {
    public class LoadList : IHttpHandler {

        public void ProcessRequest(HttpContext context) {
            string parentId = string.Empty;
            // When "ddlId" is missing, an empty string is used as the parent id.
            if (context.Request["ddlId"] != null) {
                parentId = context.Request["ddlId"].ToString();
            }
            var list = Factory.GetAreaController().GetAreaListFindByParentID(parentId);
            StringBuilder result = new StringBuilder();
            result.Append("[");
            // A null result still produces a valid empty array "[]".
            if (list != null) {
                for (int i = 0; i < list.Count; i++) {
                    result.Append("{");
                    // Each item holds only Area_ID and Area_Name, with the name escaped for JSON,
                    // e.g. {"Area_ID":"1","Area_Name":"a"}.
                    result.Append("\"Area_ID\":\"" + list[i].Area_ID + "\",");
                    result.Append("\"Area_Name\":\"" + HttpUtility.JavaScriptStringEncode(list[i].Area_Name) + "\"");
                    //每条数据之间添加一个逗号
                    if (i != list.Count - 1)
                        result.Append("},");
                    else
                        result.Append("}");
                }
            }
            // The closing bracket is appended whether or not any items were written.
            result.Append("]");
            context.Response.ContentType = "application/json";
            context.Response.ContentEncoding = Encoding.UTF8;
            context.Response.Write(result.ToString());
            context.Response.End();
        }

        public bool IsReusable {
            get {
                // False tells ASP.NET not to pool this handler, so each request gets a fresh
                // instance.
                return false;
            }
        }
    }
}
