using System;
using System.Linq;
using System.Security.Cryptography;

namespace SyraRia.Common.Extensions
{
    /// <summary>
    /// Utilidades de cadenas
    /// </summary>
    public static class StringExtension
    {
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();
        /// <summary>
        /// Rellenar una cadena a manera de token
        /// </summary>
        /// <param name="length">Cantidad de caracteres</param>
        /// <returns>Token Generado</returns>
        public static string RandomString(int length)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            return new string(
                Enumerable.Repeat(chars, length)
                    .Select(s => s[NextIndex(s.Length)])
                    .ToArray());
        }

        /// <summary>
        /// Obtener un índice aleatorio seguro menor que el valor indicado
        /// </summary>
        /// <param name="maxValue">Límite exclusivo</param>
        /// <returns>Índice generado</returns>
        private static int NextIndex(int maxValue)
        {
            var buffer = new byte[4];
            var limit = uint.MaxValue - (uint.MaxValue % (uint)maxValue);
            uint value;
            do
            {
                random.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % (uint)maxValue);
        }
    }
}
