using System;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 类型转换；空值（null、DBNull）与无法转换的值得到默认值
    /// </summary>
    public static class TypeConvert
    {
        private static bool IsNull(object value)
        {
            return value == null || value == DBNull.Value;
        }

        public static string ToString(object value)
        {
            return IsNull(value) ? string.Empty : value.ToString();
        }

        /// <summary>
        /// 真：true、非 0 数值、"1"、"true"
        /// </summary>
        public static bool ToBool(object value)
        {
            if (IsNull(value))
            {
                return false;
            }
            if (value is bool)
            {
                return (bool)value;
            }
            string text = value.ToString().Trim();
            bool result;
            if (bool.TryParse(text, out result))
            {
                return result;
            }
            decimal number;
            return decimal.TryParse(text, out number) && number != 0;
        }

        public static int ToInt(object value)
        {
            return ToInt(value, 0);
        }

        public static int ToInt(object value, int defaultValue)
        {
            if (IsNull(value))
            {
                return defaultValue;
            }
            if (value is bool)
            {
                return (bool)value ? 1 : 0;
            }
            decimal number;
            if (decimal.TryParse(value.ToString().Trim(), out number))
            {
                return (int)number;
            }
            return defaultValue;
        }

        public static decimal ToDecimal(object value)
        {
            return ToDecimal(value, 0m);
        }

        public static decimal ToDecimal(object value, decimal defaultValue)
        {
            if (IsNull(value))
            {
                return defaultValue;
            }
            decimal number;
            if (decimal.TryParse(value.ToString().Trim(), out number))
            {
                return number;
            }
            return defaultValue;
        }

        /// <summary>
        /// 数据库中的文本字段按明文保存，原样返回
        /// </summary>
        public static string DecryptToString(object value)
        {
            return ToString(value);
        }
    }
}
