namespace TALVITOR.DBUtility
{
    /// <summary>
    /// 当前登录会员
    /// </summary>
    public static class LoginInformation
    {
        /// <summary>
        /// 会员编号，0 表示未登录
        /// </summary>
        public static int LoginUserId { get; set; }

        /// <summary>
        /// 登录名
        /// </summary>
        public static string LoginUserCode { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public static string LoginUserShowName { get; set; }

        /// <summary>
        /// 会员相关提示框的标题
        /// </summary>
        public static string TipCaption
        {
            get { return "提示"; }
        }
    }
}
