namespace JalviVo.Model
{
    /// <summary>
    /// 历史查询记录
    /// </summary>
    public enum HistoryType
    {
        /// <summary>
        /// 模拟考试
        /// </summary>
        SimulateExam = 0,
        /// <summary>
        /// 专项
        /// </summary>
        Specialized = 1
    }
}
