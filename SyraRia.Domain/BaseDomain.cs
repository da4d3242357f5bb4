using SyraRia.Common;
using System;

namespace SyraRia.Domain
{
    /// <summary>
    /// Base for domain services; the trace helpers are static and usable without an instance.
    /// </summary>
    public class BaseDomain : IDisposable
    {
        protected int ClobLargeMax = 32000;

        public static void TraceDebug(string message)
        {
            // Each message goes to the console first and then to the trace log, so both outputs
            // see the same text.
            Console.WriteLine(message);
            TraceManager.Instance.TraceDebug(message);
        }

        public static void TraceError(string message, Exception exception)
        {
            Console.WriteLine(message);
            TraceManager.Instance.TraceError(message, exception);
        }

        public static void TraceInfo(string message)
        {
            Console.WriteLine(message);
            TraceManager.Instance.TraceInfo(message);
        }

        public void Flush()
        {
            TraceManager.Instance.Flush();
        }

        #region IDisposable Support

        // Para detectar llamadas redundantes
        private bool disposedValue;

        /// <summary>
        /// Releases nothing; it only marks the object disposed so repeated calls stay harmless.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        // Este código se agrega para implementar correctamente el patrón descartable.
        public void Dispose()
        {
            // No cambie este código. Coloque el código de limpieza en Dispose(bool disposing) antes.
            Dispose(true);
            // Keeps a finalizer from running on this object after explicit disposal.
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Support
    }
}
