namespace JalviVo.Model
{
    /// <summary>
    /// Plain holder with no checks: the strings stay null and CreateTime is DateTime.MinValue until
    /// set. Without [Serializable], binary serialization of it fails.
    /// </summary>
    public class Feedback
    {
        /// <summary>
        /// 反馈内容
        /// </summary>
        public string ContentText { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime CreateTime { get; set; }
        /// <summary>
        /// 预留字段1
        /// </summary>
        public string Reserved1 { get; set; }
        /// <summary>
        /// 预留字段2
        /// </summary>
        public string Reserved2 { get; set; }
        /// <summary>
        /// 预留字段3
        /// </summary>
        public string Reserved3 { get; set; }
    }
}
