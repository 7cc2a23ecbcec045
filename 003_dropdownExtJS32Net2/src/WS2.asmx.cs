/*
 * Exposes the area controller's lookup of child regions by parent ID as an ASP.NET web method. It
 * returns the same list that the JSON handler and the page query directly.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Renreza.Framework.Controllers;
using Renreza.Framework.Model;

namespace dropdown_ExtJS32_Net2
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class WS2 : System.Web.Services.WebService
    {

        [WebMethod]
        public List<Area> GetAreaListByparentID(string parentId)
        {
            return Factory.GetAreaController().GetAreaListFindByParentID(parentId);
        }
    }
}
