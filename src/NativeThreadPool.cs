/*
 * Wraps a native thread pool obtained through Create. It adds internal calls to set the desired
 * thread count and to run processing with a timeout in milliseconds. Both calls forward straight
 * to native code with this wrapper's handle.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
public class NativeThreadPool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NativeThreadPool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NativeThreadPool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NativeThreadPool() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NativeThreadPool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// threadCount is forwarded unchanged, with no range check here.
  /// </summary>
  internal void SetDesiredThreadCount(int threadCount) {
    ProudNetClientPluginPINVOKE.NativeThreadPool_SetDesiredThreadCount(swigCPtr, threadCount);
  }

  /// <summary>
  /// timeoutMs is passed unchanged, and this wrapper gives no special meaning to zero or negative
  /// values.
  /// </summary>
  internal void Process(int timeoutMs) {
    ProudNetClientPluginPINVOKE.NativeThreadPool_Process(swigCPtr, timeoutMs);
  }

  /// <summary>
  /// The wrapper owns the new native pool, so Dispose deletes it. A zero pointer yields null.
  /// </summary>
  internal static NativeThreadPool Create(int threadCount) {
    IntPtr cPtr = ProudNetClientPluginPINVOKE.NativeThreadPool_Create(threadCount);
    NativeThreadPool ret = (cPtr == IntPtr.Zero) ? null : new NativeThreadPool(cPtr, true);
    // A native failure during creation is rethrown here, after the wrapper has been built.
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
