/*
 * Static trace helpers print each message to the console, then pass it to the shared TraceManager
 * instance; Dispose(bool) is guarded so its body runs once.
 */
using SyraRia.Common;
using System;

namespace SyraRia.Applications.Implementation
{
  public class BaseApplication : IDisposable
  {
    private bool disposedValue;

    public static void TraceDebug(string message)
    {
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

    public void Flush() => TraceManager.Instance.Flush();

    protected virtual void Dispose(bool disposing)
    {
      if (this.disposedValue)
        return;
      GC.Collect();
      this.disposedValue = true;
    }

    public void Dispose()
    {
      this.Dispose(true);
      // Suppressing finalization after Dispose keeps the finalizer from calling Dispose(false) a
      // second time.
      GC.SuppressFinalize(this);
    }

    ~BaseApplication()
    {
      this.Dispose(false);
    }
  }
}
