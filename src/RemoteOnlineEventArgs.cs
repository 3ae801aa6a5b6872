namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
/// <summary>
/// Names the remote host that came back online; NetClient copies it out of the native event.
/// </summary>
public class RemoteOnlineEventArgs : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public RemoteOnlineEventArgs(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(RemoteOnlineEventArgs obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~RemoteOnlineEventArgs() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_RemoteOnlineEventArgs(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HostID remoteHostID { 
    set {
      ProudNetClientPluginPINVOKE.RemoteOnlineEventArgs_remoteHostID_set(swigCPtr, (int)value);
    } 
    get {
      return (HostID)ProudNetClientPluginPINVOKE.RemoteOnlineEventArgs_remoteHostID_get(swigCPtr);
    } 
  }

  public RemoteOnlineEventArgs() : this(ProudNetClientPluginPINVOKE.new_RemoteOnlineEventArgs(), true) {
  }

  /// <summary>
  /// The native event is valid only during its callback, so its fields are copied into this object.
  /// </summary>
  internal void CopyFromNative(IntPtr obj) {
    ProudNetClientPluginPINVOKE.RemoteOnlineEventArgs_CopyFromNative(swigCPtr, obj);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
