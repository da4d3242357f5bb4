/*
 * Base class with static trace helpers that print each message to the console and pass it to the
 * shared TraceManager, plus Flush and a dispose pattern that only records its state.
 */
using System;
using System.Data.SqlClient;

using SyraRia.Common;

namespace SyraRia.Data.SqlServer.Repositories
{
    public class SqlServerRepository : IDisposable
    {
        private bool disposedValue;

        protected int ClobLargeMax = 32000;

        public SqlServerRepository()
        {
        }

        public static void TraceDebug(string message)
        {
            System.Console.WriteLine(message);
            TraceManager.Instance.TraceDebug(message);
        }
        public static void TraceError(string message, Exception exception)
        {
            System.Console.WriteLine(message);
            TraceManager.Instance.TraceError(message, exception);
        }
        public static void TraceInfo(string message)
        {
            System.Console.WriteLine(message);
            TraceManager.Instance.TraceInfo(message);
        }

        /// <summary>
        /// Forwards to TraceManager, as the other repositories do in their finally blocks after
        /// tracing.
        /// </summary>
        public void Flush()
        {
            TraceManager.Instance.Flush();
        }

        #region Dispoose pattern

        /// <summary>
        /// The class holds no resources, so disposing only sets the flag, and later calls find it
        /// set and do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // No cambie este código. Coloque el código de limpieza en el método "Dispose(disposing)".
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        #endregion Dispoose pattern
    }
}
