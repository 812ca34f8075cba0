namespace TALVITOR.Utility
{
    /// <summary>
    /// 程序内部文本的键。文本本身是隐藏的：getvalue 不还原任何内容，只把键原样返回。
    /// </summary>
    public static class CusAppGlobal
    {
        /// <summary>
        /// Each value equals its own name, so getvalue(INNERTIP_TXT) returns "INNERTIP_TXT".
        /// Callers that build paths or formats from these keys use that text directly.
        /// </summary>
        public const string INNERTIP_ENGLISH = "INNERTIP_ENGLISH";
        public const string INNERTIP_ENGLISH_ER = "INNERTIP_ENGLISH_ER";
        public const string INNERTIP_ENGLISH_YI = "INNERTIP_ENGLISH_YI";
        public const string INNERTIP_ERRLOGONE = "INNERTIP_ERRLOGONE";
        public const string INNERTIP_EXAMTIMEOUTMESSAGE = "INNERTIP_EXAMTIMEOUTMESSAGE";
        public const string INNERTIP_FILE_NAME = "INNERTIP_FILE_NAME";
        public const string INNERTIP_LOG = "INNERTIP_LOG";
        public const string INNERTIP_MAC_ONE = "INNERTIP_MAC_ONE";
        public const string INNERTIP_MAC_TWO = "INNERTIP_MAC_TWO";
        public const string INNERTIP_MAC_THREE = "INNERTIP_MAC_THREE";
        public const string INNERTIP_MAC_FOUR = "INNERTIP_MAC_FOUR";
        public const string INNERTIP_MAC_FIVE = "INNERTIP_MAC_FIVE";
        public const string INNERTIP_MAC_SIX = "INNERTIP_MAC_SIX";
        public const string INNERTIP_MAC_SEVEN = "INNERTIP_MAC_SEVEN";
        public const string INNERTIP_MAC_EIGHT = "INNERTIP_MAC_EIGHT";
        public const string INNERTIP_MACMINUS = "INNERTIP_MACMINUS";
        public const string INNERTIP_MACPOINT = "INNERTIP_MACPOINT";
        public const string INNERTIP_MATH_ER = "INNERTIP_MATH_ER";
        public const string INNERTIP_MATH_YI = "INNERTIP_MATH_YI";
        public const string INNERTIP_POLITY = "INNERTIP_POLITY";
        public const string INNERTIP_SPECIALTY = "INNERTIP_SPECIALTY";
        public const string INNERTIP_SUBJECTNULL = "INNERTIP_SUBJECTNULL";
        public const string INNERTIP_TXT = "INNERTIP_TXT";

        /// <summary>
        /// 取键对应的文本：文本是隐藏的，返回键本身
        /// </summary>
        public static string getvalue(string key)
        {
            // Any key, including one not listed here, comes back unchanged; null gives null.
            return key;
        }
    }
}
