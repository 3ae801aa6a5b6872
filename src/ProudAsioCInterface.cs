/*
 * Wraps native networking helpers for managed code. NativeNetUtil holds a native object pointer
 * and deletes it at most once, through Dispose or its finalizer, and only when it owns that
 * pointer. Its static helpers forward address checks and local-address queries to native calls.
 * After most of those calls, the helper rethrows any exception the native side left pending.
 * ProudDelegate only declares delegate types built from pointer and integer parameters, with no
 * behaviour of its own.
 */
using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud {
/// <summary>
/// Each parameter is an IntPtr or a primitive, so any of these delegates can be marshalled to
/// native code as a plain function pointer.
/// </summary>
public class ProudDelegate {
  public delegate void Delegate_0(IntPtr userData1, IntPtr args);
  public delegate int Delegate_1(IntPtr userData1);
  public delegate void Delegate_10(IntPtr userData1, int memberHostID, int groupHostID, int memberCount);
  public delegate void Delegate_11(IntPtr userData1, int remoteHostID, int reason);
  public delegate void Delegate_12(IntPtr userData1, int value);
  public delegate void Delegate_2(int hostID, IntPtr userData0);
  public delegate void Delegate_3(IntPtr userData1, int hostID, IntPtr exception);
  public delegate bool Delegate_4(IntPtr userData1, IntPtr receivedMessage, long hostTag);
  public delegate void Delegate_5(IntPtr userData1);
  public delegate IntPtr Delegate_6(IntPtr userData1);
  public delegate void Delegate_7(IntPtr userData1, int hostID, IntPtr rmiContext, IntPtr payload, int payloadLength);
  public delegate void Delegate_8(IntPtr userData1, IntPtr errorInfo, IntPtr replyData);
  public delegate void Delegate_9(IntPtr userData1, int memberHostID, int groupHostID, int memberCount, IntPtr customField);
}
public class NativeNetUtil : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a P/Invoke call using the pointer returns, so the
  /// finalizer cannot run during that call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the native object belongs to someone else and Dispose only forgets the pointer.
  /// </summary>
  protected bool swigCMemOwn;

  public NativeNetUtil(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NativeNetUtil obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer instead of the
    // managed side throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

 ~NativeNetUtil() {
    Dispose();
  }

  public virtual void Dispose() {
        // The lock makes concurrent Dispose calls run one at a time. Clearing the ownership flag
        // before deleting and zeroing the handle afterwards make every later call a no-op.
        lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NativeNetUtil(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  internal static int GetIPVersionFromString(string rhs) {
    int ret = ProudNetClientPluginPINVOKE.NativeNetUtil_GetIPVersionFromString(rhs);
    // Native code records exceptions instead of throwing across the boundary. This check rethrows
    // one here and discards ret.
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal static bool IsAddressAny(string address) {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetUtil_IsAddressAny(address);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal static bool IsAddressUnspecified(string address) {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetUtil_IsAddressUnspecified(address);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal static bool IsAddressPhysical(string address) {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetUtil_IsAddressPhysical(address);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal static bool IsAddressLoopback(string address) {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetUtil_IsAddressLoopback(address);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a bare pointer that nothing frees automatically. LocalIPAddresses_Delete is the
  /// matching release, and this call has no pending-exception check.
  /// </summary>
  internal static IntPtr LocalIPAddresses_New() {
    IntPtr ret = ProudNetClientPluginPINVOKE.NativeNetUtil_LocalIPAddresses_New();
    return ret;
  }

  internal static void LocalIPAddresses_Delete(IntPtr ipAddresses) {
    ProudNetClientPluginPINVOKE.NativeNetUtil_LocalIPAddresses_Delete(ipAddresses);
  }

  public static int GetLocalIPAddresseCount(IntPtr p) {
    int ret = ProudNetClientPluginPINVOKE.NativeNetUtil_GetLocalIPAddresseCount(p);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal static string GetLocalIPAddress(IntPtr p, int index) {
    string ret = ProudNetClientPluginPINVOKE.NativeNetUtil_GetLocalIPAddress(p, index);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native object and marks it owned, so Dispose deletes it.
  /// </summary>
  public NativeNetUtil() : this(ProudNetClientPluginPINVOKE.new_NativeNetUtil(), true) {
  }

}
}
