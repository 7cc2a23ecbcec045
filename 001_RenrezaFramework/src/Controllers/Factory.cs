/*
 * Hands out the shared AreaList typed only as IArea.
 */
namespace Renreza.Framework.Controllers
{
    public class Factory
    {
        public static IArea GetAreaController()
        {
            return AreaList.Instance;
        }
    }
}
