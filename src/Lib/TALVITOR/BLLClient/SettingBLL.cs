using TALVITOR.Utility;

namespace TALVITOR.BLLClient
{
    /// <summary>
    /// 设置值的转换
    /// </summary>
    public static class SettingBLL
    {
        /// <summary>
        /// With no default, bad input converts as TypeConvert.ToInt does.
        /// </summary>
        public static int ConvertToInt32(object value)
        {
            return TypeConvert.ToInt(value);
        }

        /// <summary>
        /// defaultValue is what a non-convertible value yields, as the setting readers use it.
        /// </summary>
        public static int ConvertToInt32(object value, int defaultValue)
        {
            return TypeConvert.ToInt(value, defaultValue);
        }

        public static decimal ConvertToDecimal(object value, decimal defaultValue)
        {
            return TypeConvert.ToDecimal(value, defaultValue);
        }
    }
}
