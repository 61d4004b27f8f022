/*
 * Carries one spoken-answer result as auto-properties with no logic. Scores, speech measures, file
 * paths, answer data and raw JSON strings sit side by side, and nothing keeps these fields
 * consistent with each other.
 */
using System;
using System.Collections.Generic;

namespace JalviVo.Model
{
    public class SpeakRecordDetail
    {
        public int Index { get; set; }
        public int PartIndex { get; set; }
        public string TopicId { get; set; }
        //用户得分
        public double UserScore { get; set; }
        //这道题的主题的总分
        public double TopicScore { get; set; }
        //用户得分的区间
        public string UserScoreRegion { get; set; }
        /// <summary>
        /// Like the other scores, a double with no range check; nothing here ties it to UserScore
        /// or TopicScore.
        /// </summary>
        public double StandardScore { get; set; }
        //流畅度
        public double Fluency { get; set; }
        //准确度
        public double Accurancy { get; set; }
        //语句完整度
        public double Integrity { get; set; }
        /// <summary>
        /// These three measures are plain doubles with no units enforced here, and all default to
        /// 0.
        /// </summary>
        public double SpeakSpeed { get; set; }
        public double PauseTimes { get; set; }
        public double PauseTotleTime { get; set; }
        public string Comment { get; set; }
        public string UserRecordPath { get; set; }
        public string StandardAudioName { get; set; }
        //题目很多时候就是音频的答案
        public string AnswerAudio { get; set; }
        /// <summary>
        /// Separate from UserRecordPath, and neither path is checked.
        /// </summary>
        public string RecordFile { get; set; }
        //口语题目的参考内容
        public List<string> Points { get; set; }



        //以下是Part4关键词查找的情况
        public List<string> KeyWords { get; set; }
        public string Question { get; set; }
        public List<string> Answer { get; set; }
        public string LengthyWriting { get; set; }


        /// <summary>
        /// 记录科大的语音合成的JSON
        /// </summary>
        public string TtsJson { get; set; }
        /// <summary>
        /// 记录科大语音评测返回的json，反序列化为EvalResult对象
        /// </summary>
        public string EvalResultJson { get; set; }

    }
}
