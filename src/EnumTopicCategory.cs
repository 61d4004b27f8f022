namespace JalviVo.Model
{
    /// <summary>
    /// 题目类别
    /// </summary>
    public enum EnumTopicCategory
    {
        /// <summary>
        /// 模拟考试
        /// </summary>
        ExamMock = 0,
        /// <summary>
        /// 专家推荐
        /// </summary>
        ExpertsRecommend =1,
        /// <summary>
        /// 随机试卷
        /// </summary>
        RandomPaper =2 
    }
}
