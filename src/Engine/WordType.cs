namespace JalviVo.Model.Engine
{
    /// <summary>
    /// Values are not contiguous (1–4, 10, 1000), so casting an arbitrary int can yield an
    /// undefined member; check with Enum.IsDefined when reading external data.
    /// </summary>
    public enum WordType
    {
        /// <summary>
        /// 单词级评分，适用于朗读单词（read_word）的情况，对每一个单词进行音素级的评分，结果返回每一个音素识别发音是否正确。
        /// </summary>
        Word = 1,

        /// <summary>
        /// 句子级评分，适用于朗读句子（read_sentence）的情况 ，结果返回每一个单词是否发音正确。
        /// </summary>
        Sentence = 2,

        /// <summary>
        /// 段落级发音评分，适用于朗读文章（read_chapter）的情况 ，结果返回每一个单词是否发音正确。
        /// </summary>
        Article = 3,

        /// <summary>
        /// 字母评测。朗读每一个独立字母，进行音素级的评分。 本系统暂未使用。
        /// </summary>
        Character = 4,

        /// <summary>
        /// 话题评测，适用于话题表达的情况 ，对说出来的音频数据进行发音评估，以及语音识别和主题识别。 本系统暂未使用。
        /// </summary>
        Topic = 10,

        /// <summary>
        /// 句子根据Task进行评测.
        /// </summary>
        Evaluate = 1000,
    }
}
