using TALVITOR.Utility;

namespace TALVITOR.BLLClient.Services
{
    public static class CLConvert
    {
        /// <summary>
        /// Bad input converts by TypeConvert.ToInt's own rules.
        /// </summary>
        public static int ToInt(object value)
        {
            return TypeConvert.ToInt(value);
        }
    }
}
