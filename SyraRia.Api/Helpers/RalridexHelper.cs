using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using SyraRia.Common.Extensions;


namespace SyraRia.Api.Helpers
{
    /// <summary>
    ///  Class Utilitaria
    /// </summary>
    public static class RalridexHelper
    {
        /// <summary>
        /// Gets a Version of the Assembly
        /// </summary>
        /// <returns>Version</returns>
        public static string GetAssemblyFileVersion()
        {
            // The file version is read from the assembly file on disk (AssemblyFileVersion). It
            // can differ from the assembly version returned by GetAssemblyNameVersion.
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
            return StringExtension.RandomString(length);
        }

        /// <summary>
        /// Gets a Version of the Assembly
        /// </summary>
        /// <returns>Version</returns>
        public static string GetAssemblyNameVersion()
        {
            // The AssemblyVersion compiled into the assembly name, in the form
            // major.minor.build.revision.
            var assembly = Assembly.GetExecutingAssembly();
            return assembly.GetName().Version.ToString();
        }
    }
}
