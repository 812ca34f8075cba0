namespace TALVITOR.Utility
{
    /// <summary>
    /// 登录用户的设置键（Setting 表；frmMain 按同样的键读回）
    /// </summary>
    public static class CusSetting
    {
        public const string LoginUserCode = "UserId";
        public const string LoginUserShowName = "ShowName";
    }
}
