/*
 * Wraps a native client statistics object. It adds peer count, server UDP state, direct P2P peer
 * count and send queue byte totals to the core traffic counters. Every property reads or writes
 * the native field on each access, so values are live rather than cached. This class keeps its own
 * handle, while the base class keeps a second handle made by upcasting the same pointer, and
 * disposal must clear both.
 */
namespace Nettention.Proud {

using System;
using System.Runtime.InteropServices;

public class NetClientStats : NetCoreStats {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, so base members address the core part of the same native
  /// object this class points to.
  /// </summary>
  public NetClientStats(IntPtr cPtr, bool cMemoryOwn) : base(ProudNetClientPluginPINVOKE.NetClientStats_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NetClientStats obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NetClientStats() {
    Dispose();
  }

  /// <summary>
  /// Deleting here clears the inherited ownership flag first. The later base.Dispose call then
  /// finds it false and only zeroes its own handle, rather than deleting the native object a second
  /// time.
  /// </summary>
  override public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NetClientStats(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public uint remotePeerCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientStats_remotePeerCount_set(swigCPtr, value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientStats_remotePeerCount_get(swigCPtr);
      return ret;
    } 
  }

  public bool serverUdpEnabled {
    set {
      ProudNetClientPluginPINVOKE.NetClientStats_serverUdpEnabled_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientStats_serverUdpEnabled_get(swigCPtr);
      return ret;
    } 
  }

  public uint directP2PEnabledPeerCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientStats_directP2PEnabledPeerCount_set(swigCPtr, value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientStats_directP2PEnabledPeerCount_get(swigCPtr);
      return ret;
    } 
  }

  public uint m_sendQueueTotalBytes {
    set {
      ProudNetClientPluginPINVOKE.NetClientStats_m_sendQueueTotalBytes_set(swigCPtr, value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientStats_m_sendQueueTotalBytes_get(swigCPtr);
      return ret;
    } 
  }

  public uint m_sendQueueTcpTotalBytes {
    set {
      ProudNetClientPluginPINVOKE.NetClientStats_m_sendQueueTcpTotalBytes_set(swigCPtr, value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientStats_m_sendQueueTcpTotalBytes_get(swigCPtr);
      return ret;
    } 
  }

  public uint m_sendQueueUdpTotalBytes {
    set {
      ProudNetClientPluginPINVOKE.NetClientStats_m_sendQueueUdpTotalBytes_set(swigCPtr, value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientStats_m_sendQueueUdpTotalBytes_get(swigCPtr);
      return ret;
    } 
  }

  public NetClientStats() : this(ProudNetClientPluginPINVOKE.new_NetClientStats(), true) {
  }

}

}
