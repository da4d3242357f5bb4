using System;

namespace SyraRia.Common.Extensions
{
    /// <summary>
    /// Conversiones de texto
    /// </summary>
    public static class ConvertExtension
    {
        public static bool ToBoolean(this string value)
        {
            return Convert.ToBoolean(value);
        }

        public static int ToInt32(this string value)
        {
            return Convert.ToInt32(value);
        }

        public static long ToInt64(this string value)
        {
            return Convert.ToInt64(value);
        }
    }
}
