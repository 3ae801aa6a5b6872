/*
 * Exposes a flat set of static calls that forward straight to the native plugin through
 * ProudNetClientPluginPINVOKE, so managed code can create native wrapper objects, register
 * callbacks on them, send RMI messages and copy bytes, strings and addresses across the boundary.
 * A native object is first made with a _New call, which returns an IntPtr. That pointer is then
 * handed to SetCSharpHandle and the SetCallback calls, and finally released with the matching
 * _Delete. The class keeps no state of its own. Each call works only on the pointers and values
 * passed in.
 */
namespace Nettention.Proud {
using System;

/// <summary>
/// Every member is a single forward to ProudNetClientPluginPINVOKE, so any change in argument order
/// or type here has to match the import declared there.
/// </summary>
public class ProudNetClientPlugin {
  /// <summary>
  /// The native side returns a plain integer that is cast to MessagePriority. It is read again on
  /// each get and never cached, so it always reflects the native constant.
  /// </summary>
  public static MessagePriority MessagePriority_Holepunch {
    get {
      return (MessagePriority)ProudNetClientPluginPINVOKE.MessagePriority_Holepunch_get();
    } 
  }

  /// <summary>
  /// The enum is passed as its underlying int, and the native side builds the text.
  /// </summary>
  public static string ToString(LogCategory logCategory) {
    return ProudNetClientPluginPINVOKE.ToString((int)logCategory);
  }

  /// <summary>
  /// Like the other constant properties, this asks the native library on every access rather than
  /// storing the value.
  /// </summary>
  public static int PN_IPV6_ADDR_LENGTH {
    get {
      return ProudNetClientPluginPINVOKE.PN_IPV6_ADDR_LENGTH_get();
    } 
  }

  /// <summary>
  /// The value comes from native code, so managed code should compare socket handles against this
  /// property instead of against a literal of its own.
  /// </summary>
  public static int InvalidSocket {
    get {
      return ProudNetClientPluginPINVOKE.InvalidSocket_get();
    } 
  }

  /// <summary>
  /// Returns an owned native pointer. Pass it to NetClientEvent_SetCSharpHandle and the
  /// NetClientEvent_SetCallback calls, then release it exactly once through
  /// NativeToNetClientEventWrap_Delete.
  /// </summary>
  public static IntPtr NativeToNetClientEventWrap_New() {
    return ProudNetClientPluginPINVOKE.NativeToNetClientEventWrap_New();
  }

  public static void NativeToNetClientEventWrap_Delete(IntPtr eventWrap) {
    ProudNetClientPluginPINVOKE.NativeToNetClientEventWrap_Delete(eventWrap);
  }

  public static IntPtr NativeToRmiStubWrap_New() {
    return ProudNetClientPluginPINVOKE.NativeToRmiStubWrap_New();
  }

  public static void NativeToRmiStubWrap_Delete(IntPtr stubWrap) {
    ProudNetClientPluginPINVOKE.NativeToRmiStubWrap_Delete(stubWrap);
  }

  public static IntPtr NativeToRmiProxyWrap_New() {
    return ProudNetClientPluginPINVOKE.NativeToRmiProxyWrap_New();
  }

  public static void NativeToRmiProxyWrap_Delete(IntPtr proxyWrap) {
    ProudNetClientPluginPINVOKE.NativeToRmiProxyWrap_Delete(proxyWrap);
  }

  /// <summary>
  /// NativeToRmiContext_New and NativeToRmiContext_Delete follow the same pairing as the other
  /// wrappers. The pointer from _New stays valid until _Delete is called on it.
  /// </summary>
  public static IntPtr NativeToRmiContext_New() {
    return ProudNetClientPluginPINVOKE.NativeToRmiContext_New();
  }

  public static void NativeToRmiContext_Delete(IntPtr args) {
    ProudNetClientPluginPINVOKE.NativeToRmiContext_Delete(args);
  }

  public static void ChangeErrorReactionTypeToDebugOutputTypeWhenUnityEngine() {
    ProudNetClientPluginPINVOKE.ChangeErrorReactionTypeToDebugOutputTypeWhenUnityEngine();
  }

  /// <summary>
  /// Links a native event wrapper from NativeToNetClientEventWrap_New to a managed handle, which
  /// the native side keeps alongside the callbacks registered on the same pointer.
  /// </summary>
  public static void NetClientEvent_SetCSharpHandle(IntPtr eventWrap, IntPtr csharpHandle) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCSharpHandle(eventWrap, csharpHandle);
  }

  /// <summary>
  /// A delegate handed to native code becomes a function pointer the garbage collector does not
  /// track. The caller must keep a managed reference to each callback for as long as the native
  /// wrapper may invoke it.
  /// </summary>
  public static void NetClientEvent_SetCallbackJoinServerComplete(IntPtr obj, ProudDelegate.Delegate_8 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackJoinServerComplete(obj, callback);
  }

  public static void NetClientEvent_SetCallbackLeaveServer(IntPtr obj, ProudDelegate.Delegate_0 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackLeaveServer(obj, callback);
  }

  public static void NetClientEvent_SetCallbackP2PMemberJoin(IntPtr obj, ProudDelegate.Delegate_9 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackP2PMemberJoin(obj, callback);
  }

  public static void NetClientEvent_SetCallbackP2PMemberLeave(IntPtr obj, ProudDelegate.Delegate_10 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackP2PMemberLeave(obj, callback);
  }

  public static void NetClientEvent_SetCallbackChangeP2PRelayState(IntPtr obj, ProudDelegate.Delegate_11 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackChangeP2PRelayState(obj, callback);
  }

  public static void NetClientEvent_SetCallbackChangeServerUdpState(IntPtr obj, ProudDelegate.Delegate_12 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackChangeServerUdpState(obj, callback);
  }

  public static void NetClientEvent_SetCallbackSynchronizeServerTime(IntPtr obj, ProudDelegate.Delegate_5 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackSynchronizeServerTime(obj, callback);
  }

  public static void NetClientEvent_SetCallbackError(IntPtr obj, ProudDelegate.Delegate_0 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackError(obj, callback);
  }

  public static void NetClientEvent_SetCallbackWarning(IntPtr obj, ProudDelegate.Delegate_0 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackWarning(obj, callback);
  }

  public static void NetClientEvent_SetCallbackInformation(IntPtr obj, ProudDelegate.Delegate_0 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackInformation(obj, callback);
  }

  public static void NetClientEvent_SetCallbackException(IntPtr obj, ProudDelegate.Delegate_3 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackException(obj, callback);
  }

  public static void NetClientEvent_SetCallbackServerOffline(IntPtr obj, ProudDelegate.Delegate_0 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackServerOffline(obj, callback);
  }

  public static void NetClientEvent_SetCallbackServerOnline(IntPtr obj, ProudDelegate.Delegate_0 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackServerOnline(obj, callback);
  }

  public static void NetClientEvent_SetCallbackP2PMemberOffline(IntPtr obj, ProudDelegate.Delegate_0 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackP2PMemberOffline(obj, callback);
  }

  public static void NetClientEvent_SetCallbackP2PMemberOnline(IntPtr obj, ProudDelegate.Delegate_0 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackP2PMemberOnline(obj, callback);
  }

  /// <summary>
  /// This registration and NetClientEvent_SetCallbackChangeServerUdpState both take a Delegate_12,
  /// so one method of that shape can serve either.
  /// </summary>
  public static void NetClientEvent_SetCallbackNoRmiProcessed(IntPtr obj, ProudDelegate.Delegate_12 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackNoRmiProcessed(obj, callback);
  }

  public static void NetClientEvent_SetCallbackReceiveUserMessage(IntPtr obj, ProudDelegate.Delegate_7 callback) {
    ProudNetClientPluginPINVOKE.NetClientEvent_SetCallbackReceiveUserMessage(obj, callback);
  }

  /// <summary>
  /// Unlike RmiContext_GetHostTag, this takes the managed NativeRmiContext and unwraps its native
  /// pointer with getCPtr before the call.
  /// </summary>
  public static void RmiContext_SetHostTag(NativeRmiContext context, long value) {
    ProudNetClientPluginPINVOKE.RmiContext_SetHostTag(NativeRmiContext.getCPtr(context), value);
  }

  public static IntPtr ReceivedMessage_GetRemoteAddress(IntPtr obj) {
    return ProudNetClientPluginPINVOKE.ReceivedMessage_GetRemoteAddress(obj);
  }

  /// <summary>
  /// Reads the tag from a raw context pointer, as one received from native code, rather than from a
  /// NativeRmiContext wrapper.
  /// </summary>
  public static long RmiContext_GetHostTag(IntPtr obj) {
    return ProudNetClientPluginPINVOKE.RmiContext_GetHostTag(obj);
  }

  /// <summary>
  /// Gives the byte size of a native address. Use it to size the buffer passed to
  /// CopyNativeAddrToManagedAddr.
  /// </summary>
  public static int AddrPort_GetAddrSize() {
    return ProudNetClientPluginPINVOKE.AddrPort_GetAddrSize();
  }

  /// <summary>
  /// Same handle-then-callbacks pattern as the event wrapper, applied to a pointer from
  /// NativeToRmiStubWrap_New.
  /// </summary>
  public static void RmiStub_SetCSharpHandle(IntPtr stubWrap, IntPtr csharpHandle) {
    ProudNetClientPluginPINVOKE.RmiStub_SetCSharpHandle(stubWrap, csharpHandle);
  }

  /// <summary>
  /// The list and count callbacks are registered separately, so the count returned by the
  /// Delegate_1 callback should agree with the length of the list the Delegate_6 callback reports.
  /// </summary>
  public static void RmiStub_SetCallbackGetRmiIDList(IntPtr obj, ProudDelegate.Delegate_6 callback) {
    ProudNetClientPluginPINVOKE.RmiStub_SetCallbackGetRmiIDList(obj, callback);
  }

  public static void RmiStub_SetCallbackGetRmiIDListCount(IntPtr obj, ProudDelegate.Delegate_1 callback) {
    ProudNetClientPluginPINVOKE.RmiStub_SetCallbackGetRmiIDListCount(obj, callback);
  }

  public static void RmiStub_SetCallbackProcessReceivedMessage(IntPtr obj, ProudDelegate.Delegate_4 callback) {
    ProudNetClientPluginPINVOKE.RmiStub_SetCallbackProcessReceivedMessage(obj, callback);
  }

  public static void RmiProxy_SetCSharpHandle(IntPtr proxyWrap, IntPtr csharpHandle) {
    ProudNetClientPluginPINVOKE.RmiProxy_SetCSharpHandle(proxyWrap, csharpHandle);
  }

  public static void RmiProxy_SetCallbackGetRmiIDList(IntPtr obj, ProudDelegate.Delegate_6 callback) {
    ProudNetClientPluginPINVOKE.RmiProxy_SetCallbackGetRmiIDList(obj, callback);
  }

  public static void RmiProxy_SetCallbackGetRmiIDListCount(IntPtr obj, ProudDelegate.Delegate_1 callback) {
    ProudNetClientPluginPINVOKE.RmiProxy_SetCallbackGetRmiIDListCount(obj, callback);
  }

  /// <summary>
  /// Here remotes points to remoteCount entries and data points to dataLength bytes. Both must stay
  /// valid and unmoved until the call returns.
  /// </summary>
  public static bool RmiProxy_RmiSend(IntPtr proxyWrap, IntPtr remotes, int remoteCount, NativeRmiContext context, IntPtr data, int dataLength, string RMIName, int RMIId) {
    // The result is captured first because the pending-exception check has to run after the native
    // call and before anything is returned.
    bool ret = ProudNetClientPluginPINVOKE.RmiProxy_RmiSend(proxyWrap, remotes, remoteCount, NativeRmiContext.getCPtr(context), data, dataLength, RMIName, RMIId);
    // If native code recorded an exception during the send, it is rethrown here and the boolean
    // result is discarded. This is the only method in the class that performs this check.
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IntPtr ByteArrayToNative(IntPtr data, int dataLength) {
    return ProudNetClientPluginPINVOKE.ByteArrayToNative(data, dataLength);
  }

  /// <summary>
  /// Sets the native byte array at nativeData to the dataLength bytes at data.
  /// </summary>
  public static void CopyManagedByteArrayToNativeByteArray(IntPtr data, int dataLength, IntPtr nativeData) {
    ProudNetClientPluginPINVOKE.CopyManagedByteArrayToNativeByteArray(data, dataLength, nativeData);
  }

  /// <summary>
  /// Reports how many bytes a native byte array holds. That count can size the managed destination
  /// for the two-argument copy below.
  /// </summary>
  public static int ByteArray_GetCount(IntPtr obj) {
    return ProudNetClientPluginPINVOKE.ByteArray_GetCount(obj);
  }

  /// <summary>
  /// No length is passed, so dst must have room for the whole native array named by obj.
  /// </summary>
  public static void CopyNativeByteArrayToManageByteArray(IntPtr dst, IntPtr obj) {
    ProudNetClientPluginPINVOKE.CopyNativeByteArrayToManageByteArray__SWIG_0(dst, obj);
  }

  /// <summary>
  /// This overload copies exactly length bytes from src into dst. The caller is responsible for
  /// keeping length within both buffers.
  /// </summary>
  public static void CopyNativeByteArrayToManageByteArray(IntPtr dst, IntPtr src, int length) {
    ProudNetClientPluginPINVOKE.CopyNativeByteArrayToManageByteArray__SWIG_1(dst, src, length);
  }

  /// <summary>
  /// The string is built from the native object at obj, and the name is used exactly as the native
  /// side spells it.
  /// </summary>
  public static string ConvertNatvieStringToManagedString(IntPtr obj) {
    return ProudNetClientPluginPINVOKE.ConvertNatvieStringToManagedString(obj);
  }

  /// <summary>
  /// Copies length bytes of a native address into dst. That length normally comes from
  /// AddrPort_GetAddrSize.
  /// </summary>
  public static void CopyNativeAddrToManagedAddr(IntPtr dst, IntPtr src, int length) {
    ProudNetClientPluginPINVOKE.CopyNativeAddrToManagedAddr(dst, src, length);
  }

}

}
