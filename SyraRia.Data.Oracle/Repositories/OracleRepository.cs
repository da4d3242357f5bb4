/*
 * Base class for Oracle repositories: its static trace helpers echo each message to the console
 * and then pass it to the shared TraceManager, Flush forwards to the same manager, and Dispose
 * follows the standard pattern.
 */
using System;

namespace SyraRia.Data.Repositories
{
    public class OracleRepository : IDisposable
    {
        protected int ClobLargeMax = 32000;

        public static void TraceDebug(string message)
        {
            Console.WriteLine(message);
            Common.TraceManager.Instance.TraceDebug(message);
        }

        public static void TraceError(string message, Exception exception)
        {
            Console.WriteLine(message);
            Common.TraceManager.Instance.TraceError(message, exception);
        }

        public static void TraceInfo(string message)
        {
            Console.WriteLine(message);
            Common.TraceManager.Instance.TraceInfo(message);
        }

        public void Flush()
        {
            Common.TraceManager.Instance.Flush();
        }

        #region IDisposable Support

        private bool disposedValue;

        /// <summary>
        /// Sets the disposed flag only once, and later calls do nothing. A subclass can override
        /// this method to free its own resources before calling this base.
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
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion IDisposable Support
    }
}
