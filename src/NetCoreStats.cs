/*
 * Wraps a native object holding cumulative traffic counters: message counts and byte totals for
 * TCP, UDP and WebSocket, in both directions. Each property reads or writes the native field
 * directly, so a setter can overwrite a live counter. The four GetTotal methods ask the native
 * object for aggregate figures rather than summing the managed properties. The class is also the
 * base for client statistics, which shares the ownership flag and relies on it during disposal.
 */
namespace Nettention.Proud {

using System;
using System.Runtime.InteropServices;

public class NetCoreStats : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected because a derived wrapper clears it when it deletes the native object. This class's
  /// Dispose then does not delete the same object again.
  /// </summary>
  protected bool swigCMemOwn;

  public NetCoreStats(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so native calls receive a null pointer instead of the access
  /// throwing.
  /// </summary>
  public static HandleRef getCPtr(NetCoreStats obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NetCoreStats() {
    Dispose();
  }

  /// <summary>
  /// Virtual so a derived wrapper can free its own handle first and then call this method. When the
  /// ownership flag is already cleared, this only zeroes the handle. Suppressing finalization stops
  /// the finalizer from running Dispose again after an explicit call.
  /// </summary>
  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NetCoreStats(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ulong totalTcpReceiveCount {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_totalTcpReceiveCount_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_totalTcpReceiveCount_get(swigCPtr);
      return ret;
    } 
  }

  public ulong totalTcpReceiveBytes {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_totalTcpReceiveBytes_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_totalTcpReceiveBytes_get(swigCPtr);
      return ret;
    } 
  }

  public ulong totalTcpSendCount {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_totalTcpSendCount_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_totalTcpSendCount_get(swigCPtr);
      return ret;
    } 
  }

  public ulong totalTcpSendBytes {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_totalTcpSendBytes_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_totalTcpSendBytes_get(swigCPtr);
      return ret;
    } 
  }

  public ulong totalUdpReceiveCount {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_totalUdpReceiveCount_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_totalUdpReceiveCount_get(swigCPtr);
      return ret;
    } 
  }

  public ulong totalUdpReceiveBytes {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_totalUdpReceiveBytes_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_totalUdpReceiveBytes_get(swigCPtr);
      return ret;
    } 
  }

  public ulong totalUdpSendCount {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_totalUdpSendCount_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_totalUdpSendCount_get(swigCPtr);
      return ret;
    } 
  }

  public ulong totalUdpSendBytes {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_totalUdpSendBytes_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_totalUdpSendBytes_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The WebSocket counters carry an m_ prefix but are read and written the same way as the TCP and
  /// UDP ones.
  /// </summary>
  public ulong m_totalWebSocketReceiveCount {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_m_totalWebSocketReceiveCount_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_m_totalWebSocketReceiveCount_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_totalWebSocketReceiveBytes {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_m_totalWebSocketReceiveBytes_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_m_totalWebSocketReceiveBytes_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_totalWebSocketSendCount {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_m_totalWebSocketSendCount_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_m_totalWebSocketSendCount_get(swigCPtr);
      return ret;
    } 
  }

  public ulong m_totalWebSocketSendBytes {
    set {
      ProudNetClientPluginPINVOKE.NetCoreStats_m_totalWebSocketSendBytes_set(swigCPtr, value);
    } 
    get {
      ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_m_totalWebSocketSendBytes_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each GetTotal call queries the native object at call time; the wrapper caches no result.
  /// </summary>
  public ulong GetTotalReceiveBytes() {
    ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_GetTotalReceiveBytes(swigCPtr);
    return ret;
  }

  public ulong GetTotalSendCount() {
    ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_GetTotalSendCount(swigCPtr);
    return ret;
  }

  public ulong GetTotalReceiveCount() {
    ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_GetTotalReceiveCount(swigCPtr);
    return ret;
  }

  public ulong GetTotalSendBytes() {
    ulong ret = ProudNetClientPluginPINVOKE.NetCoreStats_GetTotalSendBytes(swigCPtr);
    return ret;
  }

}

}
