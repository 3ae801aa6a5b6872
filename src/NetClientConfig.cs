/*
 * Exposes a large set of network client settings to C# by forwarding every static property, static
 * method and static readonly field to a matching call on ProudNetClientPluginPINVOKE. The C# side
 * stores none of the property values, so each get re-reads the value through a call and each set
 * writes it through one. The class also wraps one pointer in a HandleRef together with an
 * ownership flag. The parameterless constructor creates the pointed-to object and owns it, the
 * two-argument constructor adopts a pointer with whatever ownership the caller states, and
 * Dispose, also run from the finalizer, deletes the object only when owned. None of the static
 * members use that pointer, so settings read or written through them behave the same whether or
 * not an instance exists or has been disposed. The five static readonly fields at the end are the
 * exception to re-reading: they are fetched once and then kept.
 */
namespace Nettention.Proud {
 using System;
 using System.Runtime.InteropServices;

/// <summary>
/// Implements IDisposable so callers can release the owned object at a known point instead of
/// waiting for the finalizer. Dispose is virtual, so a subclass can add its own cleanup, and the
/// swigCMemOwn flag is protected so a subclass can read it.
/// </summary>
public class NetClientConfig : IDisposable {
  /// <summary>
  /// Pairs the raw pointer with this wrapper. Passing a HandleRef to an interop call keeps the
  /// wrapper reachable until the call returns, so the finalizer cannot delete the object in the
  /// middle of that call. Dispose resets this field to a zero handle, and after that it stays zero.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper is responsible for deleting the pointed-to object. Dispose clears
  /// it before calling delete_NetClientConfig, so the delete runs at most once per wrapper even if
  /// Dispose is entered again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing pointer without creating or copying anything. With cMemoryOwn false the
  /// wrapper never deletes the object, so whoever does own it must keep it alive while this wrapper
  /// is in use. IntPtr.Zero is accepted here; Dispose then skips the delete and only suppresses
  /// finalization.
  /// </summary>
  public NetClientConfig(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null reference reaches an interop call as a
  /// null pointer instead of throwing. A disposed wrapper likewise yields the zeroed handle rather
  /// than its old pointer. Apart from that, the handle is returned as stored.
  /// </summary>
  public static HandleRef getCPtr(NetClientConfig obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It reuses
  /// Dispose, so an owned object is still deleted even when the caller forgot to dispose. It runs
  /// on the finalizer thread, which is why Dispose takes a lock.
  /// </summary>
  ~NetClientConfig() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on this serializes a Dispose from user code with one from another thread or from the
    // finalizer. The check, delete and reset sequence below therefore completes once before any
    // second caller sees the handle.
    lock(this) {
      // A zero handle means the wrapper was already disposed or was built around IntPtr.Zero. In
      // that case the whole block is skipped and a repeated Dispose does nothing more than
      // suppress finalization.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, not after. If delete_NetClientConfig
          // throws, a later Dispose will not try to delete the same object a second time.
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NetClientConfig(swigCPtr);
        }
        // The handle is zeroed for borrowed pointers too. After Dispose, getCPtr then returns a
        // null pointer instead of one this wrapper no longer tracks.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This call is reached on every path, including repeat calls and a wrapper built around
      // IntPtr.Zero. The finalizer therefore never runs after an explicit Dispose.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Like every static property that follows, the getter and setter each make exactly one call,
  /// with no caching and no range check in C#. Any clamping or rejection happens only in the called
  /// method, so read the value back to see what actually took effect.
  /// </summary>
  public static int UdpIssueRecvLength {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UdpIssueRecvLength_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_UdpIssueRecvLength_get();
      return ret;
    } 
  }

  /// <summary>
  /// UdpRecvBufferLength has Client, Server and ServerStaticAssigned variants. This wrapper links
  /// nothing between them: each variant has its own pair of calls, and writing one does not touch
  /// the others here.
  /// </summary>
  public static int UdpRecvBufferLength_Client {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UdpRecvBufferLength_Client_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_UdpRecvBufferLength_Client_get();
      return ret;
    } 
  }

  public static int UdpRecvBufferLength_Server {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UdpRecvBufferLength_Server_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_UdpRecvBufferLength_Server_get();
      return ret;
    } 
  }

  public static int UdpRecvBufferLength_ServerStaticAssigned {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UdpRecvBufferLength_ServerStaticAssigned_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_UdpRecvBufferLength_ServerStaticAssigned_get();
      return ret;
    } 
  }

  /// <summary>
  /// TcpIssueRecvLength and TcpRecvBufferLength are separate ints. Nothing in C# requires one to be
  /// smaller than the other, and any int, including 0 or a negative number, is passed through
  /// unchanged.
  /// </summary>
  public static int TcpIssueRecvLength {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_TcpIssueRecvLength_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_TcpIssueRecvLength_get();
      return ret;
    } 
  }

  public static int TcpRecvBufferLength {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_TcpRecvBufferLength_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_TcpRecvBufferLength_get();
      return ret;
    } 
  }

  /// <summary>
  /// All the buffer lengths in this group are int. The largest value they can carry is 2147483647;
  /// a long would need an explicit cast, and an unchecked cast would wrap before the value reaches
  /// the call.
  /// </summary>
  public static int TcpSendBufferLength {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_TcpSendBufferLength_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_TcpSendBufferLength_get();
      return ret;
    } 
  }

  /// <summary>
  /// The send-buffer variants for Client, Server and ServerStaticAssigned mirror the receive-buffer
  /// variants above. Each is still an independent setting with its own calls.
  /// </summary>
  public static int UdpSendBufferLength_Client {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UdpSendBufferLength_Client_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_UdpSendBufferLength_Client_get();
      return ret;
    } 
  }

  public static int UdpSendBufferLength_Server {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UdpSendBufferLength_Server_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_UdpSendBufferLength_Server_get();
      return ret;
    } 
  }

  public static int UdpSendBufferLength_ServerStaticAssigned {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UdpSendBufferLength_ServerStaticAssigned_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_UdpSendBufferLength_ServerStaticAssigned_get();
      return ret;
    } 
  }

  /// <summary>
  /// This bool goes to the call as is. How it is marshalled depends on the declaration in
  /// ProudNetClientPluginPINVOKE, not on this property.
  /// </summary>
  public static bool EnableSocketTcpKeepAliveOption {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableSocketTcpKeepAliveOption_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableSocketTcpKeepAliveOption_get();
      return ret;
    } 
  }

  /// <summary>
  /// The _Real and _ForDummyTest heartbeat intervals are two separate long settings with separate
  /// calls. Nothing in this wrapper chooses between them or keeps them in step.
  /// </summary>
  public static long ReliableUdpHeartbeatIntervalMs_Real {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ReliableUdpHeartbeatIntervalMs_Real_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ReliableUdpHeartbeatIntervalMs_Real_get();
      return ret;
    } 
  }

  public static long ReliableUdpHeartbeatIntervalMs_ForDummyTest {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ReliableUdpHeartbeatIntervalMs_ForDummyTest_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ReliableUdpHeartbeatIntervalMs_ForDummyTest_get();
      return ret;
    } 
  }

  public static long TcpSocketConnectTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_TcpSocketConnectTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_TcpSocketConnectTimeoutMs_get();
      return ret;
    } 
  }

  public static long ClientConnectServerTimeoutTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ClientConnectServerTimeoutTimeMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ClientConnectServerTimeoutTimeMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// DefaultConnectionTimeoutMs, MinConnectionTimeoutMs and MaxConnectionTimeoutMs are each set on
  /// their own. Nothing here keeps min &lt;= default &lt;= max, so writing them in any order never
  /// fails in C#, even while the three values are briefly out of order.
  /// </summary>
  public static long DefaultConnectionTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_DefaultConnectionTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_DefaultConnectionTimeoutMs_get();
      return ret;
    } 
  }

  public static long MinConnectionTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MinConnectionTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_MinConnectionTimeoutMs_get();
      return ret;
    } 
  }

  public static long MaxConnectionTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MaxConnectionTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_MaxConnectionTimeoutMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// This property is uint. A negative int cannot be assigned without an explicit cast; for
  /// example, unchecked((uint)-1) becomes 4294967295 and is passed through as that value.
  /// </summary>
  public static uint WaitCompletionTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_WaitCompletionTimeoutMs_set(value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientConfig_WaitCompletionTimeoutMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// HeartbeatIntervalMs is uint, while the holepunch intervals below are long. Arithmetic that
  /// mixes them promotes the uint to long; for example, 1000u + 500L gives 1500L with no overflow.
  /// </summary>
  public static uint HeartbeatIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_HeartbeatIntervalMs_set(value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientConfig_HeartbeatIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// GarbageCollectIntervalMs is another uint setting. Setting 0 is legal in C#, and what an
  /// interval of zero means is decided only by the called side.
  /// </summary>
  public static uint GarbageCollectIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_GarbageCollectIntervalMs_set(value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientConfig_GarbageCollectIntervalMs_get();
      return ret;
    } 
  }

  public static long ServerHolepunchIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ServerHolepunchIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ServerHolepunchIntervalMs_get();
      return ret;
    } 
  }

  public static long UdpHolepunchIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UdpHolepunchIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_UdpHolepunchIntervalMs_get();
      return ret;
    } 
  }

  public static long ServerUdpRepunchIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ServerUdpRepunchIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ServerUdpRepunchIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// The repunch and holepunch trial counts are plain ints. The wrapper does not reject 0 or
  /// negative counts; any such limit is enforced only by the called method.
  /// </summary>
  public static int ServerUdpRepunchMaxTrialCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ServerUdpRepunchMaxTrialCount_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_ServerUdpRepunchMaxTrialCount_get();
      return ret;
    } 
  }

  public static int ServerUdpHolepunchMaxTrialCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ServerUdpHolepunchMaxTrialCount_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_ServerUdpHolepunchMaxTrialCount_get();
      return ret;
    } 
  }

  public static long P2PHolepunchIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_P2PHolepunchIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_P2PHolepunchIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// P2PShotgunStartTurn and P2PHolepunchMaxTurnCount are independent. No check here keeps the
  /// start turn below the max turn count.
  /// </summary>
  public static int P2PShotgunStartTurn {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_P2PShotgunStartTurn_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_P2PShotgunStartTurn_get();
      return ret;
    } 
  }

  public static int P2PHolepunchMaxTurnCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_P2PHolepunchMaxTurnCount_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_P2PHolepunchMaxTurnCount_get();
      return ret;
    } 
  }

  public static long PurgeTooOldUnmatureClientTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_PurgeTooOldUnmatureClientTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_PurgeTooOldUnmatureClientTimeoutMs_get();
      return ret;
    } 
  }

  public static long PurgeTooOldAddMemberAckTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_PurgeTooOldAddMemberAckTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_PurgeTooOldAddMemberAckTimeoutMs_get();
      return ret;
    } 
  }

  public static long DisposeGarbagedHostsTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_DisposeGarbagedHostsTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_DisposeGarbagedHostsTimeoutMs_get();
      return ret;
    } 
  }

  public static long RemoveTooOldUdpSendPacketQueueTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_RemoveTooOldUdpSendPacketQueueTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_RemoveTooOldUdpSendPacketQueueTimeoutMs_get();
      return ret;
    } 
  }

  public static long AssembleFraggedPacketTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_AssembleFraggedPacketTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_AssembleFraggedPacketTimeoutMs_get();
      return ret;
    } 
  }

  public static bool EnablePacketDefragWarning {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnablePacketDefragWarning_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnablePacketDefragWarning_get();
      return ret;
    } 
  }

  /// <summary>
  /// This is a method with no setter, so its value is read-only from C#. Each call queries again
  /// and nothing is cached.
  /// </summary>
  public static long GetP2PHolepunchEndTimeMs() {
    long ret = ProudNetClientPluginPINVOKE.NetClientConfig_GetP2PHolepunchEndTimeMs();
    return ret;
  }

  /// <summary>
  /// ShotgunTrialCount and ShotgunRange are separate int settings, neither validated in C#.
  /// </summary>
  public static int ShotgunTrialCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ShotgunTrialCount_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_ShotgunTrialCount_get();
      return ret;
    } 
  }

  public static int ShotgunRange {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ShotgunRange_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_ShotgunRange_get();
      return ret;
    } 
  }

  public static long UnreliablePingIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UnreliablePingIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_UnreliablePingIntervalMs_get();
      return ret;
    } 
  }

  public static long ReliablePingIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ReliablePingIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ReliablePingIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// The flag and ReportRealUdpCountIntervalMs below are not linked in this wrapper. Setting the
  /// interval does not change the flag, and the reverse is also true.
  /// </summary>
  public static bool UseReportRealUdpCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UseReportRealUdpCount_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_UseReportRealUdpCount_get();
      return ret;
    } 
  }

  public static long ReportRealUdpCountIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ReportRealUdpCountIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ReportRealUdpCountIntervalMs_get();
      return ret;
    } 
  }

  public static uint LanClientHeartbeatIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_LanClientHeartbeatIntervalMs_set(value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientConfig_LanClientHeartbeatIntervalMs_get();
      return ret;
    } 
  }

  public static long LanPeerConnectPeerTimeoutTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_LanPeerConnectPeerTimeoutTimeMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_LanPeerConnectPeerTimeoutTimeMs_get();
      return ret;
    } 
  }

  public static long PurgeTooOldJoiningTimeOutIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_PurgeTooOldJoiningTimeOutIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_PurgeTooOldJoiningTimeOutIntervalMs_get();
      return ret;
    } 
  }

  public static long RemoveLookaheadMessageTimeoutIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_RemoveLookaheadMessageTimeoutIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_RemoveLookaheadMessageTimeoutIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// RecyclePairReuseTimeMs is int, while GarbageTooOldRecyclableUdpSocketsIntervalMs just below is
  /// long. A value above 2147483647 fits only the second.
  /// </summary>
  public static int RecyclePairReuseTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_RecyclePairReuseTimeMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_RecyclePairReuseTimeMs_get();
      return ret;
    } 
  }

  public static long GarbageTooOldRecyclableUdpSocketsIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_GarbageTooOldRecyclableUdpSocketsIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_GarbageTooOldRecyclableUdpSocketsIntervalMs_get();
      return ret;
    } 
  }

  public static int ServerUdpSocketLatentCloseMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ServerUdpSocketLatentCloseMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_ServerUdpSocketLatentCloseMs_get();
      return ret;
    } 
  }

  public static long TcpInDangerThresholdMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_TcpInDangerThresholdMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_TcpInDangerThresholdMs_get();
      return ret;
    } 
  }

  public static long TcpUnstableDetectionWaitTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_TcpUnstableDetectionWaitTimeMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_TcpUnstableDetectionWaitTimeMs_get();
      return ret;
    } 
  }

  public static long PauseUdpSendDurationOnTcpInDangerMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_PauseUdpSendDurationOnTcpInDangerMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_PauseUdpSendDurationOnTcpInDangerMs_get();
      return ret;
    } 
  }

  public static long RecentAssemblyingPacketIDsClearIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_RecentAssemblyingPacketIDsClearIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_RecentAssemblyingPacketIDsClearIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// This setting is int, but AutoConnectionRecoveryTimeoutMinTimeMs below is long. Comparing the
  /// two widens the int to long, and nothing here keeps the timeout at or above the minimum.
  /// </summary>
  public static int AutoConnectionRecoveryTimeoutTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_AutoConnectionRecoveryTimeoutTimeMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_AutoConnectionRecoveryTimeoutTimeMs_get();
      return ret;
    } 
  }

  public static long AutoConnectionRecoveryTimeoutMinTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_AutoConnectionRecoveryTimeoutMinTimeMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_AutoConnectionRecoveryTimeoutMinTimeMs_get();
      return ret;
    } 
  }

  public static int EveryRemoteIssueSendOnNeedIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EveryRemoteIssueSendOnNeedIntervalMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_EveryRemoteIssueSendOnNeedIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// GetFallbackServerUdpToTcpTimeoutMs and GetFallbackP2PUdpToTcpTimeoutMs are read-only. Each
  /// call makes one query and returns its long result unchanged.
  /// </summary>
  public static long GetFallbackServerUdpToTcpTimeoutMs() {
    long ret = ProudNetClientPluginPINVOKE.NetClientConfig_GetFallbackServerUdpToTcpTimeoutMs();
    return ret;
  }

  public static long GetFallbackP2PUdpToTcpTimeoutMs() {
    long ret = ProudNetClientPluginPINVOKE.NetClientConfig_GetFallbackP2PUdpToTcpTimeoutMs();
    return ret;
  }

  public static int DefaultNoPingTimeoutTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_DefaultNoPingTimeoutTimeMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_DefaultNoPingTimeoutTimeMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// The name ends in Percent, but the int is not limited to 0..100 in C#. For example, 150 is
  /// passed through unchanged.
  /// </summary>
  public static int LagLinearProgrammingFactorPercent {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_LagLinearProgrammingFactorPercent_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_LagLinearProgrammingFactorPercent_get();
      return ret;
    } 
  }

  public static int StreamGrowBy {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_StreamGrowBy_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_StreamGrowBy_get();
      return ret;
    } 
  }

  /// <summary>
  /// Both internal version numbers are settable ints with the same pass-through. Unlike GetVersion
  /// below, they are numbers rather than strings.
  /// </summary>
  public static int InternalNetVersion {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_InternalNetVersion_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_InternalNetVersion_get();
      return ret;
    } 
  }

  public static int InternalLanVersion {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_InternalLanVersion_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_InternalLanVersion_get();
      return ret;
    } 
  }

  /// <summary>
  /// Returns whatever string the call produces, without caching or parsing it, so a new query is
  /// made on every call.
  /// </summary>
  public static string GetVersion() {
    string ret = ProudNetClientPluginPINVOKE.NetClientConfig_GetVersion();
    return ret;
  }

  public static int MtuLength {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MtuLength_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_MtuLength_get();
      return ret;
    } 
  }

  public static long ElectSuperPeerIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ElectSuperPeerIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ElectSuperPeerIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// MessageMaxLength can change at any time, but MessageMinLength near the end is read once and
  /// kept. Code that compares the two sees a live maximum against a fixed minimum.
  /// </summary>
  public static int MessageMaxLength {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MessageMaxLength_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_MessageMaxLength_get();
      return ret;
    } 
  }

  public static long DefaultGracefulDisconnectTimeoutMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_DefaultGracefulDisconnectTimeoutMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_DefaultGracefulDisconnectTimeoutMs_get();
      return ret;
    } 
  }

  public static int MaxS2CMulticastRouteCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MaxS2CMulticastRouteCount_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_MaxS2CMulticastRouteCount_get();
      return ret;
    } 
  }

  public static int UnreliableS2CRoutedMulticastMaxPingDefaultMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UnreliableS2CRoutedMulticastMaxPingDefaultMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_UnreliableS2CRoutedMulticastMaxPingDefaultMs_get();
      return ret;
    } 
  }

  public static bool ForceCompressedRelayDestListOnly {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ForceCompressedRelayDestListOnly_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_ForceCompressedRelayDestListOnly_get();
      return ret;
    } 
  }

  public static bool EnableSpeedHackDetectorByDefault {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableSpeedHackDetectorByDefault_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableSpeedHackDetectorByDefault_get();
      return ret;
    } 
  }

  public static bool EnableMessagePriority {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableMessagePriority_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableMessagePriority_get();
      return ret;
    } 
  }

  public static long SpeedHackDetectorPingIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_SpeedHackDetectorPingIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_SpeedHackDetectorPingIntervalMs_get();
      return ret;
    } 
  }

  public static int DefaultMaxDirectP2PMulticastCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_DefaultMaxDirectP2PMulticastCount_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_DefaultMaxDirectP2PMulticastCount_get();
      return ret;
    } 
  }

  public static bool UpnpDetectNatDeviceByDefault {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UpnpDetectNatDeviceByDefault_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_UpnpDetectNatDeviceByDefault_get();
      return ret;
    } 
  }

  public static bool UpnpTcpAddPortMappingByDefault {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UpnpTcpAddPortMappingByDefault_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_UpnpTcpAddPortMappingByDefault_get();
      return ret;
    } 
  }

  public static long MeasureClientSendSpeedIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MeasureClientSendSpeedIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_MeasureClientSendSpeedIntervalMs_get();
      return ret;
    } 
  }

  public static long MeasureSendSpeedDurationMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MeasureSendSpeedDurationMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_MeasureSendSpeedDurationMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// The only enum-typed setting. It crosses the call boundary as an int in both directions.
  /// </summary>
  public static DirectP2PStartCondition DefaultDirectP2PStartCondition {
    set {
      // (int)value passes the enum's underlying number. A DefaultDirectP2PStartCondition value
      // outside the named members is still cast and passed without error.
      ProudNetClientPluginPINVOKE.NetClientConfig_DefaultDirectP2PStartCondition_set((int)value);
    } 
    get {
      // Casting an int back to the enum never throws. An int that matches no named member yields
      // an unnamed DirectP2PStartCondition value, so a switch over the result should keep a
      // default branch.
      DirectP2PStartCondition ret = (DirectP2PStartCondition)ProudNetClientPluginPINVOKE.NetClientConfig_DefaultDirectP2PStartCondition_get();
      return ret;
    } 
  }

  public static bool CatchUnhandledException {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_CatchUnhandledException_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_CatchUnhandledException_get();
      return ret;
    } 
  }

  public static bool NetworkerThreadPriorityIsHigh {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_NetworkerThreadPriorityIsHigh_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_NetworkerThreadPriorityIsHigh_get();
      return ret;
    } 
  }

  public static bool EnableAbortiveSocketClose {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableAbortiveSocketClose_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableAbortiveSocketClose_get();
      return ret;
    } 
  }

  public static bool EnableObjectPooling {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableObjectPooling_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableObjectPooling_get();
      return ret;
    } 
  }

  public static bool EnableSocketReuseAddress {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableSocketReuseAddress_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableSocketReuseAddress_get();
      return ret;
    } 
  }

  public static long ReportLanP2PPeerPingIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ReportLanP2PPeerPingIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ReportLanP2PPeerPingIntervalMs_get();
      return ret;
    } 
  }

  public static long ReportP2PPeerPingTestIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ReportP2PPeerPingTestIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ReportP2PPeerPingTestIntervalMs_get();
      return ret;
    } 
  }

  public static long ReportServerTimeAndPingIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ReportServerTimeAndPingIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ReportServerTimeAndPingIntervalMs_get();
      return ret;
    } 
  }

  public static long LongIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_LongIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_LongIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// MinSendSpeed is long and has no Ms suffix. The wrapper attaches no unit to it and passes the
  /// number as is.
  /// </summary>
  public static long MinSendSpeed {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MinSendSpeed_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_MinSendSpeed_get();
      return ret;
    } 
  }

  public static int DefaultOverSendSuspectingThresholdInBytes {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_DefaultOverSendSuspectingThresholdInBytes_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_DefaultOverSendSuspectingThresholdInBytes_get();
      return ret;
    } 
  }

  public static bool ForceUnsafeHeapToSafeHeap {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ForceUnsafeHeapToSafeHeap_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_ForceUnsafeHeapToSafeHeap_get();
      return ret;
    } 
  }

  public static bool EnableSendBrake {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableSendBrake_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableSendBrake_get();
      return ret;
    } 
  }

  /// <summary>
  /// This is another percent-named int with no range check here, like
  /// LagLinearProgrammingFactorPercent.
  /// </summary>
  public static int UdpCongestionControl_MinPacketLossPercent {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UdpCongestionControl_MinPacketLossPercent_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_UdpCongestionControl_MinPacketLossPercent_get();
      return ret;
    } 
  }

  public static long VizReconnectTryIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_VizReconnectTryIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_VizReconnectTryIntervalMs_get();
      return ret;
    } 
  }

  public static long SuperPeerSelectionPremiumMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_SuperPeerSelectionPremiumMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_SuperPeerSelectionPremiumMs_get();
      return ret;
    } 
  }

  public static long HostIDRecycleAllowTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_HostIDRecycleAllowTimeMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_HostIDRecycleAllowTimeMs_get();
      return ret;
    } 
  }

  public static int SendQueueHeavyWarningCapacity {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_SendQueueHeavyWarningCapacity_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_SendQueueHeavyWarningCapacity_get();
      return ret;
    } 
  }

  public static long SendQueueHeavyWarningTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_SendQueueHeavyWarningTimeMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_SendQueueHeavyWarningTimeMs_get();
      return ret;
    } 
  }

  public static long SendQueueHeavyWarningCheckCoolTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_SendQueueHeavyWarningCheckCoolTimeMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_SendQueueHeavyWarningCheckCoolTimeMs_get();
      return ret;
    } 
  }

  public static long UpdateNetClientStatCloneCoolTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UpdateNetClientStatCloneCoolTimeMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_UpdateNetClientStatCloneCoolTimeMs_get();
      return ret;
    } 
  }

  public static bool EnableErrorReportToNettention {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableErrorReportToNettention_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableErrorReportToNettention_get();
      return ret;
    } 
  }

  public static long ManagerGarbageFreeTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ManagerGarbageFreeTimeMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_ManagerGarbageFreeTimeMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// ManagerAverageElapsedTimeCollectCount is uint, so it cannot hold a negative count without an
  /// explicit unchecked cast.
  /// </summary>
  public static uint ManagerAverageElapsedTimeCollectCount {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ManagerAverageElapsedTimeCollectCount_set(value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetClientConfig_ManagerAverageElapsedTimeCollectCount_get();
      return ret;
    } 
  }

  public static bool EnableStarvationWarning {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableStarvationWarning_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableStarvationWarning_get();
      return ret;
    } 
  }

  public static bool FraggingOnNeedByDefault {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_FraggingOnNeedByDefault_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_FraggingOnNeedByDefault_get();
      return ret;
    } 
  }

  public static bool CheckDeadLock {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_CheckDeadLock_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_CheckDeadLock_get();
      return ret;
    } 
  }

  public static bool UseIsSameLanToLocalForMaxDirectP2PMulticast {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_UseIsSameLanToLocalForMaxDirectP2PMulticast_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_UseIsSameLanToLocalForMaxDirectP2PMulticast_get();
      return ret;
    } 
  }

  public static int TcpSendMaxAmount {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_TcpSendMaxAmount_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_TcpSendMaxAmount_get();
      return ret;
    } 
  }

  public static bool ConcealDeadlockOnDisconnect {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ConcealDeadlockOnDisconnect_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_ConcealDeadlockOnDisconnect_get();
      return ret;
    } 
  }

  /// <summary>
  /// The overload warning group uses three types: an int limit, an int time in milliseconds and a
  /// long timer interval. Each is set through its own call.
  /// </summary>
  public static int MessageOverloadWarningLimit {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MessageOverloadWarningLimit_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_MessageOverloadWarningLimit_get();
      return ret;
    } 
  }

  public static int MessageOverloadWarningLimitTimeMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MessageOverloadWarningLimitTimeMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_MessageOverloadWarningLimitTimeMs_get();
      return ret;
    } 
  }

  public static long MessageOverloadTimerIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MessageOverloadTimerIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_MessageOverloadTimerIntervalMs_get();
      return ret;
    } 
  }

  public static long LanRemotePeerHeartBeatTimerIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_LanRemotePeerHeartBeatTimerIntervalMs_set(value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NetClientConfig_LanRemotePeerHeartBeatTimerIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// Returns nothing and does nothing in C# beyond forwarding ms unchanged. Any check on the value,
  /// and how a failed check is reported, come entirely from the called method; for example, 0 or -1
  /// is not filtered here.
  /// </summary>
  public static void AssertTimeoutTimeAppropriate(long ms) {
    ProudNetClientPluginPINVOKE.NetClientConfig_AssertTimeoutTimeAppropriate(ms);
  }

  public static int P2PFallbackTcpRelayResendTimeIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_P2PFallbackTcpRelayResendTimeIntervalMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_P2PFallbackTcpRelayResendTimeIntervalMs_get();
      return ret;
    } 
  }

  public static int CleanUpOldPacketIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_CleanUpOldPacketIntervalMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_CleanUpOldPacketIntervalMs_get();
      return ret;
    } 
  }

  public static int NormalizePacketIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_NormalizePacketIntervalMs_set(value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetClientConfig_NormalizePacketIntervalMs_get();
      return ret;
    } 
  }

  /// <summary>
  /// Forwards length as is and returns nothing, so the only possible result is a side effect or
  /// exception from the called method. The name suggests a range check, but no range is checked in
  /// C#.
  /// </summary>
  public static void ThrowExceptionIfMessageLengthOutOfRange(int length) {
    ProudNetClientPluginPINVOKE.NetClientConfig_ThrowExceptionIfMessageLengthOutOfRange(length);
  }

  /// <summary>
  /// This is the only double setting. A fractional value such as 2.5 passes through unchanged,
  /// unlike the integer millisecond settings above.
  /// </summary>
  public static double MessageRecovery_MessageIDAckIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_MessageRecovery_MessageIDAckIntervalMs_set(value);
    } 
    get {
      double ret = ProudNetClientPluginPINVOKE.NetClientConfig_MessageRecovery_MessageIDAckIntervalMs_get();
      return ret;
    } 
  }

  public static bool ListenSocket_RetryOnInvalidArgError {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_ListenSocket_RetryOnInvalidArgError_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_ListenSocket_RetryOnInvalidArgError_get();
      return ret;
    } 
  }

  public static bool AllowOutputDebugString {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_AllowOutputDebugString_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_AllowOutputDebugString_get();
      return ret;
    } 
  }

  public static bool DefensiveSendReadyListAdd {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_DefensiveSendReadyListAdd_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_DefensiveSendReadyListAdd_get();
      return ret;
    } 
  }

  public static bool DefensiveCustomValueEvent {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_DefensiveCustomValueEvent_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_DefensiveCustomValueEvent_get();
      return ret;
    } 
  }

  public static bool EnablePeriodicDetectingTransitionNetwork {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnablePeriodicDetectingTransitionNetwork_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnablePeriodicDetectingTransitionNetwork_get();
      return ret;
    } 
  }

  public static bool EnableAutoConnectionRecoveryOnServer {
    set {
      ProudNetClientPluginPINVOKE.NetClientConfig_EnableAutoConnectionRecoveryOnServer_set(value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetClientConfig_EnableAutoConnectionRecoveryOnServer_get();
      return ret;
    } 
  }

  /// <summary>
  /// Chains to the two-argument constructor with true, so this wrapper owns the newly created
  /// object and Dispose or the finalizer deletes it. An instance is not needed to use any static
  /// setting.
  /// </summary>
  public NetClientConfig() : this(ProudNetClientPluginPINVOKE.new_NetClientConfig(), true) {
  }

  /// <summary>
  /// These static readonly fields are filled once by the type initializer, no later than their
  /// first read, and never refreshed. If one of the calls throws, the type fails to initialize and
  /// later uses of it throw TypeInitializationException.
  /// </summary>
  public static readonly int MessageMinLength = ProudNetClientPluginPINVOKE.NetClientConfig_MessageMinLength_get();
  /// <summary>
  /// An int copy taken at initialization. Later changes on the called side are not reflected in it.
  /// </summary>
  public static readonly int MaxConnectionCount = ProudNetClientPluginPINVOKE.NetClientConfig_MaxConnectionCount_get();
  /// <summary>
  /// Also read once. Unlike MaxS2CMulticastRouteCount above, this field has no setter and cannot be
  /// changed from C#.
  /// </summary>
  public static readonly int OrdinaryHeavyS2CMulticastCount = ProudNetClientPluginPINVOKE.NetClientConfig_OrdinaryHeavyS2CMulticastCount_get();
  /// <summary>
  /// A bool read once during type initialization and kept for the life of the process.
  /// </summary>
  public static readonly bool EnableTestSplitter = ProudNetClientPluginPINVOKE.NetClientConfig_EnableTestSplitter_get();
  /// <summary>
  /// A uint read once. Like the other readonly fields, it cannot be changed from C# after
  /// initialization.
  /// </summary>
  public static readonly uint ClientListHashTableValue = ProudNetClientPluginPINVOKE.NetClientConfig_ClientListHashTableValue_get();
}

}
