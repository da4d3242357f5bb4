using System;
using System.IO;
using System.Text;

namespace SyraRia.Common
{
    /// <summary>
    /// Traza de la aplicación: cada mensaje va a un archivo de log
    /// (App_Data\Logs\SyraRia.log bajo el directorio base), que se escribe al llamar Flush.
    /// </summary>
    public sealed class TraceManager
    {
        private static readonly Lazy<TraceManager> instance = new Lazy<TraceManager>(() => new TraceManager());
        private readonly object bloqueo = new object();
        private readonly StringBuilder pendiente = new StringBuilder();
        private readonly string rutaLog;

        private TraceManager()
        {
            rutaLog = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "App_Data", "Logs", "SyraRia.log");
        }

        /// <summary>
        /// Instancia única de la traza
        /// </summary>
        public static TraceManager Instance => instance.Value;

        /// <summary>
        /// Registra un mensaje de depuración
        /// </summary>
        public void TraceDebug(string message)
        {
            Escribir("DEBUG", message);
        }

        /// <summary>
        /// Registra un mensaje informativo
        /// </summary>
        public void TraceInfo(string message)
        {
            Escribir("INFO", message);
        }

        /// <summary>
        /// Registra un error con su excepción
        /// </summary>
        public void TraceError(string message, Exception exception)
        {
            Escribir("ERROR", $"{message} {exception}");
        }

        /// <summary>
        /// Registra un error con su detalle
        /// </summary>
        public void TraceError(string message, string detail)
        {
            Escribir("ERROR", $"{message} {detail}");
        }

        /// <summary>
        /// Escribe en el archivo de log lo acumulado desde la última llamada
        /// </summary>
        public void Flush()
        {
            lock (bloqueo)
            {
                if (pendiente.Length == 0)
                    return;
                try
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(rutaLog));
                    File.AppendAllText(rutaLog, pendiente.ToString());
                }
                catch (IOException e)
                {
                    Console.Error.WriteLine("TraceManager: " + e.Message);
                }
                catch (UnauthorizedAccessException e)
                {
                    Console.Error.WriteLine("TraceManager: " + e.Message);
                }
                pendiente.Clear();
            }
        }

        private void Escribir(string nivel, string message)
        {
            var linea = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{nivel}] {message}";
            lock (bloqueo)
            {
                pendiente.AppendLine(linea);
            }
        }
    }
}
