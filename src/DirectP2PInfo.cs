namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
/// <summary>
/// The addresses of a direct P2P path to one peer, filled by NetClient.GetDirectP2PInfo.
/// </summary>
public class DirectP2PInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DirectP2PInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DirectP2PInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DirectP2PInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_DirectP2PInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AddrPort localUdpSocketAddr { 
    set {
      ProudNetClientPluginPINVOKE.DirectP2PInfo_localUdpSocketAddr_set(swigCPtr, AddrPort.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.DirectP2PInfo_localUdpSocketAddr_get(swigCPtr);
      // The address lives inside this object, so the wrapper does not own it.
      return (cPtr == IntPtr.Zero) ? null : new AddrPort(cPtr, false);
    } 
  }

  public AddrPort localToRemoteAddr { 
    set {
      ProudNetClientPluginPINVOKE.DirectP2PInfo_localToRemoteAddr_set(swigCPtr, AddrPort.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.DirectP2PInfo_localToRemoteAddr_get(swigCPtr);
      // The address lives inside this object, so the wrapper does not own it.
      return (cPtr == IntPtr.Zero) ? null : new AddrPort(cPtr, false);
    } 
  }

  public AddrPort remoteToLocalAddr { 
    set {
      ProudNetClientPluginPINVOKE.DirectP2PInfo_remoteToLocalAddr_set(swigCPtr, AddrPort.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.DirectP2PInfo_remoteToLocalAddr_get(swigCPtr);
      // The address lives inside this object, so the wrapper does not own it.
      return (cPtr == IntPtr.Zero) ? null : new AddrPort(cPtr, false);
    } 
  }

  public DirectP2PInfo() : this(ProudNetClientPluginPINVOKE.new_DirectP2PInfo(), true) {
  }

  public bool HasBeenHolepunched() {
    return ProudNetClientPluginPINVOKE.DirectP2PInfo_HasBeenHolepunched(swigCPtr);
  }

}
}
