/*
 * Wraps a native network client behind a pointer held in a HandleRef and forwards every call to
 * the interop class ProudNetClientPluginPINVOKE, passing that pointer first and casting HostID and
 * enum values to int on the way in and back on the way out. A wrapper either owns the native
 * client, in which case Dispose or the finalizer deletes it once, or only borrows it, in which
 * case disposal just clears the pointer. Some calls check the interop pending-exception slot after
 * the native call returns and rethrow what they find. Methods that return address, array,
 * statistics or info objects wrap a native pointer in a managed object that is given ownership of
 * it.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;

public class NativeNetClient : IDisposable {
  /// <summary>
  /// The HandleRef names this wrapper as its owner so the garbage collector keeps the wrapper alive
  /// until each interop call that receives the pointer returns. It is replaced by a zero handle on
  /// disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native client. It is cleared before the delete call, so
  /// a repeated Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose frees it. A zero
  /// pointer is accepted and turns Dispose into a no-op.
  /// </summary>
  public NativeNetClient(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the handle to pass to native calls. A null wrapper maps to a zero handle, so native code
  /// receives a null pointer instead of the call throwing here.
  /// </summary>
  public static HandleRef getCPtr(NativeNetClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Lets an owned native client be released even when the caller never disposes the wrapper.
  /// </summary>
  ~NativeNetClient() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance keeps two Dispose calls (for example from different threads) from both
    // seeing a nonzero handle and both deleting.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NativeNetClient(swigCPtr);
        }
        // The handle is cleared whether or not this wrapper owned the object, so later calls pass
        // a null pointer rather than one to a deleted object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer is no longer scheduled, so it cannot release the
      // object a second time.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A zero pointer from native creation yields null rather than a wrapper, so callers must check
  /// the result before use.
  /// </summary>
  internal static NativeNetClient Create(bool cMemoryOwn) {
    IntPtr cPtr = ProudNetClientPluginPINVOKE.NativeNetClient_Create();
    return (cPtr == IntPtr.Zero) ? null : new NativeNetClient(cPtr, cMemoryOwn);
  }

  /// <summary>
  /// Same as Create(bool) with ownership fixed to false, so disposing the returned wrapper leaves
  /// the native client alive.
  /// </summary>
  internal static NativeNetClient Create() {
    IntPtr cPtr = ProudNetClientPluginPINVOKE.NativeNetClient_Create();
    return (cPtr == IntPtr.Zero) ? null : new NativeNetClient(cPtr, false);
  }

  internal void Disconnect() {
    ProudNetClientPluginPINVOKE.NativeNetClient_Disconnect__SWIG_0(swigCPtr);
  }

  internal void Disconnect(DisconnectArgs args) {
    ProudNetClientPluginPINVOKE.NativeNetClient_Disconnect__SWIG_1(swigCPtr, DisconnectArgs.getCPtr(args));
    // An error raised during the native call is stored in the pending-exception slot, and this
    // check rethrows it on the managed side once the native call has returned.
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Int64 GetIndirectServerTimeMs(HostID peerHostID) {
    Int64 ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetIndirectServerTimeMs(swigCPtr, (int)peerHostID);
    return ret;
  }

  public virtual HostID GetLocalHostID() {
    HostID ret = (HostID)ProudNetClientPluginPINVOKE.NativeNetClient_GetLocalHostID(swigCPtr);
    return ret;
  }

  public virtual String GetNatDeviceName() {
    String ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetNatDeviceName(swigCPtr);
    return ret;
  }

  public virtual Int64 GetP2PServerTimeMs(HostID groupHostID) {
    Int64 ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetP2PServerTimeMs(swigCPtr, (int)groupHostID);
    return ret;
  }

  public virtual AddrPort GetLocalUdpSocketAddr(HostID remotePeerID) {
    // The native call returns a pointer to an address object. Passing true gives the AddrPort
    // wrapper ownership, so its disposal frees that native memory; the other AddrPort getters
    // below follow the same pattern.
    AddrPort ret = new AddrPort(ProudNetClientPluginPINVOKE.NativeNetClient_GetLocalUdpSocketAddr(swigCPtr, (int)remotePeerID), true);
    return ret;
  }

  internal bool GetDirectP2PInfo(HostID remotePeerID, DirectP2PInfo outInfo) {
    // outInfo is filled through its native pointer instead of being replaced, and a null outInfo
    // reaches native code as a null pointer.
    bool ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetDirectP2PInfo(swigCPtr, (int)remotePeerID, DirectP2PInfo.getCPtr(outInfo));
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AddrPort GetServerAddrPort() {
    AddrPort ret = new AddrPort(ProudNetClientPluginPINVOKE.NativeNetClient_GetServerAddrPort(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// hostTag is passed to native code as a raw pointer. This wrapper keeps no reference to what it
  /// points to, so keeping that memory valid is up to the caller.
  /// </summary>
  public virtual bool SetHostTag(HostID hostID, IntPtr hostTag) {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetClient_SetHostTag(swigCPtr, (int)hostID, hostTag);
    return ret;
  }

  public virtual Int64 GetServerTimeMs() {
    Int64 ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetServerTimeMs(swigCPtr);
    return ret;
  }

  public virtual Int64 GetServerTimeDiffMs() {
    Int64 ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetServerTimeDiffMs(swigCPtr);
    return ret;
  }

  internal ConnectionState GetServerConnectionState(ServerConnectionState output) {
    // output is filled through its native pointer. The returned int is cast to ConnectionState as
    // it stands, without checking that it is a defined member.
    ConnectionState ret = (ConnectionState)ProudNetClientPluginPINVOKE.NativeNetClient_GetServerConnectionState(swigCPtr, ServerConnectionState.getCPtr(output));
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasServerConnection() {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetClient_HasServerConnection(swigCPtr);
    return ret;
  }

  public virtual bool RestoreUdpSocket(HostID peerID) {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetClient_RestoreUdpSocket(swigCPtr, (int)peerID);
    return ret;
  }

  public virtual void TEST_FallbackUdpToTcp(FallbackMethod mode) {
    ProudNetClientPluginPINVOKE.NativeNetClient_TEST_FallbackUdpToTcp(swigCPtr, (int)mode);
  }

  public virtual void TEST_EnableVirtualSpeedHack(long multipliedSpeed) {
    ProudNetClientPluginPINVOKE.NativeNetClient_TEST_EnableVirtualSpeedHack(swigCPtr, multipliedSpeed);
  }

  public virtual void TEST_SetPacketTruncatePercent(HostType hostType, int percent) {
    ProudNetClientPluginPINVOKE.NativeNetClient_TEST_SetPacketTruncatePercent(swigCPtr, (int)hostType, percent);
  }

  public virtual int GetInternalVersion() {
    int ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetInternalVersion(swigCPtr);
    return ret;
  }

  public virtual int GetMessageMaxLength() {
    int ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetMessageMaxLength(swigCPtr);
    return ret;
  }

  internal AddrPort GetPublicAddress() {
    AddrPort ret = new AddrPort(ProudNetClientPluginPINVOKE.NativeNetClient_GetPublicAddress(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// payload and payloadLength go to native code unchanged, so the memory at payload must stay
  /// valid and must not move until the call returns. rmiContext supplies the send options through
  /// its own native pointer.
  /// </summary>
  internal bool SendUserMessage(HostID remote, NativeRmiContext rmiContext, IntPtr payload, int payloadLength) {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetClient_SendUserMessage(swigCPtr, (int)remote, NativeRmiContext.getCPtr(rmiContext), payload, payloadLength);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ErrorType SetCoalesceIntervalMs(HostID remote, int intervalMs) {
    ErrorType ret = (ErrorType)ProudNetClientPluginPINVOKE.NativeNetClient_SetCoalesceIntervalMs(swigCPtr, (int)remote, intervalMs);
    return ret;
  }

  public virtual ErrorType SetCoalesceIntervalToAuto(HostID remote) {
    ErrorType ret = (ErrorType)ProudNetClientPluginPINVOKE.NativeNetClient_SetCoalesceIntervalToAuto(swigCPtr, (int)remote);
    return ret;
  }

  public virtual AddrPort GetTcpLocalAddr() {
    AddrPort ret = new AddrPort(ProudNetClientPluginPINVOKE.NativeNetClient_GetTcpLocalAddr(swigCPtr), true);
    return ret;
  }

  public virtual AddrPort GetUdpLocalAddr() {
    AddrPort ret = new AddrPort(ProudNetClientPluginPINVOKE.NativeNetClient_GetUdpLocalAddr(swigCPtr), true);
    return ret;
  }

  public virtual String TEST_GetDebugText() {
    String ret = ProudNetClientPluginPINVOKE.NativeNetClient_TEST_GetDebugText(swigCPtr);
    return ret;
  }

  public virtual void TEST_FakeTurnOffSendAndReceive() {
    ProudNetClientPluginPINVOKE.NativeNetClient_TEST_FakeTurnOffSendAndReceive(swigCPtr);
  }

  public virtual void TEST_SetAutoConnectionRecoverySimulatedDelay(int timeMs) {
    ProudNetClientPluginPINVOKE.NativeNetClient_TEST_SetAutoConnectionRecoverySimulatedDelay(swigCPtr, timeMs);
  }

  /// <summary>
  /// enable is passed as a bool, and the native int result is cast to ErrorType as it stands.
  /// </summary>
  internal ErrorType ForceP2PRelay(HostID remotePeerID, bool enable) {
    ErrorType ret = (ErrorType)ProudNetClientPluginPINVOKE.NativeNetClient_ForceP2PRelay(swigCPtr, (int)remotePeerID, enable);
    return ret;
  }

  public void HolsterMoreCallbackUntilNextFrameMove() {
    ProudNetClientPluginPINVOKE.NativeNetClient_HolsterMoreCallbackUntilNextFrameMove(swigCPtr);
  }

  internal void DisconnectAsync() {
    ProudNetClientPluginPINVOKE.NativeNetClient_DisconnectAsync(swigCPtr);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  internal bool Connect(NetConnectionParam param) {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetClient_Connect__SWIG_0(swigCPtr, NetConnectionParam.getCPtr(param));
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the one-argument overload, this one does not check the pending-exception slot, so a
  /// failure shows only in the bool result and in what native code writes into outError.
  /// </summary>
  internal bool Connect(NetConnectionParam param, ErrorInfo outError) {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetClient_Connect__SWIG_1(swigCPtr, NetConnectionParam.getCPtr(param), ErrorInfo.getCPtr(outError));
    return ret;
  }

  public void FrameMove() {
    ProudNetClientPluginPINVOKE.NativeNetClient_FrameMove__SWIG_0(swigCPtr);
    // An exception raised inside the native frame processing is rethrown here, after the native
    // call has returned.
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  public void FrameMove(int maxWaitTime, FrameMoveResult result) {
    // maxWaitTime is passed through as given, and result is filled through its native pointer.
    ProudNetClientPluginPINVOKE.NativeNetClient_FrameMove__SWIG_1(swigCPtr, maxWaitTime, FrameMoveResult.getCPtr(result));
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  public NativeHostIDArray GetGroupMembers(HostID groupHostID) {
    // The returned NativeHostIDArray owns its native array (true), so disposing it frees that
    // memory without waiting for finalization. The other wrapped results below are created the
    // same way.
    NativeHostIDArray ret = new NativeHostIDArray(ProudNetClientPluginPINVOKE.NativeNetClient_GetGroupMembers(swigCPtr, (int)groupHostID), true);
    return ret;
  }

  public NativeHostIDArray GetLocalJoinedP2PGroups() {
    NativeHostIDArray ret = new NativeHostIDArray(ProudNetClientPluginPINVOKE.NativeNetClient_GetLocalJoinedP2PGroups(swigCPtr), true);
    return ret;
  }

  public NetClientStats GetStats() {
    NetClientStats ret = new NetClientStats(ProudNetClientPluginPINVOKE.NativeNetClient_GetStats(swigCPtr), true);
    return ret;
  }

  public NetPeerInfo GetPeerInfo(HostID peerHostID) {
    NetPeerInfo ret = new NetPeerInfo(ProudNetClientPluginPINVOKE.NativeNetClient_GetPeerInfo(swigCPtr, (int)peerHostID), true);
    return ret;
  }

  public DirectP2PInfo InvalidateUdpSocket(HostID peerID) {
    // The result wrapper owns the native DirectP2PInfo it receives. This differs from
    // GetDirectP2PInfo, which writes into an object the caller already holds.
    DirectP2PInfo ret = new DirectP2PInfo(ProudNetClientPluginPINVOKE.NativeNetClient_InvalidateUdpSocket(swigCPtr, (int)peerID), true);
    return ret;
  }

  public ReliableUdpHostStats GetPeerReliableUdpStats(HostID peerID) {
    ReliableUdpHostStats ret = new ReliableUdpHostStats(ProudNetClientPluginPINVOKE.NativeNetClient_GetPeerReliableUdpStats(swigCPtr, (int)peerID), true);
    return ret;
  }

  public bool IsLocalHostBehindNat() {
    bool ret = ProudNetClientPluginPINVOKE.NativeNetClient_IsLocalHostBehindNat(swigCPtr);
    return ret;
  }

  public SocketInfo GetSocketInfo(HostID remoteHostID) {
    SocketInfo ret = new SocketInfo(ProudNetClientPluginPINVOKE.NativeNetClient_GetSocketInfo(swigCPtr, (int)remoteHostID), true);
    return ret;
  }

  public int GetUnreliableMessagingLossRatioPercent(HostID remotePeerID) {
    int ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetUnreliableMessagingLossRatioPercent(swigCPtr, (int)remotePeerID);
    return ret;
  }

  public ErrorType GetUnreliableMessagingLossRatioPercentErrorType(HostID remotePeerID) {
    ErrorType ret = (ErrorType)ProudNetClientPluginPINVOKE.NativeNetClient_GetUnreliableMessagingLossRatioPercentErrorType(swigCPtr, (int)remotePeerID);
    return ret;
  }

  public void SetEventSink(IntPtr obj) {
    // obj is a raw native pointer. The wrapper stores no reference to it, so the caller is
    // responsible for keeping the target alive while the client can use it; AttachProxy and
    // AttachStub take their pointers the same way.
    ProudNetClientPluginPINVOKE.NativeNetClient_SetEventSink(swigCPtr, obj);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AttachProxy(IntPtr obj) {
    ProudNetClientPluginPINVOKE.NativeNetClient_AttachProxy(swigCPtr, obj);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AttachStub(IntPtr obj) {
    ProudNetClientPluginPINVOKE.NativeNetClient_AttachStub(swigCPtr, obj);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  internal int GetLastUnreliablePingMs(HostID remoteHostID) {
    int ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetLastUnreliablePingMs(swigCPtr, (int)remoteHostID);
    return ret;
  }

  /// <summary>
  /// Each Ms and Sec pair calls its own native entry point, so the seconds value is not computed
  /// from the milliseconds value on the managed side.
  /// </summary>
  internal double GetLastUnreliablePingSec(HostID remoteHostID) {
    double ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetLastUnreliablePingSec(swigCPtr, (int)remoteHostID);
    return ret;
  }

  internal int GetLastReliablePingMs(HostID remoteHostID) {
    int ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetLastReliablePingMs(swigCPtr, (int)remoteHostID);
    return ret;
  }

  internal double GetLastReliablePingSec(HostID remoteHostID) {
    double ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetLastReliablePingSec(swigCPtr, (int)remoteHostID);
    return ret;
  }

  internal int GetRecentReliablePingMs(HostID remoteHostID) {
    int ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetRecentReliablePingMs(swigCPtr, (int)remoteHostID);
    return ret;
  }

  internal double GetRecentReliablePingSec(HostID remoteHostID) {
    double ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetRecentReliablePingSec(swigCPtr, (int)remoteHostID);
    return ret;
  }

  internal int GetRecentUnreliablePingMs(HostID remoteHostID) {
    int ret = ProudNetClientPluginPINVOKE.NativeNetClient_GetRecentUnreliablePingMs(swigCPtr, (int)remoteHostID);
    return ret;
  }

}

}
