/*
 * Serves a fixed, in-memory table of administrative areas in place of a database, through one
 * lazily created shared instance. GetAreaList builds a brand-new list on every call, and
 * GetAreaListFindByParentID filters such a fresh list by parent code. Callers can therefore add to
 * or remove from a returned list without changing what later calls return.
 */
using System.Collections.Generic;
using Renreza.Framework.Model;

namespace Renreza.Framework.Controllers
{
    /// <summary>
    /// 地区栏表控制类（模拟数据库）
    /// 无数据库访问，仅用于模拟数据库。
    /// </summary>
    public class AreaList : IArea
    {
        /// <summary>
        /// 单体对象
        /// </summary>
        private static AreaList instance = null;

        /// <summary>
        /// 类唯一实例单体，只实例化一次
        /// </summary>
        public static AreaList Instance
        {
            get
            {
                // The first access creates the instance, and every later access returns that same
                // object.
                if (instance == null)
                {
                    instance = new AreaList();
                }
                return instance;
            }
        }


        /// <summary>
        /// 获取地区列表
        /// </summary>
        /// <returns>地区列表集合泛型类</returns>
        public List<Area> GetAreaList()
        {
            // Each entry is code, name, order, layer and parent code. Layer-1 entries use "000000"
            // as their parent, and each layer-2 or layer-3 entry points at a code one layer up.
            return new List<Area>
            {
                new Area("110000","北京市",0,1,"000000"),
                new Area("110100","市辖区",0,2,"110000"),
                new Area("110101","东城区",0,3,"110100"),
                new Area("110102","西城区",0,3,"110100"),
                new Area("110103","崇文区",0,3,"110100"),

                new Area("330000","浙江省",0,1,"000000"),
                new Area("330100","杭州市",0,2,"330000"),
                new Area("330200","宁波市",0,2,"330000"),
                new Area("330102","上城区",0,3,"330100"),
                new Area("330103","下城区",0,3,"330100"),
                new Area("330104","江干区",0,3,"330100"),
                new Area("330105","拱墅区",0,3,"330100"),
                new Area("330106","西湖区",0,3,"330100"),

                new Area("330203","海曙区",0,3,"330200"),
                new Area("330204","江东区",0,3,"330200"),
                new Area("330205","江北区",0,3,"330200"),
                new Area("330206","北仑区",0,3,"330200"),
                new Area("330211","镇海区",0,3,"330200")

            };
        }

        /// <summary>
        /// 获取筛选父级id得到子级地区列表集合
        /// </summary>
        /// <param name="filter">父级id字符串</param>
        /// <returns>子级地区列表集合泛型</returns>
        public List<Area> GetAreaListFindByParentID(string filter)
        {
            // Uses exact string equality on the parent code. For example, "330200" yields the five
            // entries 330203 through 330211, and "000000" yields the two layer-1 entries. A code
            // that no entry has, including null, gives an empty list, not null.
            return GetAreaList().FindAll(ar => ar.Area_FatherID == filter);
        }
    }
}
