namespace JalviVo.Model
{
    /// <summary>
    /// 题目类型
    /// </summary>
    public enum EnumTopicType
    {
        /// <summary>
        /// 朗读
        /// </summary>
        SpeakRead = 0,
        /// <summary>
        /// 应答
        /// </summary>
        SpeakResponse = 1,
        /// <summary>
        /// 话题
        /// </summary>
        SpeakTopic = 2,
        /// <summary>
        /// 听后辨别
        /// </summary>
        ListenDialog = 3,
        /// <summary>
        /// 听后测试
        /// </summary>
        ListenPassage = 4,
        /// <summary>
        /// 听力
        /// </summary>
        Listen = 5,
        /// <summary>
        /// 口语
        /// </summary>
        Speak = 6
    }
}
