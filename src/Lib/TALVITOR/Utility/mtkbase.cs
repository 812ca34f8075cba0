namespace TALVITOR.Utility
{
    /// <summary>
    /// 界面文本表。文本是隐藏的：GetLangText 不还原任何内容，只把编号按文本返回；
    /// 代码把结果当日期格式（9926）或连接串的附加部分（23298）用的编号返回空串。
    /// </summary>
    public static class mtkbase
    {
        public static string GetLangText(int id)
        {
            switch (id)
            {
                case 9926:
                case 23298:
                    return string.Empty;
            }
            // Every other id comes back as its decimal digits, so 105 gives "105".
            return id.ToString();
        }
    }
}
