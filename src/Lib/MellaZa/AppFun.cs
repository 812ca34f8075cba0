namespace MellaZa
{
    /// <summary>
    /// AppFun（src/AppFun.cs）的其余部分：界面文本
    /// </summary>
    public partial class AppFun
    {
        // 界面文本编号的前缀：编号 = 前缀 + 名称
        public const string CONST_BUTTON_TEXT = "CONST_BUTTON_TEXT.";
        /// <summary>
        /// Each prefix ends in a dot, so the name follows directly. For example, CONST_BUTTON_TEXT
        /// + "OK" gives "CONST_BUTTON_TEXT.OK".
        /// </summary>
        public const string CONST_DATAGRID_COLUMN_TEXT = "CONST_DATAGRID_COLUMN_TEXT.";
        public const string CONST_MODULE_TITLE = "CONST_MODULE_TITLE.";
        public const string CONST_PAPER_TEXT = "CONST_PAPER_TEXT.";
        public const string CONST_QUESTION_TEXT = "CONST_QUESTION_TEXT.";

        /// <summary>
        /// 错误对话框的标题（界面文本编号）
        /// </summary>
        public const string ERROR_INFO = "ERROR_INFO";

        /// <summary>
        /// 界面文本。文本是隐藏的：不还原任何内容，只把编号原样返回
        /// </summary>
        public static string GetLanguageText(string key)
        {
            // The id comes back unchanged. For example, GetLanguageText(ERROR_INFO) yields
            // "ERROR_INFO", and a prefixed id such as "CONST_MODULE_TITLE.Main" is shown as it
            // stands.
            return key;
        }
    }
}
