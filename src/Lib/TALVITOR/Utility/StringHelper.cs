using System;

namespace TALVITOR.Utility
{
    public static class StringHelper
    {
        private static string _dEncryptKey = string.Empty;

        /// <summary>
        /// 设置解密密钥
        /// </summary>
        public static void SetDEncryptKey(string key)
        {
            _dEncryptKey = key;
        }

        /// <summary>
        /// 生成一个唯一的字符串编号（16 位十六进制）
        /// </summary>
        public static string GenerateStringID()
        {
            long i = 1;
            foreach (byte b in Guid.NewGuid().ToByteArray())
            {
                i *= ((int)b + 1);
            }
            return string.Format("{0:x16}", i - DateTime.Now.Ticks);
        }
    }
}
