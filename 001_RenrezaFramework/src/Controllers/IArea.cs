using System.Collections.Generic;
using Renreza.Framework.Model;

namespace Renreza.Framework.Controllers
{
    /// <summary>
    /// 地区控制器，接口
    /// </summary>
    public interface IArea
    {
        /// <summary>
        /// 获取地区列表
        /// </summary>
        /// <returns>返回类型为地区模型类的列表集合</returns>
        List<Area> GetAreaList();

        /// <summary>
        /// 筛选查询
        /// </summary>
        /// <param name="filterID">筛选ID的表达式</param>
        /// <returns>返回类型为地区模型类的列表集合</returns>
        List<Area> GetAreaListFindByParentID(string filterID);
    }
}
