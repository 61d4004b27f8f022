/*
 * Data classes for scoring results, arranged as a tree. EvaluatingResult holds overall scores, a
 * Hashtable of extra values and lists of SentEvalDetailVeracity. Each sentence record extends the
 * word record WordEvalDetailVeracity with its own lists of word records, and a word record can
 * nest more word records through PR. ClientEvalResult wraps one EvaluatingResult together with a
 * report string. Both outer classes turn themselves into JSON through JavaScriptConvert in
 * ToString, and the Hashtable goes in and out as JSON text through AdditionalInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JalviVo.Model.Engine
{
    /// <summary>
    /// 评测结果：文件评测时存储每一个句子的评测结果
    /// </summary>
    [Serializable]
    public class EvaluatingResult
    {
        /// <summary>
        /// 错误码
        /// </summary>
        public int ErrorCode
        {
            get
            {
                return _errorCode;
            }
            set
            {
                _errorCode = value;
            }
        }

        /// <summary>
        /// 评分
        /// </summary>
        public float Score
        {
            get
            {
                return _score;
            }
            set
            {
                _score = value;
            }
        }

        /// <summary>
        /// 准确度
        /// </summary>
        public float AccuracyScore
        {
            get
            {
                return _accuracyScore;
            }
            set
            {
                _accuracyScore = value;
            }
        }

        /// <summary>
        /// 流畅性
        /// </summary>
        public float FluencyScore
        {
            get
            {
                return _fluencyScore;
            }
            set
            {
                _fluencyScore = value;
            }
        }

        /// <summary>
        /// 完整性
        /// </summary>
        public float Integrity
        {
            get
            {
                return _integrity;
            }
            set
            {
                _integrity = value;
            }
        }

        /// <summary>
        /// 原始分，测试页面有个双轴曲线，取一轴
        /// </summary>
        public float OrigenScore
        {
            get
            {
                return _oriScore;
            }
            set
            {
                _oriScore = value;
            }
        }

        /// <summary>
        /// 平均分，测试页面有个双轴曲线，取二轴
        /// </summary>
        public float AverageScore
        {
            get
            {
                return _averageScore;
            }
            set
            {
                _averageScore = value;
            }
        }

        /// <summary>
        /// 语速(个/秒)
        /// </summary>
        public double SpeakingSpeed
        {
            get
            {
                return _speakingSpeed;
            }
            set
            {
                _speakingSpeed = value;
            }
        }

        /// <summary>
        ///  长停顿的位置
        /// </summary>
        public string LongPause
        {
            get
            {
                return _longPause;
            }
            set
            {
                _longPause = value;
            }
        }

        /// <summary>
        /// 附加信息
        /// </summary>
        public Hashtable GetAdditionalInfo()
        {
            // Hands out the live table rather than a copy, so keys a caller adds or removes here
            // show up the next time AdditionalInfo is read; being a method, it does not itself
            // become a JSON member.
            return _htAdditionalInfo;
        }

        /// <summary>
        /// 额外的json数据
        /// </summary>
        public string AdditionalInfo
        {
            get
            {
                // The field starts as an empty Hashtable and is only reassigned by the setter
                // below, so it can only be null if a deserialization there yields null; in that
                // case the text form is an empty string.
                if (_htAdditionalInfo == null)
                    return string.Empty;

                // Serializes the whole table on every read, so the string always matches the
                // current keys.
                return JavaScriptConvert.SerializeObject(_htAdditionalInfo);
            }

            set
            {
                // A null, empty or whitespace-only value leaves the current table as it was
                // instead of clearing it; for example, assigning "  " to a result whose table
                // holds two keys still leaves both keys.
                if (value == null)
                    return;

                if (string.IsNullOrEmpty(value.Trim()))
                    return;

                // Any non-blank text replaces the table wholesale, so keys missing from the new
                // JSON are dropped; if the deserializer throws, the assignment never happens and
                // the old table stays.
                _htAdditionalInfo = (Hashtable)JavaScriptConvert.DeserializeObject(value, typeof(Hashtable));
            }
        }

        #region 信息存储
        private List<SentEvalDetailVeracity> _detailVeracity;
        /// <summary>
        /// Unlike the detail list, this list and _insertSentences start as null, so code that adds
        /// to RepeatSentences or InsertSentences must assign a list first.
        /// </summary>
        private 
            List<SentEvalDetailVeracity> _repeatSentences;

        public List<SentEvalDetailVeracity> RepeatSentences
        {
            get { return _repeatSentences; }
            set { _repeatSentences = value; }
        }
        private List<SentEvalDetailVeracity> _insertSentences;

        public List<SentEvalDetailVeracity> InsertSentences
        {
            get { return _insertSentences; }
            set { _insertSentences = value; }
        }

        #endregion

        #region 评测所使用的参数
        /// <summary>
        /// Backed by _evalOptions, which starts null, so any reader must allow for a result with no
        /// options recorded.
        /// </summary>
        public EvalOptions EvalOptions
        {
            get
            {
                return _evalOptions;
            }
            set
            {
                _evalOptions = value;
            }
        }

        /// <summary>
        /// 有问题的分析结果(带信息)
        /// </summary>
        public  List<SentEvalDetailVeracity> DetailVeracity
        {
            get { return _detailVeracity; }
            set { _detailVeracity = value; }
        }

        #endregion

        #region 字段
        /// <summary>
        /// Starts at -999 rather than 0, so a result whose code was never assigned can be told
        /// apart from one that was set to 0; every score field below starts at 0.
        /// </summary>
        private int _errorCode = -999;
        private float _score = 0;
        private float _accuracyScore = 0;
        private float _fluencyScore = 0;
        private float _oriScore = 0;
        private float _averageScore = 0;
        private float _integrity = 0;
        /// <summary>
        /// Starting with an empty table means GetAdditionalInfo returns a non-null table and
        /// AdditionalInfo returns JSON text on a fresh result.
        /// </summary>
        private Hashtable _htAdditionalInfo = new Hashtable();
        private EvalOptions _evalOptions = null;
        private double _speakingSpeed = 0;
        private string _longPause = string.Empty;
        #endregion
        public EvaluatingResult()
        {
            _detailVeracity = new List<SentEvalDetailVeracity>();
        }

        public override string ToString()
        {
            // Serializes the result's public properties, so the Hashtable appears as the JSON
            // string from AdditionalInfo and the lists appear as nested arrays, with null for
            // repeat and insert lists that were never assigned.
            return JavaScriptConvert.SerializeObject(this);
        }
    }

    /// <summary>
    /// Holds one scored entry with timing, index, score and text; the same type serves as its own
    /// nested entries through PR and as the element of every list in SentEvalDetailVeracity.
    /// </summary>
    [Serializable]
    public class WordEvalDetailVeracity
    {

        /// <summary>
        /// A recursive list of the same type that defaults to null rather than an empty list, so a
        /// reader must check for null before walking into nested entries.
        /// </summary>
        public List<WordEvalDetailVeracity> PR  // 音素分析级结果
        {
            get
            {
                return _phonemeVeracity;
            }

            set
            {
                _phonemeVeracity = value;
            }
        }

        public double ST             // 单词起始时刻
        {
            get
            {
                return _startTime;
            }

            set
            {
                _startTime = value;
            }
        }

        /// <summary>
        /// Paired with ST; both start at 0.0, so an entry whose times were never set has a
        /// zero-length span.
        /// </summary>
        public double ET      // 结束时刻
        {
            get
            {
                return _endTime;
            }

            set
            {
                _endTime = value;
            }
        }

        /// <summary>
        /// Backed by _index, which starts at -1, so an entry that was never given an index keeps
        /// that value.
        /// </summary>
        public int I
        {
            get
            {
                return _index;
            }

            set
            {
                _index = value;
            }
        }

        public float S     // 评分
        {
            get
            {
                return _score;
            }

            set
            {
                _score = value;
            }
        }

        public int SC
        {
            get
            {
                return _scoreConfidence;
            }

            set
            {
                _scoreConfidence = value;
            }
        }

        public string EC
        {
            get
            {
                return _errorCode;
            }

            set
            {
                _errorCode = value;
            }
        }

        /// <summary>
        /// 该评测单词使用的评测模型
        /// </summary>
        public string ED
        {
            get
            {
                return _errorDesc;
            }

            set
            {
                _errorDesc = value;
            }
        }

        public string S1
        {
            get
            {
                return _s1;
            }

            set
            {
                _s1 = value;
            }
        }

        public string Txt
        {
            get
            {
                return _text;
            }

            set
            {
                _text = value;
            }
        }

        /// <summary>
        /// 单词的原始顺序位置(主要用于乱序时)
        /// </summary>
        public int GI
        {
            get
            {
                return _gi;
            }

            set
            {
                _gi = value;
            }
        }


        #region 字段
        private int _index = -1;   // 单词索引
        private float _score = 0;  // 该单词评合分
        private int _scoreConfidence = 100; // 发音质量：质量越好，该属性就越大
        private string _errorDesc = string.Empty;     // 该单词评测使用的语音模型id
        private string _errorCode = string.Empty;      // 单词发音错误类型码
        private double _startTime = 0.0; // 该单词起始时刻
        private double _endTime = 0.0;   // 该单词结束时刻
        private string _s1 = string.Empty;         // 单词附加信息
        private string _text = string.Empty;         // 该单词对应的文本

        private int _gi = 0;   // 单词的原始顺序位置(主要用于乱序时)
        private List<WordEvalDetailVeracity> _phonemeVeracity = null;
        
        #endregion
    }

    /// <summary>
    /// Inherits every word field and adds two scores plus four lists of word entries; each list is
    /// created empty per instance, so it can be added to without a null check unless a caller sets
    /// it to null.
    /// </summary>
    [Serializable]
    public class SentEvalDetailVeracity : WordEvalDetailVeracity
    {
        public string IS   // 模仿评分
        {
            get
            {
                return _imitateScore;
            }

            set
            {
                _imitateScore = value;
            }
        }

        public float FS   // 流利性评分
        {
            get
            {
                return _fluencyScore;
            }

            set
            {
                _fluencyScore = value;
            }
        }

       /// <summary>
       /// Backed by _detailVeracity, a field separate from the one in EvaluatingResult, which holds
       /// word entries rather than sentences.
       /// </summary>
       public List<WordEvalDetailVeracity> Words
        {
            get { return _detailVeracity; }
            set { _detailVeracity = value; }
        }
        public List<WordEvalDetailVeracity> Garbage
        {
            get { return _garbageInfo; }
            set { _garbageInfo = value; }
        }

        public List<WordEvalDetailVeracity> Repeat
        {
            get { return _repeatWords; }
            set { _repeatWords = value; }
        }

        public List<WordEvalDetailVeracity> Insert
        {
            get { return _insertWords; }
            set { _insertWords = value; }
        }

        #region 字段
        private string _imitateScore = string.Empty;// 模仿评分 （发音人一样：“1”；别人模仿发音人：“2”；）
        private float _fluencyScore = 0;// 流畅性评分
        // 数据存储
        private List<WordEvalDetailVeracity> _detailVeracity = new List<WordEvalDetailVeracity>();
        // 停顿信息存储
        private List<WordEvalDetailVeracity> _garbageInfo = new List<WordEvalDetailVeracity>();
        private List<WordEvalDetailVeracity> _repeatWords = new List<WordEvalDetailVeracity>();
        private List<WordEvalDetailVeracity> _insertWords = new List<WordEvalDetailVeracity>();
        #endregion

        /// <summary>
        /// Declaring the copy constructor removes the implicit parameterless one, so this keeps new
        /// SentEvalDetailVeracity() available.
        /// </summary>
        public SentEvalDetailVeracity()
        {
        }


        /// <summary>
        /// Copies the nine scalar word fields from an existing entry. PR and GI are not copied, IS
        /// and FS keep their defaults, and the four lists start empty, so a word with nested PR
        /// entries loses them when promoted to a sentence. A null argument throws a
        /// NullReferenceException on the first read.
        /// </summary>
        public SentEvalDetailVeracity(WordEvalDetailVeracity evalDetail)
        {
            ET = evalDetail.ET;
            I = evalDetail.I;
            S1 = evalDetail.S1;
            S = evalDetail.S;
            ST = evalDetail.ST;
            Txt = evalDetail.Txt;
            EC = evalDetail.EC;
            ED = evalDetail.ED;
            SC = evalDetail.SC;
        }
    }

    /// <summary>
    /// 评测结果
    /// </summary>
    [Serializable]
    public class ClientEvalResult
    {

        /// <summary>
        /// Backed by _ejm, which starts null, so the JSON from ToString carries null here until a
        /// result is assigned.
        /// </summary>
        public EvaluatingResult EvalJsonModel
        {
            get
            {
                return _ejm;
            }

            set
            {
                _ejm = value;
            }
        }

        public string EvalReport
        {
            get
            {
                return _evalReport;
            }

            set
            {
                _evalReport = value;
            }
        }

        /// <summary>
        /// 重写Tostring方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Nests the EvaluatingResult as a JSON object rather than as the string that its own
            // ToString would produce.
            return JavaScriptConvert.SerializeObject(this);
        }

        #region Fields

        private EvaluatingResult _ejm;
        private string _evalReport = string.Empty;

        #endregion

        public ClientEvalResult()
        {
        }
    }
}
