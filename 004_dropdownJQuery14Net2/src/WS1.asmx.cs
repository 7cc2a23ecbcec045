/*
 * Exposes one web method over ASMX that returns the child Area records for a parent id. The web
 * services framework serializes the returned list.
 */
using Renreza.Framework.Controllers;
using Renreza.Framework.Model;
using System.Web.Services;

namespace dropdown_JQuery14_Net2 {
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class WS1 : System.Web.Services.WebService {

        /// <summary>
        /// The parentId argument is passed straight to the controller, and the list comes back
        /// unchanged.
        /// </summary>
        [WebMethod]
        public System.Collections.Generic.List<Renreza.Framework.Model.Area> GetAreaListByparentID(string parentId) {
            return Factory.GetAreaController().GetAreaListFindByParentID(parentId);
        }
    }
}
