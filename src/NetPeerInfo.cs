/*
 * Wraps a native record describing one peer: its host ID, UDP addresses, relay and NAT flags,
 * ping, send queue size, frame rate, UDP send counts, receive speed and joined groups. Properties
 * forward every read and write to the native object, and address fields come back as non-owning
 * wrappers. The joined group list stays private in native form. It is exposed only as a managed
 * copy built by GetJoinedP2PGroups.
 */
namespace Nettention.Proud {

using System;
using System.Runtime.InteropServices;

public class NetPeerInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NetPeerInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NetPeerInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NetPeerInfo() {
    Dispose();
  }

  /// <summary>
  /// Deletes the native record only when owned, then zeroes the handle so later property calls pass
  /// a null pointer. The lock serializes concurrent calls.
  /// </summary>
  virtual public void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NetPeerInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public AddrPort udpAddrFromServer {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_udpAddrFromServer_set(swigCPtr, AddrPort.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.NetPeerInfo_udpAddrFromServer_get(swigCPtr);
      // A zero pointer yields null. Otherwise the returned AddrPort does not own its memory, so
      // disposing it leaves the native field in place.
      return (cPtr == IntPtr.Zero) ? null : new AddrPort(cPtr, false);
    } 
  }

  public AddrPort udpAddrInternal {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_udpAddrInternal_set(swigCPtr, AddrPort.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.NetPeerInfo_udpAddrInternal_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new AddrPort(cPtr, false);
    } 
  }

  public HostID hostID {
    set {
      // HostID crosses the boundary as an int and is cast back unchecked.
      ProudNetClientPluginPINVOKE.NetPeerInfo_hostID_set(swigCPtr, (int)value);
    } 
    get {
      HostID ret = (HostID)ProudNetClientPluginPINVOKE.NetPeerInfo_hostID_get(swigCPtr);
      return ret;
    } 
  }

  public bool relayedP2P {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_relayedP2P_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetPeerInfo_relayedP2P_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Each get builds a fresh non-owning wrapper over the native array, so outside code reads it
  /// only through GetJoinedP2PGroups.
  /// </summary>
  private NativeHostIDArray joinedP2PGroups {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_joinedP2PGroups_set(swigCPtr, NativeHostIDArray.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.NetPeerInfo_joinedP2PGroups_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new NativeHostIDArray(cPtr, false);
    } 
  }

  public bool isBehindNat {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_isBehindNat_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetPeerInfo_isBehindNat_get(swigCPtr);
      return ret;
    } 
  }

  public int recentPingMs {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_recentPingMs_set(swigCPtr, value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetPeerInfo_recentPingMs_get(swigCPtr);
      return ret;
    } 
  }

  public int sendQueuedAmountInBytes {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_sendQueuedAmountInBytes_set(swigCPtr, value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetPeerInfo_sendQueuedAmountInBytes_get(swigCPtr);
      return ret;
    } 
  }

  public double directP2PPeerFrameRate {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_directP2PPeerFrameRate_set(swigCPtr, value);
    } 
    get {
      double ret = ProudNetClientPluginPINVOKE.NetPeerInfo_directP2PPeerFrameRate_get(swigCPtr);
      return ret;
    } 
  }

  public uint toRemotePeerSendUdpMessageTrialCount {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_toRemotePeerSendUdpMessageTrialCount_set(swigCPtr, value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetPeerInfo_toRemotePeerSendUdpMessageTrialCount_get(swigCPtr);
      return ret;
    } 
  }

  public uint toRemotePeerSendUdpMessageSuccessCount {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_toRemotePeerSendUdpMessageSuccessCount_set(swigCPtr, value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetPeerInfo_toRemotePeerSendUdpMessageSuccessCount_get(swigCPtr);
      return ret;
    } 
  }

  public long unreliableMessageReceiveSpeed {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_unreliableMessageReceiveSpeed_set(swigCPtr, value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetPeerInfo_unreliableMessageReceiveSpeed_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Returns null, not an empty array, when the native count is zero. Every use of joinedP2PGroups
  /// re-reads the native pointer and wraps it again. For three groups that is one read for the
  /// count plus one per element, four wrappers in all, each copying one HostID into the new managed
  /// array.
  /// </summary>
  public HostIDArray GetJoinedP2PGroups() {
    int length = joinedP2PGroups.GetCount();
    if (length == 0) return null;
    
    HostIDArray hostIDArray = new HostIDArray();
    
    for(int i=0; i<length; ++i)
    {
      hostIDArray.Add(joinedP2PGroups.At(i));
    }
    
    return hostIDArray;
  }

  public NetPeerInfo() : this(ProudNetClientPluginPINVOKE.new_NetPeerInfo(), true) {
  }

  /// <summary>
  /// An overload taking a flag, not an override of object.ToString. The text comes from the native
  /// object, with atServer passed through unchanged.
  /// </summary>
  public string ToString(bool atServer) {
    string ret = ProudNetClientPluginPINVOKE.NetPeerInfo_ToString(swigCPtr, atServer);
    return ret;
  }

  public long m_udpSendDataTotalBytes {
    set {
      ProudNetClientPluginPINVOKE.NetPeerInfo_m_udpSendDataTotalBytes_set(swigCPtr, value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetPeerInfo_m_udpSendDataTotalBytes_get(swigCPtr);
      return ret;
    } 
  }

}

}
