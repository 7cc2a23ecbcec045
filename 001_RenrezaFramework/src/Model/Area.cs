/*
 * Holds the data for one administrative area: its code, name, sort order, layer and parent code.
 * Each value sits in a private field wrapped by a get/set property that stores and returns it with
 * no checks. Records form a tree only when one record's parent code equals another record's code.
 */
namespace Renreza.Framework.Model
{
    /// <summary>
    /// 行政区域实体类
    /// </summary>
    public class Area
    {
        #region 属性
        /// <summary>
        /// 行政区域编码
        /// </summary>
        private string m_Area_ID;
        /// <summary>
        /// 行政区域名称
        /// </summary>
        private string m_Area_Name;
        /// <summary>
        /// 排序
        /// </summary>
        private double m_Area_Order;
        /// <summary>
        /// 层级
        /// </summary>
        private int m_Area_Layer;
        /// <summary>
        /// 上级区域编码
        /// </summary>
        private string m_Area_FatherID;
        #endregion

        #region Getter/Setter

        /// <summary>
        /// 行政区域编码
        /// </summary>
        public string Area_ID
        {
            get
            {
                return m_Area_ID;
            }
            set
            {
                m_Area_ID = value;
            }
        }
        /// <summary>
        /// 行政区域名称
        /// </summary>
        public string Area_Name
        {
            get
            {
                return m_Area_Name;
            }
            set
            {
                m_Area_Name = value;
            }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public double Area_Order
        {
            get
            {
                return m_Area_Order;
            }
            set
            {
                m_Area_Order = value;
            }
        }
        /// <summary>
        /// 层级
        /// </summary>
        public int Area_Layer
        {
            get
            {
                return m_Area_Layer;
            }
            set
            {
                m_Area_Layer = value;
            }
        }
        /// <summary>
        /// 上级区域编码
        /// </summary>
        public string Area_FatherID
        {
            get
            {
                return m_Area_FatherID;
            }
            set
            {
                m_Area_FatherID = value;
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Leaves the name, code and parent code null, and the order and layer zero, until the
        /// properties are assigned.
        /// </summary>
        public Area()
        {
        }
        /// <param name="id">行政区域编码</param>
        /// <param name="name">行政区域名称</param>
        /// <param name="order">排序</param>
        /// <param name="layer">层级</param>
        /// <param name="father">上级区域编码</param>
        public Area(string id, string name, double order, int layer,string father)
        {
            // Sets the code and name through their properties but writes order, layer and parent
            // straight to the backing fields. Both routes store the value unchanged, because the
            // setters do nothing else.
            Area_ID = id;
            Area_Name = name;
            m_Area_Order = order;
            m_Area_Layer = layer;
            m_Area_FatherID = father;
        }
        #endregion
    }
}
