namespace JalviVo.Model
{
    /// <summary>
    /// 记录类型
    /// </summary>
    public enum EnumExamRecordType
    {
        /// <summary>
        /// 模拟考试
        /// </summary>
        ExamMode = 1,
        /// <summary>
        /// 练习模型
        /// </summary>
        PracticeMode = 2,
        /// <summary>
        /// 体验模式
        /// </summary>
        ExperienceMode = 3,
        /// <summary>
        /// 随机模拟考试
        /// </summary>
        RandExamMode = 4,
        /// <summary>
        /// 随机练习模式
        /// </summary>
        RandPracticeMode = 5,
        /// <summary>
        /// 随机听力
        /// </summary>
        RandListenMode = 6,
        /// <summary>
        /// 随机口语
        /// </summary>
        RandSpeakMode = 7
    }
}
