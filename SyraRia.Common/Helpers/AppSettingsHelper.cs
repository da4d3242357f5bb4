using System.Configuration;

namespace SyraRia.Common.Helpers
{
    /// <summary>
    /// Lectura de la sección appSettings de la configuración
    /// </summary>
    public static class AppSettingsHelper
    {
        /// <summary>
        /// Valor de la clave, o null si no existe
        /// </summary>
        public static string GetValueFromKey(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        /// <summary>
        /// Indica si la clave existe en la configuración
        /// </summary>
        public static bool Exists(string key)
        {
            return ConfigurationManager.AppSettings[key] != null;
        }
    }
}
