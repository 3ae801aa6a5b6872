/*
 * Wraps a native record of one remote host's socket handles and returns the TCP and UDP handles as
 * unsigned ints. Each read calls into native code, and only an owning instance deletes the record
 * on Dispose or finalization.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
/// <summary>
/// The native socket handles that reach one remote host.
/// </summary>
public class SocketInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SocketInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SocketInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SocketInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_SocketInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public SocketInfo() : this(ProudNetClientPluginPINVOKE.new_SocketInfo(), true) {
  }

  /// <summary>
  /// Returns the handle as native code reports it at this call; nothing is stored here.
  /// </summary>
  public uint GetTCPSocket() {
    return ProudNetClientPluginPINVOKE.SocketInfo_GetTCPSocket(swigCPtr);
  }

  public uint GetUDPSocket() {
    return ProudNetClientPluginPINVOKE.SocketInfo_GetUDPSocket(swigCPtr);
  }

}
}
