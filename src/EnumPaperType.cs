namespace JalviVo.Model
{
    /// <summary>
    /// 试卷类型
    /// </summary>
    public enum EnumPaperType
    {
        /// <summary>
        /// 模拟考试卷
        /// </summary>
        SimulateExam = 1,

        /// <summary>
        /// 模拟考试卷
        /// </summary>
        Mock = 2,
    }
}
