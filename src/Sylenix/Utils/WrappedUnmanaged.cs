/*
 * Base class for managed objects that hold a raw native pointer. The base Dispose(bool) only
 * clears the stored pointer and frees nothing, so GetUnmanaged returns null afterwards. The bool
 * constructor leaves the pointer null and can skip finalization.
 */
using System;

namespace Sylenix.Utils
{
  public abstract class WrappedUnmanaged : IDisposable
  {
    unsafe void *mpUnmanaged;

    protected WrappedUnmanaged(bool suppressFinalize) { if (suppressFinalize) GC.SuppressFinalize(this); }
    protected unsafe WrappedUnmanaged(void *p) { mpUnmanaged = p; }

    ~WrappedUnmanaged() { Dispose(false); }

    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

    protected virtual void Dispose(bool disposing) { SetUnmanaged(0); }

    protected unsafe void *GetUnmanaged() { return mpUnmanaged; }
    protected unsafe void SetUnmanaged(IntPtr p) { mpUnmanaged = (void*)p; }
  }
}
