/*
 * Returns the child regions of one parent region as JSON for the page's cascading drop-down lists.
 * It reads the parent ID from the pid request value and falls back to "000000" when that value is
 * absent. It then asks the area controller for that parent's children and writes them as a Results
 * array of Area_Name and Area_ID objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Renreza.Framework.Controllers;
using Renreza.Framework.Model;
using System.Text;

namespace dropdown_ExtJS32_Net2.Ajax
{
    public class GetAreaXml : IHttpHandler
    {

        public void ProcessRequest(HttpContext context)
        {
            string pid = "000000";
            if (context.Request["pid"] != null) pid = context.Request["pid"].ToString();

            List<Area> list = Factory.GetAreaController().GetAreaListFindByParentID(pid);

            context.Response.AddHeader("Cache-Control", "no-cache, must-revalidate");
            context.Response.ContentEncoding = Encoding.UTF8;
            context.Response.ContentType = "text/html";

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < list.Count; i++)
            {
                sb.Append("{\"Area_Name\":\"" + HttpUtility.JavaScriptStringEncode(list[i].Area_Name) + "\",");
                sb.Append("\"Area_ID\":\"" + list[i].Area_ID + "\"},");
            }
            // TrimEnd removes the comma after the last object. With no areas it yields an empty
            // Results array.
            string json = sb.ToString().TrimEnd(',');
            context.Response.Write("{\"Results\":[" + json + "]}");
        }

        public bool IsReusable
        {
            get
            {
                return false;
            }
        }
    }
}
