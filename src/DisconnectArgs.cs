/*
 * Wraps native disconnect parameters: a graceful timeout, a sleep interval and a comment buffer
 * that SetComment fills. The properties read and write native fields directly. The comment is
 * instead written by asking native code for its buffer address and copying managed bytes into it.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
public class DisconnectArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DisconnectArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DisconnectArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DisconnectArgs() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_DisconnectArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public long gracefulDisconnectTimeoutMs { 
    set {
      ProudNetClientPluginPINVOKE.DisconnectArgs_gracefulDisconnectTimeoutMs_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.DisconnectArgs_gracefulDisconnectTimeoutMs_get(swigCPtr);
    } 
  }

  public uint disconnectSleepIntervalMs { 
    set {
      ProudNetClientPluginPINVOKE.DisconnectArgs_disconnectSleepIntervalMs_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.DisconnectArgs_disconnectSleepIntervalMs_get(swigCPtr);
    } 
  }
  
  public void SetComment(ByteArray data)
  {
      // A null ByteArray leaves the native comment untouched rather than clearing it.
      if (data == null) return;
      // The pointer is fetched fresh on each call and is not freed here. The copy goes into memory
      // held by the native object.
      IntPtr cppBufPtr = GetNativeComment();
      ConvertToNative.CopyByteArrayToNative(data, cppBufPtr);
  }

  private IntPtr GetNativeComment() {
    IntPtr ret = ProudNetClientPluginPINVOKE.DisconnectArgs_GetNativeComment(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Allocates a native object owned by this wrapper, which Dispose deletes.
  /// </summary>
  public DisconnectArgs() : this(ProudNetClientPluginPINVOKE.new_DisconnectArgs(), true) {
  }

}
}
