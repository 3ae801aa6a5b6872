namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
/// <summary>
/// Names the remote host that went offline; NetClient copies it out of the native event.
/// </summary>
public class RemoteOfflineEventArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RemoteOfflineEventArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RemoteOfflineEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RemoteOfflineEventArgs() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_RemoteOfflineEventArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HostID remoteHostID { 
    set {
      ProudNetClientPluginPINVOKE.RemoteOfflineEventArgs_remoteHostID_set(swigCPtr, (int)value);
    } 
    get {
      return (HostID)ProudNetClientPluginPINVOKE.RemoteOfflineEventArgs_remoteHostID_get(swigCPtr);
    } 
  }

  public RemoteOfflineEventArgs() : this(ProudNetClientPluginPINVOKE.new_RemoteOfflineEventArgs(), true) {
  }

  /// <summary>
  /// The native event is valid only during its callback, so its fields are copied into this object.
  /// </summary>
  internal void CopyFromNative(IntPtr obj) {
    ProudNetClientPluginPINVOKE.RemoteOfflineEventArgs_CopyFromNative(swigCPtr, obj);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
