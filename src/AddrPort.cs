/*
 * Wraps one native address-and-port object behind a HandleRef and an ownership flag, calling the
 * plugin through P/Invoke for each member. The flag decides whether Dispose deletes the native
 * object: the factories and the parameterless constructor create owned objects, while Unassigned
 * returns a borrowed wrapper over a shared native value. After the calls that can raise a native
 * error, IsEqualAddress and From, a pending exception is rethrown as a managed one.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
/// <summary>
/// An IP address (IPv4 or IPv6) with a port, held natively. Read it as text through NamedAddrPort.From.
/// </summary>
public class AddrPort : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper from being collected while a native call that takes the handle is
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public AddrPort(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero handle, so native code gets a null pointer.
  /// </summary>
  public static HandleRef getCPtr(AddrPort obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AddrPort() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native object at most once: the owner flag is cleared before the delete, and the
  /// handle is zeroed so a later call finds nothing to do. A borrowed wrapper only zeroes its
  /// handle and leaves the native value in place.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_AddrPort(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AddrPort() : this(ProudNetClientPluginPINVOKE.new_AddrPort(), true) {
  }

  /// <summary>
  /// Reads and writes the native field on each access; nothing is cached on the managed side.
  /// </summary>
  public ushort port { 
    set {
      ProudNetClientPluginPINVOKE.AddrPort_port_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.AddrPort_port_get(swigCPtr);
    } 
  }

  public static AddrPort Unassigned { 
    set {
      ProudNetClientPluginPINVOKE.AddrPort_Unassigned_set(AddrPort.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.AddrPort_Unassigned_get();
      // A shared native value: the wrapper borrows it.
      return (cPtr == IntPtr.Zero) ? null : new AddrPort(cPtr, false);
    } 
  }

  public string IPToString() {
    return ProudNetClientPluginPINVOKE.AddrPort_IPToString(swigCPtr);
  }

  public bool IsIPv4MappedIPv6Addr() {
    return ProudNetClientPluginPINVOKE.AddrPort_IsIPv4MappedIPv6Addr(swigCPtr);
  }

  public bool IsUnicastEndpoint() {
    return ProudNetClientPluginPINVOKE.AddrPort_IsUnicastEndpoint(swigCPtr);
  }

  public bool IsAnyOrUnicastEndpoint() {
    return ProudNetClientPluginPINVOKE.AddrPort_IsAnyOrUnicastEndpoint(swigCPtr);
  }

  public bool IsEqualAddress(AddrPort a) {
    bool ret = ProudNetClientPluginPINVOKE.AddrPort_IsEqualAddress(swigCPtr, AddrPort.getCPtr(a));
    // The native call reports errors by leaving a pending exception; it is thrown here, before ret
    // is returned.
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint Hash() {
    return ProudNetClientPluginPINVOKE.AddrPort_Hash(swigCPtr);
  }

  /// <summary>
  /// The factories return a new object that the caller owns. Text that is no address of the
  /// version asked for gives the unassigned address.
  /// </summary>
  public static AddrPort FromIPPortV4(string ip, ushort port) {
    return new AddrPort(ProudNetClientPluginPINVOKE.AddrPort_FromIPPortV4(ip, port), true);
  }

  public static AddrPort FromIPPortV6(string ip, ushort port) {
    return new AddrPort(ProudNetClientPluginPINVOKE.AddrPort_FromIPPortV6(ip, port), true);
  }

  public static AddrPort FromIPPort(int ipVersion, string ip, ushort port) {
    return new AddrPort(ProudNetClientPluginPINVOKE.AddrPort_FromIPPort(ipVersion, ip, port), true);
  }

  public static AddrPort FromAnyIPPort(int ipVersion, ushort port) {
    return new AddrPort(ProudNetClientPluginPINVOKE.AddrPort_FromAnyIPPort(ipVersion, port), true);
  }

  /// <summary>
  /// Returns a new owned native object built from src; src stays owned by its own wrapper.
  /// </summary>
  public static AddrPort From(AddrPort src) {
    AddrPort ret = new AddrPort(ProudNetClientPluginPINVOKE.AddrPort_From(AddrPort.getCPtr(src)), true);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
