/*
 * Holds the settings for one speech-synthesis request: voice, background sound, speed, text markup
 * flags, feature bit flags, audio format and caller-defined key/value fields. Callers fill the
 * properties, then derive from them a cache key (GetTextHashString), companion file paths beside
 * AudioFile, and checks for English-only, evaluation and MP3 output. The user-field dictionary is
 * the only reference-type state besides strings, so it is the only part a deep Clone copies
 * separately and the part GetUserFields hands out for in-place edits.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace JalviVo.Model.Engine
{
    [Serializable]
    public class ReadOptions
    {
        #region member

        /// <summary>
        /// Phrase flags are single bits meant to be combined into PhraseOption;
        /// PHRASE_CUSTOM_SENTENSE is the only one left out of the default.
        /// </summary>
        public const int PHRASE_USE_TTS_PHRASE = 0x0001;//1 使用中文分词.
        public const int PHRASE_CUSTOM_SENTENSE = 0x0002;//1 采用自定义断句.
        public const int PHRASE_HIFI_TEXT = 0x0004;//1 普通文本采用hifi.
        public const int PHRASE_HIFI_NUMBER = 0x0008;//1 数字英文等采用hifi.
        /// <summary>
        /// 合成结果音频格式
        /// </summary>
        public const int AUDIO_TYPE_DEFAULT = 0;
        /// <summary>
        /// 合成结果带有wav头
        /// </summary>
        public const int AUDIO_TYPE_WAVE = 0x1000;
        /// <summary>
        /// Audio format and sample constants use bits distinct from each other and from the phrase
        /// flags, so several can share one int; AudioType starts at AUDIO_TYPE_DEFAULT (0).
        /// </summary>
        public const int AUDIO_TYPE_MP3 = 0x2000;
        public const int AUDIO_SAMPLE_44K = 0x100;
        public const int AUDIO_SAMPLE_22K = 0x200;
        public const int AUDIO_NO_WAVEHEAD = 0x400;

        /// <summary>
        /// Voice, background sound and speed start at -1 and change only through their setters or
        /// the five-argument constructor.
        /// </summary>
        private int _vid = -1;
        private int _bgSound = -1;
        private int _speed = -1;
        private bool _textCSSML = false;
        private bool _textHTML = false;
        private bool _vpttreat = false;
        /// <summary>
        /// The flags are joined with +, which equals OR here because the bits don't overlap: 0x1 +
        /// 0x4 + 0x8 gives 13 (0x0D).
        /// </summary>
        private int _phraseOptions = PHRASE_USE_TTS_PHRASE+PHRASE_HIFI_TEXT+PHRASE_HIFI_NUMBER;
        private string _ttsServerIP = string.Empty;
        private string _remoteServer = string.Empty;
        private string _category = string.Empty;
        private int _wordsType = 0;
        private string _id = string.Empty;
        private string _synthText = string.Empty;
        private bool _splitParagraph = false;
        private bool _genPinyin = false;
        private bool _enableCache = true;
        private int _audioType = AUDIO_TYPE_DEFAULT;
        private Dictionary<string, string> _userFields = new Dictionary<string, string>();
        private string _audioFile = string.Empty;

        /// <summary>
        /// 合成文本
        /// </summary>
        public string SynthText
        {
            set { _synthText = value; }
            get { return _synthText; }
        }

        /// <summary>
        /// 是否允许缓存.
        /// </summary>
        public bool EnableCache
        {
            set { _enableCache = value; }
            get { return _enableCache; }
        }

        /// <summary>
        /// 是否允许长文本自动分段.
        /// </summary>
        public bool SplitParagraph
        {
            set { _splitParagraph = value; }
            get { return _splitParagraph; }
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            set { _id = value; }
            get { return _id; }
        }

        /// <summary>
        /// 文件分类
        /// </summary>
        public string Category
        {
            set
            {
                // Strips characters not allowed in file names, e.g. "a/b:c" becomes "abc";
                // Regex.Replace throws on a null value, so this setter never stores null.
                _category = Regex.Replace(value, @"[\\/:*?""<>|]", string.Empty);
            }

            get { return _category; }
        }

        /// <summary>
        /// Evaluation requests store Evaluate added to the base word type, so one Evaluate is
        /// subtracted when the stored value exceeds it; a result matching no WordType member falls
        /// back to Article. A value equal to Evaluate is not reduced and comes back as Evaluate.
        /// </summary>
        public WordType GetWordsType() {
            WordType type;
            int wordsType = _wordsType;
            if(wordsType > (int)WordType.Evaluate)
                wordsType -= (int)WordType.Evaluate;
            if (Enum.IsDefined(typeof(WordType), wordsType)) {
                type = (WordType)wordsType;
            } else {
                type = WordType.Article;
            }
            return type;
        }

        /// <summary>
        /// 评测音频类型（只有当评测时自动修改）
        /// </summary>
        public int WordsType
        {
            set { _wordsType = value; }
            get { return _wordsType; }
        }

        /// <summary>
        /// 音频类型
        /// </summary>
        public int AudioType
        {
            set { _audioType = value; }
            get { return _audioType; }
        }

        /// <summary>
        /// 合成时功能开关
        /// </summary>
        public int PhraseOption
        {
            set { _phraseOptions = value; }
            get { return _phraseOptions; }
        }

        /// <summary>
        /// 远程服务器
        /// </summary>
        public string RemoteServer
        {
            set { _remoteServer = value; }
            get { return _remoteServer; }
        }

        /// <summary>
        /// 远程服务器IP
        /// </summary>
        public string TTSServerIP
        {
            set { _ttsServerIP = value; }
            get { return _ttsServerIP; }
        }

        /// <summary>
        /// Returns the live dictionary, not a copy, so edits change the UserFields JSON and
        /// therefore the hash from GetTextHashString; a null dictionary left by the UserFields
        /// setter is replaced here.
        /// </summary>
        public Dictionary<string, string> GetUserFields() {
            if (_userFields == null)
                _userFields = new Dictionary<string, string>();
            return _userFields;
        }

        /// <summary>
        /// 用户自定义字段(JSON)
        /// </summary>
        public string UserFields
        {
            get { if (_userFields == null)
                    return String.Empty;
                return JavaScriptConvert.SerializeObject(_userFields);
            }
            set
            {
                try
                {
                    // Any parse failure resets to an empty dictionary instead of throwing; if
                    // deserialization returns null, the getter yields an empty string until
                    // GetUserFields recreates the dictionary.
                    _userFields = (Dictionary<string, string>)JavaScriptConvert.DeserializeObject(value, typeof(Dictionary<string, string>));
                }
                catch(Exception)
                {
                    _userFields = new Dictionary<string, string>();
                }
            }
        }

        /// <summary>
        /// 合成文件地址
        /// </summary>
        public string AudioFile
        {
            set { _audioFile = value; }
            get { return _audioFile; }
        }

        /// <summary>
        /// 返回文本文件路径
        /// </summary>
        /// <returns></returns>
        public String GetJsonFile()
        {
            // Joins the directory of AudioFile, a separator, ID and a suffix; e.g. AudioFile
            // "out/a.wav" with ID "42" gives "out/42.txt" where the separator is '/'. The audio
            // file name itself is dropped, and GetPinyinFile and GetPitchFile differ only in
            // suffix.
            return string.Format("{0}{1}{2}{3}", Path.GetDirectoryName(this.AudioFile), Path.DirectorySeparatorChar, this.ID, ".txt");
        }

        /// <summary>
        /// 返回拼音文件路径
        /// </summary>
        /// <returns></returns>
        public String GetPinyinFile()
        {
            return string.Format("{0}{1}{2}{3}", Path.GetDirectoryName(this.AudioFile), Path.DirectorySeparatorChar, this.ID, "_py.txt");
        }

        /// <summary>
        /// 返回语调文件路径
        /// </summary>
        /// <returns></returns>
        public String GetPitchFile()
        {
            return string.Format("{0}{1}{2}{3}", Path.GetDirectoryName(this.AudioFile), Path.DirectorySeparatorChar, this.ID, "_pitch.txt");
        }

        #endregion

        #region property

        /// <summary>
        /// 发音人
        /// </summary>
        public int Vid
        {
            set { _vid = value; }
            get { return _vid; }
        }

        /// <summary>
        /// 背景音
        /// </summary>
        public int BgSound
        {
            set { _bgSound = value; }
            get { return _bgSound; }
        }

        /// <summary>
        /// 语速
        /// </summary>
        public int Speed
        {
            set { _speed = value; }
            get { return _speed; }
        }

        /// <summary>
        /// 待合成文本类型.
        /// </summary>
        public bool UseCSSML
        {
            set { _textCSSML = value; }
            get { return _textCSSML; }
        }

        /// <summary>
        /// 待合成文本类型.
        /// </summary>
        public bool TextHTML
        {
            set { _textHTML = value; }
            get { return _textHTML; }
        }

        /// <summary>
        /// 数字，日期，简单电子邮件地址转写.
        /// </summary>
        public bool VPTTreat
        {
            set { _vpttreat = value; }
            get { return _vpttreat; }
        }

        /// <summary>
        /// 生成拼音
        /// </summary>
        public bool GenPinyin
        {
            set { _genPinyin = value; }
            get { return _genPinyin; }
        }

        #endregion

        #region method

        public ReadOptions()
        {
        }

        /// <summary>
        /// Every field except the dictionary is a value type or an immutable string, so
        /// MemberwiseClone copies them fully; a deep clone copies only the dictionary, while a
        /// shallow clone shares it, so edits through GetUserFields show in both objects.
        /// </summary>
        public ReadOptions Clone(bool isDeepCopy)
        { 
            if(isDeepCopy)
            {
                ReadOptions cloneObj = (ReadOptions)this.MemberwiseClone();
                if (this._userFields != null)
                    cloneObj._userFields = new Dictionary<string, string>(this._userFields);
                return cloneObj;
            }
            else
            { 
                return (ReadOptions)this.MemberwiseClone();
            }
        }

        /// <summary>
        /// Sets the five given values; all other settings keep their field initializers.
        /// </summary>
        public ReadOptions(int vid, int bgSound, int speed, bool cssml, bool vptreat)
        {
            _vid = vid;
            _bgSound = bgSound;
            _speed = speed;
            _textCSSML = cssml;
            _vpttreat = vptreat;
        }

        /// <summary>
        /// 文本hash字符串
        /// </summary>
        /// <returns></returns>
        public string GetTextHashString()
        {
            StringBuilder stringBuilder = new StringBuilder();
            // Joins ten values without separators, bools as "True"/"False"; ID, AudioFile,
            // AudioType, TextHTML, GenPinyin, SplitParagraph, EnableCache and the server settings
            // do not affect the hash.
            stringBuilder.AppendFormat("{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}",
                Category,SynthText, BgSound, Vid, Speed, UseCSSML, VPTTreat,PhraseOption,WordsType,UserFields);
            return this.GetMD5String(stringBuilder.ToString());
        }

        public bool IsEnglishOnly()
        {
             // True for the listed voice IDs, a Category containing "_en", or text containing
             // exactly this English speak tag; all are case-sensitive substring checks.
             return this.Vid == 11 || this.Vid == 10020 || this.Vid == 5 || this.Vid == 15 || this.Category.IndexOf("_en") > -1 || this.SynthText.IndexOf("<speak xml:lang=\"en\">") > -1;
        }

        public bool IsEvaluate()
        {
            // Either the category naming or a WordsType at or above Evaluate marks an evaluation
            // request, matching the offset GetWordsType removes.
            if(this.Category.IndexOf("eval") > -1) {
                return true;
            }
            return this._wordsType >= (int)WordType.Evaluate;
        }

        public bool IsMp3() {
            // Decides by AudioFile's extension alone, case-insensitively, e.g. "x.MP3" is true;
            // the AudioType flags are not consulted.
            return Path.GetExtension(this.AudioFile).ToLower() == ".mp3";
        }

        public override string ToString()
        {
            return JavaScriptConvert.SerializeObject(this);
        }
        #endregion

        #region Private

        /// <summary>
        /// 获取字符串 MD5 值(保留'-')
        /// </summary>
        /// <param name="sText"></param>
        /// <returns></returns>
        private string GetMD5String(string sText)
        {
            byte[] b, hashByte;
            using MD5 md5CSP = new MD5CryptoServiceProvider();

            b = System.Text.Encoding.UTF8.GetBytes(sText);
            hashByte = md5CSP.ComputeHash(b);

            // MD5 yields 16 bytes; BitConverter.ToString writes them as uppercase hex pairs joined
            // by '-', always 47 characters. The provider is disposed when the method returns.
            return BitConverter.ToString(hashByte);
        }


        #endregion
    }


}
