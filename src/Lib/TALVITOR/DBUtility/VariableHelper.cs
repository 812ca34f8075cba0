using TALVITOR.Utility;

namespace TALVITOR.DBUtility
{
    public static class VariableHelper
    {
        /// <summary>
        /// 解密数据库中保存的文本
        /// </summary>
        public static string DecryptToString(object value)
        {
            // null and DBNull give an empty string.
            return TypeConvert.DecryptToString(value);
        }
    }
}
