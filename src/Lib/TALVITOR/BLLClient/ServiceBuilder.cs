namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 课程数据包所在的文件服务器
    /// </summary>
    public static class ServiceBuilder
    {
        /// <summary>
        /// 文件服务器上文件的地址：设置 CourseFileUrl（以 / 结尾）加文件名
        /// </summary>
        public static string GetWebURL(string fileName)
        {
            return CusSettingHelper.GetSettingValue("CourseFileUrl") + fileName;
        }
    }
}
