using System;

namespace SyraRia.Common.Extensions
{
    /// <summary>
    /// Conversiones de texto
    /// </summary>
    public static class ConvertExtension
    {
        /// <summary>
        /// Convierte el texto a bool
        /// </summary>
        public static bool ToBoolean(this string value)
        {
            return Convert.ToBoolean(value);
        }

        /// <summary>
        /// Convierte el texto a int
        /// </summary>
        public static int ToInt32(this string value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// Convierte el texto a long
        /// </summary>
        public static long ToInt64(this string value)
        {
            return Convert.ToInt64(value);
        }
    }
}
