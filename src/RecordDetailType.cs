namespace JalviVo.Model
{
    /// <summary>
    /// 记录明细类型 
    /// </summary>
    public enum RecordDetailType
    {
        /// <summary>
        /// 朗读
        /// </summary>
        SpeakReadDetail = 0,
        /// <summary>
        /// 应答
        /// </summary>
        SpeakResponseDetail = 1,
        /// <summary>
        /// 话题
        /// </summary>
        SpeakTopicDetail = 2,
        /// <summary>
        /// 听后辨别
        /// </summary>
        ListenDialogDetail = 3,
        /// <summary>
        /// 听后测试
        /// </summary>
        ListenPassageDetail = 4,
    }
}
