using System;
using System.Collections.Generic;


namespace JalviVo.Model.PaperInfos
{
    /// <summary>
    /// 题目详细信息
    /// </summary>
    [Serializable]
    public class TopicInfo
    {
        /// <summary>
        /// 题目Id
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 音频
        /// </summary>
        public string Audio { get; set; }
        /// <summary>
        /// 视频
        /// </summary>
        public string Video { get; set; }
        /// <summary>
        /// python脚本名称
        /// </summary>
        public string PY { get; set; }
        /// <summary>
        /// 题目答案
        /// </summary>
        public AnswerOption Answer { get; set; }
        /// <summary>
        /// 写作的文本
        /// </summary>
        public string LengthyWriting { get; set; }
        /// <summary>
        /// 内容分
        /// </summary>
        public int ContentScore { get; set; }
        /// <summary>
        /// 材料原文
        /// </summary>
        public string OrignalPassage { get; set; }
        /// <summary>
        /// 参考要点
        /// </summary>
        public List<string> KeyPoint { get; set; }
        /// <summary>
        /// 公共文本资源层，可扩展的字典类型
        /// </summary>
        public Dictionary<CommResType, CommInfo> CommInfo { get; set; }
    }
    /// <summary>
    /// 公共文本资源层
    /// key：类型：标题、写作提示、段落、小题等
    /// value：公共文本
    /// </summary>
    [Serializable]
    public class CommInfo
    {
        /// <summary>
        /// 文本内容
        /// </summary>
        
        public string Content { get; set; }
        /// <summary>
        /// 音频
        /// </summary>
        public string Media { get; set; }

    }
    /// <summary>
    /// 题目答案
    /// </summary>
    [Serializable]
    public class AnswerOption
    {
        /// <summary>
        /// 选择题里面的备选项
        /// </summary>
        public List<string> AnswerChoices { get; set; }
        /// <summary>
        /// 关键词,逗号分隔
        /// </summary>
        public string AnswerKeyWords { get; set; }
        /// <summary>
        /// 关键词提问
        /// </summary>
        public string Question { get; set; }
        /// <summary>
        /// 列表题的录音的媒体资源
        /// </summary>
        public string AnswerMedia { get; set; }
        /// <summary>
        /// Declaring the four-argument constructor removes the implicit parameterless one. This
        /// line keeps new AnswerOption() and object initializers working, and every member starts
        /// null.
        /// </summary>
        public AnswerOption()
        {}
        /// <summary>
        /// Stores the arguments as given, with no copy and no null check. The choices list is the
        /// caller's own instance, so later changes to it show through here.
        /// </summary>
        public AnswerOption(List<string> choices, string keyWords,string question, string meida)
        {
            this.AnswerChoices = choices;
            // The keywords stay one comma-separated string; nothing here splits or trims them.
            this.AnswerKeyWords = keyWords;
            this.Question = question;
            this.AnswerMedia = meida;
        }

    }

}
