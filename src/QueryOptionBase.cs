using System;

namespace JalviVo.Model
{
    /// <summary>
    /// 查询选项基类：分页
    /// </summary>
    [Serializable]
    public class QueryOptionBase
    {
        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }
        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; }
    }
}
