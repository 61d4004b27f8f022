/*
 * Holds one client's exam result across listening and speaking sections and, on request, turns the
 * raw per-item scores into a regional point scale. ResetRecordDetail picks a scheme from
 * ProductUid. Each scheme first writes the full-mark value (GeneralScore) of the paper and of each
 * section. It then rescales and rounds every detail's score in place, sets each section's
 * TotalScore and adds the sections into the paper total. The Guangdong scheme scores only the
 * three speaking parts, out of 60, while the Jiangsu scheme also marks listening answers by string
 * comparison and totals out of 30.
 */
using System.Collections.Generic;

namespace JalviVo.Model
{
    /// <summary>
    /// Serializable root record whose nested section objects are filled in by the constructor and
    /// overwritten by the reset methods.
    /// </summary>
    [System.Serializable]
    public class ClientRecordDetail
    {
        /// <summary>
        /// Populates every section and detail holder so that the scoring methods find objects to
        /// write into on a freshly built instance.
        /// </summary>
        public ClientRecordDetail()
        {
            TotalScore = 0;
            // Both listening lists start empty, so the Jiangsu pass over them adds nothing until
            // items are added.
            ListenRecord = new ListenRecord
            {
                ListenDialogRecord = new ListenDialogRecord
                {
                    Detail = new List<ListenRecordDetail>()
                },
                ListenPassageRecord = new ListenPassageRecord
                {
                    Detail = new List<ListenRecordDetail>()
                }
            };
            SpeakReadRecord = new SpeakReadRecord
            {
                Detail = new SpeakRecordDetail()
            };
            // Response keeps a list with one detail per answer, whereas read and topic each keep a
            // single detail.
            SpeakResponseRecord = new SpeakResponseRecord
            {
                Detail = new List<SpeakRecordDetail>()
            };
            SpeakTopicRecord = new SpeakTopicRecord
            {
                Detail = new SpeakRecordDetail()
            };
        }
        /// <summary>
        /// 总体评语
        /// </summary>
        public string GeneralComment { get; set; }
        /// <summary>
        /// 总体击败
        /// </summary>
        public double Defeat { get; set; }
        /// <summary>
        /// 总体得分
        /// </summary>
        public double GeneralScore { get; set; }

        /// <summary>
        /// 总成绩
        /// </summary>
        private double _totalScore = 0;
        /// <summary>
        /// 总成绩
        /// </summary>
        public double TotalScore
        {
            get {
                return _totalScore;
            }
            set {
                _totalScore = value;
            }
        }

        private string _totalScoreRegion;
        public string TotleScoreRegion
        {
            get
            {
                return _totalScoreRegion;
            }
            set
            {
                _totalScoreRegion = value;
            }
        }
        /// <summary>
        /// 总排名
        /// </summary>
        public double Rank { get; set; }

        public string ResourceId { get; set; }

        /// <summary>
        /// ResetRecordDetail compares this by exact, case-sensitive equality, and any value other
        /// than its two identifiers leaves every score untouched.
        /// </summary>
        public string ProductUid { get; set; }

        /// <summary>
        /// 听力
        /// </summary>
        public ListenRecord ListenRecord { get; set; }
        /// <summary>
        /// 读句子
        /// </summary>
        public SpeakReadRecord SpeakReadRecord { get; set; }
        /// <summary>
        /// 应答
        /// </summary>
        public SpeakResponseRecord SpeakResponseRecord { get; set; }
        /// <summary>
        /// 交流
        /// </summary>
        public SpeakTopicRecord SpeakTopicRecord { get; set; }

        /// <summary>
        /// 重新计算完成度和分数
        /// </summary>
        public void ResetRecordDetail()
        {
            //广东科目二
            if (ProductUid == "JalviVo_mileFen_Guangdong")
            {
                // The two tests are independent. Both schemes overwrite raw detail scores with
                // scaled ones, so calling this twice on the same data scales them twice.
                ResetRecordDetailGD();
            }
            //江苏版
            if (ProductUid == "JalviVo_mileFen_Jiangsu")
            {
                ResetRecordDetailJS();
            }
        }

        /// <summary>
        /// 重新计算完成度和分数 广东
        /// </summary>
        private void ResetRecordDetailGD()
        {
            #region 重新赋值 每部分指定分数 读句子为20分 应答为16分 交流为24分  
            //总分为60
            this.GeneralScore = 60;
            // The section full marks 20 + 16 + 24 add up to the 60 set just above.
            this.SpeakReadRecord.GeneralScore = 20;
            this.SpeakResponseRecord.GeneralScore = 16;
            this.SpeakTopicRecord.GeneralScore = 24;
            #endregion 重新赋值 每部分指定分数

            #region 分数叠加
            // Writing the field directly has the same effect as the property, whose setter only
            // stores the value.
            _totalScore = 0;
            //读句
            if (this.SpeakReadRecord != null)
            {
                // Worked: raw 4.3 becomes 4.3 * 20 / 5 = 17.2, then rounds to 17. Math.Round
                // without a mode rounds halves to even, so 16.5 becomes 16 but 17.5 becomes 18.
                this.SpeakReadRecord.Detail.UserScore = this.SpeakReadRecord.Detail.UserScore * 20.0 / 5;
                this.SpeakReadRecord.Detail.UserScore = System.Math.Round(this.SpeakReadRecord.Detail.UserScore);
                // Sub-scores are multiplied by 20 and rounded, e.g. 0.87 gives 17.4 and then 17.
                // They are shown only and are not added to the total.
                this.SpeakReadRecord.Detail.Fluency = System.Math.Round(this.SpeakReadRecord.Detail.Fluency * 20);
                this.SpeakReadRecord.Detail.Accurancy = System.Math.Round(this.SpeakReadRecord.Detail.Accurancy * 20);
                this.SpeakReadRecord.Detail.Integrity = System.Math.Round(this.SpeakReadRecord.Detail.Integrity * 20);
                _totalScore += this.SpeakReadRecord.Detail.UserScore;
            }
            //应答
            if (this.SpeakResponseRecord.Detail != null)
            {
                // The section total restarts at zero so that only the items of this pass are
                // summed.
                this.SpeakResponseRecord.TotalScore = 0;
                foreach (var item in this.SpeakResponseRecord.Detail)
                {
                    // Each answer is scaled by 2/5 and rounded to a whole point: raw 3.7 gives
                    // 1.48 and then 1, raw 5 gives 2. Rounding each item before summing makes the
                    // section total a sum of whole points.
                    item.UserScore = item.UserScore * 2.0 / 5;
                    item.UserScore = System.Math.Round(item.UserScore);
                    this.SpeakResponseRecord.TotalScore += item.UserScore;
                }
                _totalScore += this.SpeakResponseRecord.TotalScore;
            }   
            //交流
            if (this.SpeakTopicRecord != null)
            {
                // Worked: 3.6 * 24 / 5 = 17.28, which rounds to 17. Speed and pause count are only
                // rounded, not scaled, and stay out of the total.
                this.SpeakTopicRecord.Detail.UserScore = this.SpeakTopicRecord.Detail.UserScore * 24.0 / 5;
                this.SpeakTopicRecord.Detail.UserScore = System.Math.Round(this.SpeakTopicRecord.Detail.UserScore);
                this.SpeakTopicRecord.Detail.SpeakSpeed = System.Math.Round(this.SpeakTopicRecord.Detail.SpeakSpeed);
                this.SpeakTopicRecord.Detail.PauseTimes = System.Math.Round(this.SpeakTopicRecord.Detail.PauseTimes);
                _totalScore += this.SpeakTopicRecord.Detail.UserScore;
            }
            #endregion 分数叠加
        }

        /// <summary>
        /// 重新计算完成度和分数 江苏
        /// </summary>
        private void ResetRecordDetailJS()
        {

            #region 重新赋值 每部分指定分数
            //总分为30
            this.GeneralScore = 30;
            // The sections 20 + 3 + 2 + 5 add up to 30. The expression 20 / 2 is integer division,
            // giving 10 for each listening part.
            this.ListenRecord.GeneralScore = 20;
            this.ListenRecord.ListenDialogRecord.GeneralScore = 20 / 2;
            this.ListenRecord.ListenPassageRecord.GeneralScore = 20 / 2;
            this.SpeakReadRecord.GeneralScore = 3;
            this.SpeakResponseRecord.GeneralScore = 2;
            this.SpeakTopicRecord.GeneralScore = 5;
            #endregion 重新赋值 每部分指定分数

            #region 分数叠加
            // The paper total and the listening total are cleared here and each listening part's
            // total is cleared in its block. Every listening item then adds its score to all three
            // levels at once.
            TotalScore = 0;
            ListenRecord.TotalScore = 0;
            //听力
            if (this.ListenRecord != null && this.ListenRecord.ListenDialogRecord != null && this.ListenRecord.ListenDialogRecord.Detail != null)
            {
                this.ListenRecord.ListenDialogRecord.TotalScore = 0;
                this.ListenRecord.ListenDialogRecord.Detail.ForEach(p =>
                {
                    // The item earns its full TopicScore when the answers match ignoring case,
                    // otherwise 0; e.g. a user answer "b" against a standard "B" earns the full
                    // points.
                    var score = CompareAnswer(p.UserAnswer, p.StandardAnswer, p.TopicScore);
                    p.UserScore = score;
                    this.ListenRecord.ListenDialogRecord.TotalScore += score;
                    this.ListenRecord.TotalScore += score;
                    TotalScore += score;//客户端计算实际分数 
                });
            }
            //听力
            if (this.ListenRecord != null && this.ListenRecord.ListenPassageRecord != null && this.ListenRecord.ListenPassageRecord.Detail != null)
            {
                this.ListenRecord.ListenPassageRecord.TotalScore = 0;
                // Scored exactly as the dialog items above, adding into the passage, listening and
                // paper totals.
                this.ListenRecord.ListenPassageRecord.Detail.ForEach(p =>
                {
                    var score = CompareAnswer(p.UserAnswer, p.StandardAnswer, p.TopicScore);
                    p.UserScore = score;
                    this.ListenRecord.ListenPassageRecord.TotalScore += score;
                    this.ListenRecord.TotalScore += score;
                    TotalScore += score;//客户端计算实际分数 
                });
            }
            //读句子
            if (this.SpeakReadRecord != null && this.SpeakReadRecord.Detail != null)
            {
                var readDetail = this.SpeakReadRecord.Detail;
                // Worked: 4.3 * 0.6 = 2.58, which rounds to 2.6. Unlike the Guangdong scheme, one
                // decimal place is kept.
                readDetail.UserScore = System.Math.Round(readDetail.UserScore * 0.6, 1);//读句子满分3分，x*3/5，保留1位小数
                readDetail.Fluency = System.Math.Round(readDetail.Fluency * 20);
                readDetail.Accurancy = System.Math.Round(readDetail.Accurancy * 20);
                // Integrity is multiplied by 100 while Fluency and Accurancy use 20, so 0.87 gives
                // 87 here but 17 for fluency.
                readDetail.Integrity = System.Math.Round(readDetail.Integrity * 100);
                readDetail.Fluency = System.Math.Round(readDetail.Fluency, 0);
                readDetail.Accurancy = System.Math.Round(readDetail.Accurancy, 0);
                // The section total is simply the single detail's score.
                this.SpeakReadRecord.TotalScore = readDetail.UserScore;
                TotalScore += this.SpeakReadRecord.TotalScore;
            }

            //应答
            if (this.SpeakResponseRecord != null && this.SpeakResponseRecord.Detail != null)
            {
                this.SpeakResponseRecord.TotalScore = 0;
                this.SpeakResponseRecord.Detail.ForEach(p =>
                {
                    // Each answer becomes pass or fail: the raw score times 0.2, rounded to two
                    // decimals, must reach 0.75. Raw 3.74 gives 0.748, which rounds to 0.75 and
                    // scores 1, while raw 3.7 gives 0.74 and scores 0. The section total therefore
                    // counts the answers that passed.
                    p.UserScore = System.Math.Round(p.UserScore * 0.2, 2);
                    p.UserScore = p.UserScore >= 0.75 ? 1 : 0;
                    this.SpeakResponseRecord.TotalScore += p.UserScore;
                });
                TotalScore += this.SpeakResponseRecord.TotalScore;
            }   
            //交流
            if (this.SpeakTopicRecord != null && this.SpeakTopicRecord.Detail != null)
            {
                var topicDetail = this.SpeakTopicRecord.Detail;
                // The topic score is not rescaled, only rounded to one decimal, e.g. 4.26 becomes
                // 4.3.
                topicDetail.UserScore = System.Math.Round(topicDetail.UserScore, 1);
                // Accurancy is scaled by 20 as in reading, while SpeakSpeed is only rounded to a
                // whole number.
                topicDetail.Accurancy = System.Math.Round(topicDetail.Accurancy * 20);
                
                topicDetail.SpeakSpeed = System.Math.Round(topicDetail.SpeakSpeed);

                this.SpeakTopicRecord.TotalScore = topicDetail.UserScore;
                TotalScore += this.SpeakTopicRecord.TotalScore;
            }
            #endregion 分数叠加
        }

        /// <summary>
        /// Uses string.Compare with ignoreCase true, which treats two nulls as equal and orders
        /// null before any string. A missing answer therefore earns points only when the standard
        /// answer is also null. The result is rounded to two decimals, so a TopicScore of 1.333
        /// awards 1.33.
        /// </summary>
        private static double CompareAnswer(string userAnswer, string standardAnswer, double topicScore)
        {
            double userScore = 0;
            if (string.Compare(userAnswer, standardAnswer, true) == 0)
            {
                userScore = topicScore;
            }
            return System.Math.Round(userScore, 2);
        }
    }

    /// <summary>
    /// 读句子
    /// </summary>
    public class SpeakReadRecord
    {
        /// <summary>
        /// The single read detail, whose UserScore, Fluency, Accurancy and Integrity the reset
        /// methods replace with scaled values.
        /// </summary>
        public SpeakRecordDetail Detail { get; set; }

        /// <summary>
        /// 语音语调等级
        /// </summary>
        public string ProAndIntLevel { get; set; }

        /// <summary>
        /// 语音语调等级评语
        /// </summary>
        public string ProAndIntComment { get; set; }

        /// <summary>
        /// 速度等级
        /// </summary>
        public string SpeedLevel { get; set; }

        /// <summary>
        /// 内容等级
        /// </summary>
        public string ContentLevel { get; set; }

        /// <summary>
        /// 速度和内容评语
        /// </summary>
        public string SpeedAndContentComment { get; set; }

        /// <summary>
        /// 评语
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 题目得分
        /// </summary>
        public double TotalScore { get; set; }

        /// <summary>
        /// Full marks for this section, written by the reset methods: 20 in the Guangdong scheme, 3
        /// in the Jiangsu scheme.
        /// </summary>
        public double GeneralScore { get; set; }
        
        /// <summary>
        /// 题目ID
        /// </summary>
        public string TopicId { get; set; }
    }

    /// <summary>
    /// 应答
    /// </summary>
    public class SpeakResponseRecord
    {
        /// <summary>
        /// One detail per answer. The Guangdong scheme scales each to whole points, the Jiangsu
        /// scheme turns each into 0 or 1, and TotalScore is their sum in the Jiangsu scheme.
        /// </summary>
        public List<SpeakRecordDetail> Detail { get; set; }

        /// <summary>
        /// 视频地址
        /// </summary>
        public string VideoPath { get; set; }

        /// <summary>
        /// 提问数量等级
        /// </summary>
        public string AskLevel { get; set; }

        /// <summary>
        /// 提问数量评语
        /// </summary>
        public string AskComment { get; set; }

        /// <summary>
        /// 回答问题等级
        /// </summary>
        public string AnswerLevel { get; set; }

        /// <summary>
        /// 回答问题评语
        /// </summary>
        public string AnswerComment { get; set; }

        /// <summary>
        /// 评语
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 题目得分
        /// </summary>
        public double TotalScore { get; set; }

        /// <summary>
        /// 应答视频总分档位
        /// </summary>
        public string TotleScoreRegion { get; set; }

        /// <summary>
        /// Full marks for this section: 16 in the Guangdong scheme, 2 in the Jiangsu scheme.
        /// </summary>
        public double GeneralScore { get; set; }

        public string Prompt { get; set; }
        /// <summary>
        /// 题目ID
        /// </summary>
        public string TopicId { get; set; }
    }

    /// <summary>
    /// 交流
    /// </summary>
    public class SpeakTopicRecord
    {
        /// <summary>
        /// The single topic detail. The Guangdong scheme scales its UserScore by 24/5, while the
        /// Jiangsu scheme only rounds it.
        /// </summary>
        public SpeakRecordDetail Detail { get; set; }

        /// <summary>
        /// 内容与语言规范性等级
        /// </summary>
        public string ContAndLanLevel { get; set; }

        /// <summary>
        /// 内容与语言规范性评语
        /// </summary>
        public string ContAndLanComment { get; set; }

        /// <summary>
        /// 流利性等级
        /// </summary>
        public string FluencyLevel { get; set; }

        /// <summary>
        /// 流利性评语
        /// </summary>
        public string FluencyComment { get; set; }

        /// <summary>
        /// 语音语调等级
        /// </summary>
        public string SpeechLevel { get; set; }

        /// <summary>
        /// 语音语调评语
        /// </summary>
        public string SpeechComment { get; set; }

        /// <summary>
        /// 评语
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 题目得分
        /// </summary>
        public double TotalScore { get; set; }

        /// <summary>
        /// Full marks for this section: 24 in the Guangdong scheme, 5 in the Jiangsu scheme.
        /// </summary>
        public double GeneralScore { get; set; }
        /// <summary>
        /// 题目ID
        /// </summary>
        public string TopicId { get; set; }
    }

    /// <summary>
    /// 听力
    /// </summary>
    public class ListenRecord
    {
        /// <summary>
        /// 听对话
        /// </summary>
        public ListenDialogRecord ListenDialogRecord { get; set; }

        /// <summary>
        /// 听短文
        /// </summary>
        public ListenPassageRecord ListenPassageRecord { get; set; }

        /// <summary>
        /// 评语
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 题目得分
        /// </summary>
        public double TotalScore { get; set; }

        /// <summary>
        /// Set to 20 only by the Jiangsu scheme. The Guangdong scheme neither writes it nor scores
        /// listening.
        /// </summary>
        public double GeneralScore { get; set; }
    }

    /// <summary>
    /// 听对话
    /// </summary>
    public class ListenDialogRecord
    {
        /// <summary>
        /// Each item carries UserAnswer, StandardAnswer and TopicScore. The Jiangsu scheme writes
        /// UserScore from the comparison of the two answers.
        /// </summary>
        public List<ListenRecordDetail> Detail { get; set; }

        /// <summary>
        /// 评语
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 题目得分
        /// </summary>
        public double TotalScore { get; set; }

        /// <summary>
        /// Full marks for dialog listening, set to 10 by the Jiangsu scheme.
        /// </summary>
        public double GeneralScore { get; set; }

        /// <summary>
        /// 题目ID
        /// </summary>
        public string TopicId { get; set; }
    }

    /// <summary>
    /// 听短文
    /// </summary>
    public class ListenPassageRecord
    {
        /// <summary>
        /// Scored the same way as the dialog list, item by item against StandardAnswer.
        /// </summary>
        public List<ListenRecordDetail> Detail { get; set; }

        /// <summary>
        /// 评语
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 题目得分
        /// </summary>
        public double TotalScore { get; set; }

        /// <summary>
        /// Full marks for passage listening, set to 10 by the Jiangsu scheme.
        /// </summary>
        public double GeneralScore { get; set; }

        /// <summary>
        /// 题目ID
        /// </summary>
        public string TopicId { get; set; }
    }
}
