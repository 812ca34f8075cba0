using System;
using System.Globalization;

namespace TALVITOR.Utility
{
    /// <summary>
    /// 类型转换；空值（null、DBNull）与无法转换的值得到默认值
    /// </summary>
    public static class TypeConvert
    {
        private static bool IsNull(object value)
        {
            // DBNull.Value is a single instance, so a reference comparison finds it.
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
            // Parsed in the current culture. "1" and "2.5" are true; "0", "0.0" and "yes" are
            // false.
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
                // Truncates toward zero, so "3.9" gives 3 and "-3.9" gives -3. A number beyond the
                // int range throws OverflowException instead of returning defaultValue.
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

        public static long ToLng(object value)
        {
            if (IsNull(value))
            {
                return 0;
            }
            decimal number;
            if (decimal.TryParse(value.ToString().Trim(), out number))
            {
                // Truncates like ToInt; a number beyond the long range throws OverflowException.
                return (long)number;
            }
            return 0;
        }

        /// <summary>
        /// 日期时间按 yyyy-MM-dd HH:mm:ss 显示；不是日期的文本原样返回
        /// </summary>
        public static string ToDateTimeString(object value)
        {
            if (IsNull(value))
            {
                return string.Empty;
            }
            if (value is DateTime)
            {
                return ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            DateTime date;
            // Parsed in the current culture, so the day and month order of ambiguous text follows
            // the machine's settings.
            if (DateTime.TryParse(value.ToString(), out date))
            {
                return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return value.ToString();
        }

        public enum DatePartEnum
        {
            /// <summary>
            /// The only part DateDiff counts; any other value would give 0.
            /// </summary>
            Minute
        }

        /// <summary>
        /// 两个时间的差（endDate - startDate），按 part 计的整数部分；有一个不是时间时为 0
        /// </summary>
        public static int DateDiff(DatePartEnum part, string startDate, string endDate)
        {
            DateTime start, end;
            if (!DateTime.TryParse(startDate, out start) || !DateTime.TryParse(endDate, out end))
            {
                return 0;
            }
            TimeSpan span = end - start;
            switch (part)
            {
                case DatePartEnum.Minute:
                    // Truncates, so 90 seconds gives 1; an end before the start gives a negative
                    // count.
                    return (int)span.TotalMinutes;
            }
            return 0;
        }

        /// <summary>
        /// 数据库中的文本字段按明文保存，原样返回
        /// </summary>
        public static string DecryptToString(object value)
        {
            // Behaves exactly like ToString(value): null and DBNull give an empty string.
            return ToString(value);
        }
    }
}
