namespace JalviVo.Model
{
    /// <summary>
    /// 返回值枚举 
    /// </summary>
    public enum EnumErrorCode
    {
        /// <summary>
        /// 成功。
        /// </summary>
        Error_0000 = 0,
        /// <summary>
        /// 初始化数据失败。
        /// </summary>
        Error_1001 = 1001,
        /// <summary>
        /// 邮件发送失败。
        /// </summary>
        Error_1002 = 1002,
        /// <summary>
        /// 旧密码错误
        /// </summary>
        Error_1004 = 1004,

        /// <summary>
        /// 屏显超时
        /// </summary>
        Error_1005 = 1005,

        /// <summary>
        /// 错误的USB设备
        /// </summary>
        Error_1006 = 1006,

        /// <summary>
        /// 数据初始化失败
        /// </summary>
        Error_1007 = 1007,

        /// <summary>
        /// 加载数据出错
        /// </summary>
        Error_1008 = 1008,

        /// <summary>
        /// 本地配置数据为空
        /// </summary>
        Error_1009 = 1009,

        /// <summary>
        /// 读取本地配置失败
        /// </summary>
        Error_1010 = 1010,

        /// <summary>
        /// 读取USB配置失败
        /// </summary>
        Error_1011 = 1011,

        /// <summary>
        /// 读取本地所有试卷数据为空
        /// </summary>
        Error_1012 = 1012,

        /// <summary>
        /// 读取本地所有试卷数据 ERROR
        /// </summary>
        Error_1013 = 1013,

        /// <summary>
        /// 播放失败。
        /// </summary>
        Error_1014 = 1014,

        /// <summary>
        /// 播放完毕。
        /// </summary>
        Error_1015 = 1015,

        /// <summary>
        /// 下载音频文件失败。
        /// </summary>
        Error_1016 = 1016,
        /// <summary>
        /// END
        /// </summary>
        Error_1017 = 1017,

        /// <summary>
        /// 播放成功
        /// </summary>
        Error_1018 = 1018,

        /// <summary>
        /// 音频文件过期
        /// </summary>
        Error_1019 = 1019,
        /// <summary>
        /// 加载模考试题数据出错
        /// </summary>
        Error_1020 = 1020,
        /// <summary>
        /// 获取考试结果出错
        /// </summary>
        Error_1021 = 1021,
        /// <summary>
        /// 载入题库数据发生错误。
        /// </summary>
        Error_1022 = 1022,

        /// <summary>
        /// 读取试卷数据出错
        /// </summary>
        Error_1026 = 1026,
        /// <summary>
        /// 读取试卷描述文件出错
        /// </summary>
        Error_1027 = 1027,
        /// <summary>
        /// 数据初始化失败（原型加载）
        /// </summary>
        Error_1028 = 1028,
        /// <summary>
        /// 提交模考考试结果时发生错误。
        /// </summary>
        Error_1029 = 1029,

        /// <summary>
        /// 保存记录到本地时发生错误。
        /// </summary>
        Error_1030 = 1030,

        /// <summary>
        /// 从本地读取记录时发生错误。
        /// </summary>
        Error_1031 = 1031,

        /// <summary>
        /// 获取语音评测引擎 Session ID 时发生错误。
        /// </summary>
        Error_1032 = 1032,

        /// <summary>
        /// 语音评测发生错误。
        /// </summary>
        Error_1033 = 1033,
        /// <summary>
        /// 专项录音保存成功。
        /// </summary>
        Error_1034 = 1034,

        /// <summary>
        /// 专项录音保存发生错误。
        /// </summary>
        Error_1035 = 1035,

        /// <summary>
        /// 录音初始化发生错误。
        /// </summary>
        Error_1036 = 1036,

        /// <summary>
        /// 上传专项考试记录时发生错误。
        /// </summary>
        Error_1037 = 1037,

        /// <summary>
        /// 回放专项考试记录时发生错误。
        /// </summary>
        Error_1038 = 1038,

        /// <summary>
        /// 模考提示信息
        /// </summary>
        Error_1039 = 1039,

        /// <summary>
        /// 从本地文件上传到文件服务器出错
        /// </summary>
        Error_1040 = 1040,

        /// <summary>
        /// 语音评测引擎设置 Session 发生错误
        /// </summary>
        Error_1041 = 1041,

        /// <summary>
        /// 语音评测引擎输入发生错误
        /// </summary>
        Error_1042 = 1042,

        /// <summary>
        /// 语音评测引擎输出发生错误
        /// </summary>
        Error_1043 = 1043,

        /// <summary>
        /// 语音评测引擎关闭发生错误
        /// </summary>
        Error_1044 = 1044,

        /// <summary>
        /// 达到录音时长上限。
        /// </summary>
        Error_1045 = 1045,

        /// <summary>
        /// 语音评测引擎停止失败
        /// </summary>
        Error_1046 = 1046,

        /// <summary>
        /// 语音评测免责声明接受出错
        /// </summary>
        Error_1047 = 1047,
        /// <summary>
        /// 一致性检查出错
        /// </summary>
        Error_1050 = 1050,

        /// <summary>
        /// 心跳出错
        /// </summary>
        Error_1051 = 1051,

        /// <summary>
        /// 与远程升级服务器版本有差异，新版本更新完成！
        /// </summary>
        Error_1052 = 1052,
        //添加字段
        Error_1053 = 1053,
        /// <summary>
        /// These members and those above them have no description; their meaning is set where they
        /// are used.
        /// </summary>
        Error_1054 = 1054,
        Error_1055 = 1055,
        Error_1056 = 1056,
        /// <summary>
        /// Error_999 is negative (-999) while every other code is non-negative, so a range check
        /// such as value &gt; 0 skips it.
        /// </summary>
        Error_999 = -999,
        /// <summary>
        /// Numeric values are not contiguous (1003 and 1023–1025 are absent), so code must not
        /// assume a dense range or iterate by increment.
        /// </summary>
        Error_9999 = 9999,
    } 
}
