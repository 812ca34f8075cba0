namespace TALVITOR.Entity
{
    /// <summary>
    /// 试题表中附加的列
    /// </summary>
    public enum EnumSubject
    {
        /// <summary>是否已收藏</summary>
        IsCollect
    }
}
