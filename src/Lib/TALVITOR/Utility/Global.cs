namespace TALVITOR.Utility
{
    /// <summary>
    /// 课程列表的字段名
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// DataRow lookups by these names ignore case unless the table sets CaseSensitive.
        /// </summary>
        public const string DBField_CourseId = "CourseId";
        public const string DBField_CourseName = "CourseName";
        public const string DBField_CourseImage = "CourseImage";
        public const string DBField_RetailPrice = "RetailPrice";
        public const string DBField_BuyCount = "BuyCount";
        public const string DBField_AllowTest = "AllowTest";
    }
}
