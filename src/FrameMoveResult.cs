/*
 * Wraps a native result holding two unsigned counters, processed messages and processed events,
 * which are read and written directly in native memory. Ownership decides whether Dispose or the
 * finalizer deletes the native object. Either way the handle is zeroed, so the cleanup runs only
 * once.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
public class FrameMoveResult : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public FrameMoveResult(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle rather than throwing.
  /// </summary>
  public static HandleRef getCPtr(FrameMoveResult obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~FrameMoveResult() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_FrameMoveResult(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Finalization is suppressed after the first Dispose, since the native side needs no further
      // cleanup from this wrapper.
      GC.SuppressFinalize(this);
    }
  }

  public uint processedMessageCount { 
    set {
      ProudNetClientPluginPINVOKE.FrameMoveResult_processedMessageCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.FrameMoveResult_processedMessageCount_get(swigCPtr);
    } 
  }

  public uint processedEventCount { 
    set {
      ProudNetClientPluginPINVOKE.FrameMoveResult_processedEventCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.FrameMoveResult_processedEventCount_get(swigCPtr);
    } 
  }

  public FrameMoveResult() : this(ProudNetClientPluginPINVOKE.new_FrameMoveResult(), true) {
  }

}
}
