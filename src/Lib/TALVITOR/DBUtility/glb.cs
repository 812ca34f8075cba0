namespace TALVITOR.DBUtility
{
    /// <summary>
    /// 全局常量
    /// </summary>
    public static class glb
    {
        /// <summary>
        /// 客户端设置（Setting 表）的键名
        /// </summary>
        public static class Setting
        {
            /// <summary>
            /// 默认（自动登录的）会员编号，frmMain.AutoLoginMember 按 "UserId" 读回
            /// </summary>
            public const string defaultuser = "UserId";

            /// <summary>
            /// 默认会员的显示名称，frmMain.AutoLoginMember 按 "ShowName" 读回
            /// </summary>
            public const string defaultname = "ShowName";
        }
    }
}
