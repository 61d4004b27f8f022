using System;
namespace JalviVo.Model
{
    /// <summary>
    /// The const values are compiled into calling code, so changing "1" or "0" needs callers
    /// rebuilt. Binary serialization also needs QueryOptionBase marked [Serializable].
    /// </summary>
    [Serializable]
    public class ResourceQueryOption:QueryOptionBase
    {
        /// <summary>
        /// 题源类型：1专项 0真题
        /// </summary>
        public const string RESOURCE_TYPE_SPECIAL="1";
        /// <summary>
        /// 题源类型：1专项 0真题
        /// </summary>
        public const string RESOURCE_TYPE_EXAM="0";
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 题源类型：1专项 0真题
        /// </summary>
        public string ResourceType { get; set; }
        /// <summary>
        /// 资源包ID
        /// </summary>
        public string PackageId { get; set; }
        /// <summary>
        /// 资源类型：1、专项练习，2、PTE真题
        /// </summary>
        public string TopicType { get; set; }
    }
}
