namespace JalviVo.Model
{
    /// <summary>
    /// 题目科目
    /// </summary>
    public enum EnumTopicSubject
    {
        /// <summary>
        /// 名人演讲
        /// </summary>
        FamousSpeeches = 0,
        /// <summary>
        /// 日常生活
        /// </summary>
        DailyLife = 1,
        /// <summary>
        /// 童话故事
        /// </summary>
        FairyTale = 2,
        /// <summary>
        /// 学科课本教材
        /// </summary>
        CourseBookTeachMaterial = 3,
        /// <summary>
        /// 其他
        /// </summary>
        Others = 4
    }
}
