/*
 * Wraps a native address-and-port record behind a handle, reading and writing its fields through
 * native calls. Instances can be built from a host string and port, or from an AddrPort. Factories
 * and the default constructor return wrappers that own their native object, while the static
 * Unassigned getter returns a borrowed one. Errors flagged during string transfers or construction
 * are rethrown after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud
{


/*! @copydoc NamedAddrPort */
public class NamedAddrPort : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NamedAddrPort(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NamedAddrPort obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NamedAddrPort() {  Dispose();  }

  public virtual void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from both reaching the delete;
    // resetting the handle makes any later call skip it.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
        ProudNetClientPluginPINVOKE.delete_NamedAddrPort(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string addr {
    // Strings are marshalled on each access, so both directions check for a pending native error.
    set {
      ProudNetClientPluginPINVOKE.NamedAddrPort_addr_set(swigCPtr, value);
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ProudNetClientPluginPINVOKE.NamedAddrPort_addr_get(swigCPtr);
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public ushort port {
    // Unlike addr, port moves a plain number and makes no pending-error check.
    set {
      ProudNetClientPluginPINVOKE.NamedAddrPort_port_set(swigCPtr, value);
    } 
    get {
      ushort ret = ProudNetClientPluginPINVOKE.NamedAddrPort_port_get(swigCPtr);
      return ret;
    }
  }

  public static NamedAddrPort Unassigned {
    set {
      // The native side receives the pointer of value; a null value passes a zero handle.
      ProudNetClientPluginPINVOKE.NamedAddrPort_Unassigned_set(NamedAddrPort.getCPtr(value));
    } 
    get {
      // Each get builds a new wrapper over the same native object with ownership false, so
      // disposing it never deletes that shared object; a zero pointer yields null.
      IntPtr cPtr = ProudNetClientPluginPINVOKE.NamedAddrPort_Unassigned_get();
      NamedAddrPort ret = (cPtr == IntPtr.Zero) ? null : new NamedAddrPort(cPtr, false);
      return ret;
    }
  }

	//!< 문자열(혹은 IP주소)과 포트번호로부터 생성. 하나의 IP주소만 가져옴.
	public static NamedAddrPort FromAddrPort(string addr, ushort port)
	{
		// The returned pointer is wrapped as owned before the pending-error check runs.
		NamedAddrPort ret = new NamedAddrPort(ProudNetClientPluginPINVOKE.NamedAddrPort_FromAddrPort(addr, port), true);
		if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

  public static NamedAddrPort From(AddrPort src) {
    NamedAddrPort ret = new NamedAddrPort(ProudNetClientPluginPINVOKE.NamedAddrPort_From(AddrPort.getCPtr(src)), true);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void OverwriteHostNameIfExists(string hostName) {
    ProudNetClientPluginPINVOKE.NamedAddrPort_OverwriteHostNameIfExists(swigCPtr, hostName);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsUnicastEndpoint() {
    bool ret = ProudNetClientPluginPINVOKE.NamedAddrPort_IsUnicastEndpoint(swigCPtr);
    return ret;
  }

  public NamedAddrPort() : this(ProudNetClientPluginPINVOKE.new_NamedAddrPort(), true) {
  }

}

}
