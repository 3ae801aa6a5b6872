/*
 * Wraps a native struct with one flag, realUdpEnabled, which is read and written in native memory
 * on each access. The instance deletes the struct on Dispose or finalization only when it owns it,
 * as it does after the parameterless constructor.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
/// <summary>
/// Filled by NetClient.GetServerConnectionState beside the connection state it returns.
/// </summary>
public class ServerConnectionState : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ServerConnectionState(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ServerConnectionState obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ServerConnectionState() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_ServerConnectionState(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Reads whatever the last fill left in the native struct; nothing is copied, so each get sees
  /// the current native value.
  /// </summary>
  public bool realUdpEnabled { 
    set {
      ProudNetClientPluginPINVOKE.ServerConnectionState_realUdpEnabled_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ServerConnectionState_realUdpEnabled_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Owning instance: the tests pass a fresh one to each GetServerConnectionState call and leave
  /// its deletion to finalization.
  /// </summary>
  public ServerConnectionState() : this(ProudNetClientPluginPINVOKE.new_ServerConnectionState(), true) {
  }

}
}
