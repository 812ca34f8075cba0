using System;
using System.Text;
using System.Text.RegularExpressions;

namespace TALVITOR.Utility
{
    public static class StringHelper
    {
        private static string _dEncryptKey = string.Empty;
        private static readonly Random _random = new Random();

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
                // Each factor is a byte plus one, from 1 to 256, so a zero byte does not zero the
                // product.
                i *= ((int)b + 1);
            }
            // x16 pads to 16 hex digits; a negative difference prints in two's-complement form,
            // still 16 digits.
            return string.Format("{0:x16}", i - DateTime.Now.Ticks);
        }

        /// <summary>
        /// 随机验证码：length 位数字，withLetter 为 true 时也用大写字母
        /// </summary>
        public static string GetRandomCode(int length, bool withLetter)
        {
            string chars = withLetter ? "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ" : "0123456789";
            StringBuilder code = new StringBuilder(length);
            // Random is not thread-safe; the lock keeps concurrent callers from corrupting its
            // state.
            lock (_random)
            {
                for (int i = 0; i < length; i++)
                {
                    // Next(n) returns 0 to n-1; a length of 0 gives an empty string.
                    code.Append(chars[_random.Next(chars.Length)]);
                }
            }
            return code.ToString();
        }

        /// <summary>
        /// 是否含有汉字
        /// </summary>
        public static bool HasCHZN(string text)
        {
            // Characters outside U+4E00 to U+9FA5 do not count as Chinese here.
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, "[\\u4e00-\\u9fa5]");
        }

        /// <summary>
        /// 是否是电子邮件地址
        /// </summary>
        public static bool IsEmail(string text)
        {
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, "^[\\w.+-]+@[\\w-]+(\\.[\\w-]+)+$");
        }

        /// <summary>
        /// 是否是手机号码（11 位，以 1 开头）
        /// </summary>
        public static bool IsMobilePhone(string text)
        {
            // In .NET, \d also matches non-ASCII digits such as full-width ones.
            return !string.IsNullOrEmpty(text) && Regex.IsMatch(text, "^1\\d{10}$");
        }
    }
}
