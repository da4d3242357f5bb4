using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;


namespace SyraRia.Api.Helpers
{
    /// <summary>
    ///  Class Utilitaria
    /// </summary>
    public static class RalridexHelper
    {
        private static readonly RandomNumberGenerator random = RandomNumberGenerator.Create();
        /// <summary>
        /// Gets a Version of the Assembly
        /// </summary>
        /// <returns>Version</returns>
        public static string GetAssemblyFileVersion()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var fileVersion = FileVersionInfo.GetVersionInfo(assembly.Location);
            return fileVersion.FileVersion;
        }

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

        /// <summary>
        /// Gets a Version of the Assembly
        /// </summary>
        /// <returns>Version</returns>
        public static string GetAssemblyNameVersion()
        {
            var assembly = Assembly.GetExecutingAssembly();
            return assembly.GetName().Version.ToString();
        }
    }
}
