namespace JalviVo.Model
{
    /// <summary>
    /// 排序方式
    /// </summary>
    public enum SortDirection
    {
        /// <summary>
        /// 正序
        /// </summary>
        ASC,

        /// <summary>
        /// 倒序
        /// </summary>
        DESC
    }
}
