/*
 * Declares the managed entry points into the ProudNetClientPlugin native library, through which
 * client wrappers create native objects, read and write their fields, call their methods and
 * register callbacks. Constructor-style calls return a bare IntPtr, instance calls take a
 * HandleRef that pairs that pointer with its managed owner, and delete_ calls hand the pointer
 * back. Field access is split into _get and _set pairs, and pairs with no handle argument, such as
 * the NetClientConfig ones, touch state that no instance carries. Callbacks run the other way,
 * through delegate-typed setters and raw IntPtr handles that let native code reach managed
 * objects.
 */
namespace Nettention.Proud {

using System;
using System.Runtime.InteropServices;

internal partial class ProudNetClientPluginPINVOKE
{
  /// <summary>
  /// Static helper instance shared by every caller of this class and constructed during its type
  /// initialization. Because it is static it exists once per application domain rather than once
  /// per native object, so anything it holds is shared by all clients. Being static protected
  /// inside an internal class, only this class and types deriving from it can reach the field.
  /// </summary>
  static protected global::Nettention.Proud.ProudNetClientPluginPINVOKE.SWIGExceptionHelper swigExceptionHelper = new global::Nettention.Proud.ProudNetClientPluginPINVOKE.SWIGExceptionHelper();
  /// <summary>
  /// Second shared helper, set up the same way as the one above. Both are plain static field
  /// initializers in the same file, so they run in textual order, this one after
  /// swigExceptionHelper, whenever the type is initialized.
  /// </summary>
  static protected global::Nettention.Proud.ProudNetClientPluginPINVOKE.SWIGStringHelper swigStringHelper = new global::Nettention.Proud.ProudNetClientPluginPINVOKE.SWIGStringHelper();

	/// <summary>
	/// Binding is lazy: the runtime looks up the ProudNetClientPlugin library and the symbol named
	/// in EntryPoint only on the first call. A library that cannot be found therefore surfaces as
	/// DllNotFoundException, and a symbol that does not match as EntryPointNotFoundException, at
	/// that call rather than at load time. The C# method name can change freely, but the EntryPoint
	/// string must match the export character for character. No CharSet, CallingConvention or
	/// SetLastError is given on any declaration here, so each one uses the runtime defaults.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_TYPE_SIZE_get")]
	public static extern uint IntArray_TYPE_SIZE_get();

	/// <summary>
	/// Returns the address of a native object as a bare IntPtr with no managed owner. Nothing in
	/// this declaration frees it, so the caller must wrap it at once and later pass it to
	/// delete_IntArray, or the native memory stays allocated.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_IntArray")]
	public static extern System.IntPtr new_IntArray();

	/// <summary>
	/// The HandleRef keeps the wrapper object reachable until the native call returns, so a
	/// finalizer cannot run against the same pointer mid-call. After this returns the pointer is
	/// dangling, so the wrapper must clear its copy and never pass it here a second time.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_IntArray")]
	public static extern void delete_IntArray(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_SuspendShrink")]
	public static extern void IntArray_SuspendShrink(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_OnRecycle")]
	public static extern void IntArray_OnRecycle(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_OnDrop")]
	public static extern void IntArray_OnDrop(HandleRef jarg1);

	/// <summary>
	/// The int count crosses unchanged. A negative or oversized value is not rejected on the
	/// managed side, so any range rule lives in native code.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_AddCount")]
	public static extern void IntArray_AddCount(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_resize")]
	public static extern void IntArray_resize(HandleRef jarg1, int jarg2);

	/// <summary>
	/// This call and IntArray_size below are each a separate native transition. A loop over the
	/// elements should read the count once before the loop rather than on every iteration.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_GetCount")]
	public static extern int IntArray_GetCount(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_size")]
	public static extern int IntArray_size(HandleRef jarg1);

	/// <summary>
	/// The bool return uses the default P/Invoke marshaling as a 4-byte Win32-style BOOL. The
	/// native function therefore has to return an int-sized value for this declaration to read it
	/// correctly; this holds for every bool parameter and return in the class.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_IsEmpty")]
	public static extern bool IntArray_IsEmpty(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_Clear")]
	public static extern void IntArray_Clear(HandleRef jarg1);

	/// <summary>
	/// The index passes through unchecked. Callers keep it between 0 and one less than the count
	/// read through IntArray_GetCount.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_RemoveAt")]
	public static extern void IntArray_RemoveAt(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_Add")]
	public static extern void IntArray_Add(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Valid indices run from 0 to count minus one. With a count of 3, indices 0, 1 and 2 are
	/// readable, and nothing on the managed side stops an index of 3 before it reaches native code.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IntArray_Get")]
	public static extern int IntArray_Get(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Takes no handle, so it reads a value tied to the type itself rather than to an instance. The
	/// uint comes back without conversion.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_TYPE_SIZE_get")]
	public static extern uint AddrPortArray_TYPE_SIZE_get();

	/// <summary>
	/// Follows the same ownership pattern as new_IntArray: it returns a bare pointer that only
	/// delete_AddrPortArray gives back.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_AddrPortArray")]
	public static extern System.IntPtr new_AddrPortArray();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_AddrPortArray")]
	public static extern void delete_AddrPortArray(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_SuspendShrink")]
	public static extern void AddrPortArray_SuspendShrink(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_OnRecycle")]
	public static extern void AddrPortArray_OnRecycle(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_OnDrop")]
	public static extern void AddrPortArray_OnDrop(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_AddCount")]
	public static extern void AddrPortArray_AddCount(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_resize")]
	public static extern void AddrPortArray_resize(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_GetCount")]
	public static extern int AddrPortArray_GetCount(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_size")]
	public static extern int AddrPortArray_size(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_IsEmpty")]
	public static extern bool AddrPortArray_IsEmpty(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_Clear")]
	public static extern void AddrPortArray_Clear(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_RemoveAt")]
	public static extern void AddrPortArray_RemoveAt(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The element is passed as a HandleRef, and HandleRef is untyped, so any wrapped pointer
	/// compiles here. The caller must hand in an address object, and that object's wrapper stays
	/// protected from collection only until this call returns.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_Add")]
	public static extern void AddrPortArray_Add(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// Returns a bare pointer for the indexed element. The declaration does not say whether it
	/// points into the array or to a separate object, so a wrapper built on it must follow whatever
	/// ownership rule its constructor applies rather than assume either case.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPortArray_Get")]
	public static extern System.IntPtr AddrPortArray_Get(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The managed string is marshaled as a null-terminated narrow string (ANSI on Windows, UTF-8
	/// on Unix-like runtimes) that exists only for the duration of the call. Native code that keeps
	/// the value must copy it. A null managed string reaches native code as a null pointer.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_serverIP_set")]
	public static extern void NetConnectionParam_serverIP_set(HandleRef jarg1, string jarg2);

	/// <summary>
	/// The default marshaler copies the returned native string into a new managed string and then
	/// frees the native buffer with CoTaskMemFree, or free on Unix-like runtimes. The native side
	/// has to return memory that this release accepts. The same rule applies to every string return
	/// in this class.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_serverIP_get")]
	public static extern string NetConnectionParam_serverIP_get(HandleRef jarg1);

	/// <summary>
	/// The port is a ushort, so its values run from 0 to 65535 and cannot be negative. A caller
	/// converting from int with an unchecked cast wraps input that is out of range: for example,
	/// 70000 becomes 70000 − 65536 = 4464, which is then set without any error.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_serverPort_set")]
	public static extern void NetConnectionParam_serverPort_set(HandleRef jarg1, ushort jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_serverPort_get")]
	public static extern ushort NetConnectionParam_serverPort_get(HandleRef jarg1);

	/// <summary>
	/// Takes another native object by HandleRef, and that handle protects the object only for the
	/// length of this call. Whether native code copies the object or keeps referring to it is not
	/// visible here. If it keeps a reference, the caller must keep the argument's wrapper alive for
	/// as long as the settings are in use.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_localUdpPortPool_set")]
	public static extern void NetConnectionParam_localUdpPortPool_set(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// Returns a bare pointer rather than a wrapped value. If it points inside the
	/// NetConnectionParam object, any wrapper built on it is valid only while that object is alive
	/// and must not be deleted on its own.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_localUdpPortPool_get")]
	public static extern System.IntPtr NetConnectionParam_localUdpPortPool_get(HandleRef jarg1);

	/// <summary>
	/// Uses the same untyped-HandleRef pattern as localUdpPortPool_set, so the type of the argument
	/// object is not checked at compile time.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_protocolVersion_set")]
	public static extern void NetConnectionParam_protocolVersion_set(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_protocolVersion_get")]
	public static extern System.IntPtr NetConnectionParam_protocolVersion_get(HandleRef jarg1);

	/// <summary>
	/// Like every bool parameter in this class, the value is marshaled as a 4-byte BOOL, with true
	/// written as 1 and false as 0.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_slowReliableP2P_set")]
	public static extern void NetConnectionParam_slowReliableP2P_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_slowReliableP2P_get")]
	public static extern bool NetConnectionParam_slowReliableP2P_get(HandleRef jarg1);

	/// <summary>
	/// The int passes straight through. The _TEST suffix gives this entry no different treatment
	/// here: it binds and marshals exactly like the other fields.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_tunedNetworkerSendIntervalMs_TEST_set")]
	public static extern void NetConnectionParam_tunedNetworkerSendIntervalMs_TEST_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_tunedNetworkerSendIntervalMs_TEST_get")]
	public static extern int NetConnectionParam_tunedNetworkerSendIntervalMs_TEST_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_simplePacketMode_set")]
	public static extern void NetConnectionParam_simplePacketMode_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_simplePacketMode_get")]
	public static extern bool NetConnectionParam_simplePacketMode_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_clientAddrAtServer_set")]
	public static extern void NetConnectionParam_clientAddrAtServer_set(HandleRef jarg1, string jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_clientAddrAtServer_get")]
	public static extern string NetConnectionParam_clientAddrAtServer_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_enableAutoConnectionRecovery_set")]
	public static extern void NetConnectionParam_enableAutoConnectionRecovery_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_enableAutoConnectionRecovery_get")]
	public static extern bool NetConnectionParam_enableAutoConnectionRecovery_get(HandleRef jarg1);

	/// <summary>
	/// The thread model crosses as a plain int, so whatever managed value supplies it must use the
	/// same numbering as the native side. Any int, including one with no named meaning, is
	/// forwarded without a check.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_userWorkerThreadModel_set")]
	public static extern void NetConnectionParam_userWorkerThreadModel_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_userWorkerThreadModel_get")]
	public static extern int NetConnectionParam_userWorkerThreadModel_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_netWorkerThreadModel_set")]
	public static extern void NetConnectionParam_netWorkerThreadModel_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_netWorkerThreadModel_get")]
	public static extern int NetConnectionParam_netWorkerThreadModel_get(HandleRef jarg1);

	/// <summary>
	/// The interval is a uint. Passing an int through an unchecked cast turns −1 into 4294967295
	/// milliseconds, about 49.7 days, rather than raising an error.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_timerCallbackIntervalMs_set")]
	public static extern void NetConnectionParam_timerCallbackIntervalMs_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_timerCallbackIntervalMs_get")]
	public static extern uint NetConnectionParam_timerCallbackIntervalMs_get(HandleRef jarg1);

	/// <summary>
	/// This count is a signed int, unlike the uint interval above, so zero and negative counts can
	/// be represented and are forwarded as given.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_timerCallbackParallelMaxCount_set")]
	public static extern void NetConnectionParam_timerCallbackParallelMaxCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_timerCallbackParallelMaxCount_get")]
	public static extern int NetConnectionParam_timerCallbackParallelMaxCount_get(HandleRef jarg1);

	/// <summary>
	/// Returns a bare pointer to a settings object. The object is filled in through the _set calls
	/// above on the HandleRef that wraps it, and it is released through delete_NetConnectionParam.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NetConnectionParam")]
	public static extern System.IntPtr new_NetConnectionParam();

	/// <summary>
	/// Hands back whatever pointer the native side stores for the object; this class does not
	/// interpret it.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_GetNativeUserData")]
	public static extern System.IntPtr NetConnectionParam_GetNativeUserData(HandleRef jarg1);

	/// <summary>
	/// The HandleRef protects the thread pool argument only during this call. If the settings keep
	/// a reference for later use, the caller must keep the pool's wrapper, and so the native pool,
	/// alive for as long as connections configured with it run. The net-worker variant below has
	/// the same shape.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_SetExternalUserWorkerThreadPool")]
	public static extern void NetConnectionParam_SetExternalUserWorkerThreadPool(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetConnectionParam_SetExternalNetWorkerThreadPool")]
	public static extern void NetConnectionParam_SetExternalNetWorkerThreadPool(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NetConnectionParam")]
	public static extern void delete_NetConnectionParam(HandleRef jarg1);

	/// <summary>
	/// Reads the value from native code on every call rather than caching it. A wrapper that
	/// exposes it as a constant can read it once and reuse the result.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_MessagePriority_Holepunch_get")]
	public static extern int MessagePriority_Holepunch_get();

	/// <summary>
	/// Declared static with an int parameter, so it neither overrides nor hides object.ToString.
	/// Callers reach it only through the class name, and the conversion to text happens entirely on
	/// the native side.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ToString")]
	public static extern string ToString(int jarg1);

	/// <summary>
	/// The error type and detail type both cross as ints, so the stored values must match the
	/// native numbering. Nothing here validates them.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_errorType_set")]
	public static extern void ErrorInfo_errorType_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_errorType_get")]
	public static extern int ErrorInfo_errorType_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_detailType_set")]
	public static extern void ErrorInfo_detailType_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_detailType_get")]
	public static extern int ErrorInfo_detailType_get(HandleRef jarg1);

	/// <summary>
	/// The remote host is identified by a plain int, the same width this class uses for host-ID
	/// arguments such as GetLocalHostID and sentFrom.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_remote_set")]
	public static extern void ErrorInfo_remote_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_remote_get")]
	public static extern int ErrorInfo_remote_get(HandleRef jarg1);

	/// <summary>
	/// The marshaled buffer lasts only for the duration of the call, so the stored comment is
	/// whatever copy native code makes from it. The source setter below follows the same rule.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_comment_set")]
	public static extern void ErrorInfo_comment_set(HandleRef jarg1, string jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_comment_get")]
	public static extern string ErrorInfo_comment_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_source_set")]
	public static extern void ErrorInfo_source_set(HandleRef jarg1, string jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_source_get")]
	public static extern string ErrorInfo_source_get(HandleRef jarg1);

	/// <summary>
	/// Returns a bare pointer to an error object, which is released through delete_ErrorInfo.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_ErrorInfo")]
	public static extern System.IntPtr new_ErrorInfo();

	/// <summary>
	/// Builds the text on the native side. The returned string follows the marshaling and freeing
	/// rule noted at NetConnectionParam_serverIP_get.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_GetString")]
	public static extern string ErrorInfo_GetString(HandleRef jarg1);

	/// <summary>
	/// Returns a bare pointer. If native code returns a copy, that pointer needs its own wrapper
	/// and its own delete_ErrorInfo call, independent of how long the original object lives.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_Clone")]
	public static extern System.IntPtr ErrorInfo_Clone(HandleRef jarg1);

	/// <summary>
	/// A static helper that takes only the error type int, so no ErrorInfo object is needed. The
	/// language variants below share the same int-in, string-out shape, and the ByLangID form adds
	/// a second int that is forwarded unchecked.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_TypeToString")]
	public static extern string ErrorInfo_TypeToString(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_TypeToStringByLangID")]
	public static extern string ErrorInfo_TypeToStringByLangID(int jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_TypeToString_Kor")]
	public static extern string ErrorInfo_TypeToString_Kor(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_TypeToString_Eng")]
	public static extern string ErrorInfo_TypeToString_Eng(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_TypeToString_Chn")]
	public static extern string ErrorInfo_TypeToString_Chn(int jarg1);

	/// <summary>
	/// The second argument is a raw IntPtr, not a HandleRef, so nothing keeps its owner alive
	/// during the call. The source pointer must stay valid until this call returns.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_CopyFromNative")]
	public static extern void ErrorInfo_CopyFromNative(HandleRef jarg1, IntPtr jarg2);

	/// <summary>
	/// This pointer and the int from the next entry describe one native block. If the int counts
	/// bytes, copying the block into managed memory means a Marshal.Copy of that many bytes from
	/// the pointer. If the block lives inside the ErrorInfo object, the copy has to happen before
	/// that object is deleted.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_GetNativeReceivedMessage")]
	public static extern System.IntPtr ErrorInfo_GetNativeReceivedMessage(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ErrorInfo_GetNativeReceivedMessageLength")]
	public static extern int ErrorInfo_GetNativeReceivedMessageLength(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_ErrorInfo")]
	public static extern void delete_ErrorInfo(HandleRef jarg1);

	/// <summary>
	/// The counts cross as uint. Reading one into an int with an unchecked cast turns values above
	/// 2147483647 negative: for example, 3000000000 becomes −1294967296.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_FrameMoveResult_processedMessageCount_set")]
	public static extern void FrameMoveResult_processedMessageCount_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_FrameMoveResult_processedMessageCount_get")]
	public static extern uint FrameMoveResult_processedMessageCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_FrameMoveResult_processedEventCount_set")]
	public static extern void FrameMoveResult_processedEventCount_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_FrameMoveResult_processedEventCount_get")]
	public static extern uint FrameMoveResult_processedEventCount_get(HandleRef jarg1);

	/// <summary>
	/// Returns a bare pointer that is released through delete_FrameMoveResult and has the same
	/// single-release rule as the other delete_ entries.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_FrameMoveResult")]
	public static extern System.IntPtr new_FrameMoveResult();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_FrameMoveResult")]
	public static extern void delete_FrameMoveResult(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ServerConnectionState_realUdpEnabled_set")]
	public static extern void ServerConnectionState_realUdpEnabled_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ServerConnectionState_realUdpEnabled_get")]
	public static extern bool ServerConnectionState_realUdpEnabled_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_ServerConnectionState")]
	public static extern System.IntPtr new_ServerConnectionState();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_ServerConnectionState")]
	public static extern void delete_ServerConnectionState(HandleRef jarg1);

	/// <summary>
	/// Address fields are themselves native objects, so the setter takes a HandleRef and the getter
	/// returns a bare pointer. After a set, native code decides which side owns the stored address.
	/// The other two address fields follow the same pattern.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DirectP2PInfo_localUdpSocketAddr_set")]
	public static extern void DirectP2PInfo_localUdpSocketAddr_set(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DirectP2PInfo_localUdpSocketAddr_get")]
	public static extern System.IntPtr DirectP2PInfo_localUdpSocketAddr_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DirectP2PInfo_localToRemoteAddr_set")]
	public static extern void DirectP2PInfo_localToRemoteAddr_set(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DirectP2PInfo_localToRemoteAddr_get")]
	public static extern System.IntPtr DirectP2PInfo_localToRemoteAddr_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DirectP2PInfo_remoteToLocalAddr_set")]
	public static extern void DirectP2PInfo_remoteToLocalAddr_set(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DirectP2PInfo_remoteToLocalAddr_get")]
	public static extern System.IntPtr DirectP2PInfo_remoteToLocalAddr_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_DirectP2PInfo")]
	public static extern System.IntPtr new_DirectP2PInfo();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DirectP2PInfo_HasBeenHolepunched")]
	public static extern bool DirectP2PInfo_HasBeenHolepunched(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_DirectP2PInfo")]
	public static extern void delete_DirectP2PInfo(HandleRef jarg1);

	/// <summary>
	/// Releases the native client. The event, stub and proxy wrappers registered with it come from
	/// their own New entries near the end of this class and are released through their own Delete
	/// entries, not by this call.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NativeNetClient")]
	public static extern void delete_NativeNetClient(HandleRef jarg1);

	/// <summary>
	/// A static factory that takes no arguments, so anything the client needs arrives through later
	/// calls such as Connect, SetEventSink, AttachStub and AttachProxy. The bare pointer it returns
	/// is released through delete_NativeNetClient.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_Create")]
	public static extern System.IntPtr NativeNetClient_Create();

	/// <summary>
	/// Native overloads are exported under distinct symbol names because C linkage has no
	/// overloading. __SWIG_0 takes only the client, and __SWIG_1 adds a second object passed by
	/// HandleRef.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_Disconnect__SWIG_0")]
	public static extern void NativeNetClient_Disconnect__SWIG_0(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_Disconnect__SWIG_1")]
	public static extern void NativeNetClient_Disconnect__SWIG_1(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// Server time values are 64-bit milliseconds. Storing one in an int truncates once it passes
	/// 2147483647, which is about 24.8 days' worth; for example, 3000000000 ms would turn negative.
	/// The same holds for the P2P and server time getters below.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetIndirectServerTimeMs")]
	public static extern long NativeNetClient_GetIndirectServerTimeMs(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The local host ID crosses as a plain int. Callers compare it with other host IDs as ints,
	/// with no conversion.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetLocalHostID")]
	public static extern int NativeNetClient_GetLocalHostID(HandleRef jarg1);

	/// <summary>
	/// A null native pointer comes back as a null managed string, so callers cannot assume the
	/// result is non-null.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetNatDeviceName")]
	public static extern string NativeNetClient_GetNatDeviceName(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetP2PServerTimeMs")]
	public static extern long NativeNetClient_GetP2PServerTimeMs(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetLocalUdpSocketAddr")]
	public static extern System.IntPtr NativeNetClient_GetLocalUdpSocketAddr(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Uses an output-argument pattern. The caller creates an object, for instance through
	/// new_DirectP2PInfo, passes its HandleRef as the third argument, and checks the bool result
	/// before trusting what was written. Because HandleRef is untyped, passing any other wrapped
	/// object also compiles and reaches native code unchanged.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetDirectP2PInfo")]
	public static extern bool NativeNetClient_GetDirectP2PInfo(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetServerAddrPort")]
	public static extern System.IntPtr NativeNetClient_GetServerAddrPort(HandleRef jarg1);

	/// <summary>
	/// The tag is a raw pointer stored on the native side for the given host. If it comes from a
	/// GCHandle, that handle must stay allocated until the tag is replaced or the client is gone,
	/// because native code holds only the number and cannot keep the managed object alive.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_SetHostTag")]
	public static extern bool NativeNetClient_SetHostTag(HandleRef jarg1, int jarg2, System.IntPtr jarg3);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetServerTimeMs")]
	public static extern long NativeNetClient_GetServerTimeMs(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetServerTimeDiffMs")]
	public static extern long NativeNetClient_GetServerTimeDiffMs(HandleRef jarg1);

	/// <summary>
	/// Returns an int and also writes into the object passed by HandleRef, so both outputs come
	/// from a single native call. The int follows the native numbering and is not checked here.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetServerConnectionState")]
	public static extern int NativeNetClient_GetServerConnectionState(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_HasServerConnection")]
	public static extern bool NativeNetClient_HasServerConnection(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_RestoreUdpSocket")]
	public static extern bool NativeNetClient_RestoreUdpSocket(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The int argument passes through unchanged. Nothing in the managed declarations limits the
	/// TEST_ entries to any build, so they bind and run wherever the library exports them.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_TEST_FallbackUdpToTcp")]
	public static extern void NativeNetClient_TEST_FallbackUdpToTcp(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_TEST_EnableVirtualSpeedHack")]
	public static extern void NativeNetClient_TEST_EnableVirtualSpeedHack(HandleRef jarg1, long jarg2);

	/// <summary>
	/// Both ints are forwarded without range checks. If the second one is a percentage, values
	/// outside 0 to 100 still reach native code.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_TEST_SetPacketTruncatePercent")]
	public static extern void NativeNetClient_TEST_SetPacketTruncatePercent(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetInternalVersion")]
	public static extern int NativeNetClient_GetInternalVersion(HandleRef jarg1);

	/// <summary>
	/// Reads the limit through a client handle. NetClientConfig_MessageMaxLength_get further down
	/// reads a value that has no handle, so the two are separate reads from separate exports.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetMessageMaxLength")]
	public static extern int NativeNetClient_GetMessageMaxLength(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetPublicAddress")]
	public static extern System.IntPtr NativeNetClient_GetPublicAddress(HandleRef jarg1);

	/// <summary>
	/// Takes the client handle, a remote int, an object by HandleRef, then a raw pointer and an
	/// int. If the pointer refers to a managed byte array, the array must be pinned for the whole
	/// call, with fixed or a pinned GCHandle, because the garbage collector could otherwise move it
	/// while native code reads it.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_SendUserMessage")]
	public static extern bool NativeNetClient_SendUserMessage(HandleRef jarg1, int jarg2, HandleRef jarg3, System.IntPtr jarg4, int jarg5);

	/// <summary>
	/// Takes two ints after the handle and returns an int result. Neither argument is checked on
	/// the managed side.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_SetCoalesceIntervalMs")]
	public static extern int NativeNetClient_SetCoalesceIntervalMs(HandleRef jarg1, int jarg2, int jarg3);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_SetCoalesceIntervalToAuto")]
	public static extern int NativeNetClient_SetCoalesceIntervalToAuto(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetTcpLocalAddr")]
	public static extern System.IntPtr NativeNetClient_GetTcpLocalAddr(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetUdpLocalAddr")]
	public static extern System.IntPtr NativeNetClient_GetUdpLocalAddr(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_TEST_GetDebugText")]
	public static extern string NativeNetClient_TEST_GetDebugText(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_TEST_FakeTurnOffSendAndReceive")]
	public static extern void NativeNetClient_TEST_FakeTurnOffSendAndReceive(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_TEST_SetAutoConnectionRecoverySimulatedDelay")]
	public static extern void NativeNetClient_TEST_SetAutoConnectionRecoverySimulatedDelay(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_ForceP2PRelay")]
	public static extern int NativeNetClient_ForceP2PRelay(HandleRef jarg1, int jarg2, bool jarg3);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_HolsterMoreCallbackUntilNextFrameMove")]
	public static extern void NativeNetClient_HolsterMoreCallbackUntilNextFrameMove(HandleRef jarg1);

	/// <summary>
	/// Returns void and takes only the handle, so this call does not report whether the disconnect
	/// completed. Any outcome has to come back through another channel.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_DisconnectAsync")]
	public static extern void NativeNetClient_DisconnectAsync(HandleRef jarg1);

	/// <summary>
	/// Connect has two overloads, exported separately: __SWIG_0 passes one object by HandleRef, and
	/// __SWIG_1 adds a third HandleRef. Each argument object is protected from collection only
	/// until the call returns, so objects that native code keeps using afterwards must be kept
	/// alive by the caller.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_Connect__SWIG_0")]
	public static extern bool NativeNetClient_Connect__SWIG_0(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_Connect__SWIG_1")]
	public static extern bool NativeNetClient_Connect__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

	/// <summary>
	/// FrameMove has a form that takes only the handle and a form that adds an int and an object by
	/// HandleRef. Both return void, so the HandleRef argument of __SWIG_1 is the only output
	/// channel this declaration shows.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_FrameMove__SWIG_0")]
	public static extern void NativeNetClient_FrameMove__SWIG_0(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_FrameMove__SWIG_1")]
	public static extern void NativeNetClient_FrameMove__SWIG_1(HandleRef jarg1, int jarg2, HandleRef jarg3);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetGroupMembers")]
	public static extern System.IntPtr NativeNetClient_GetGroupMembers(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetLocalJoinedP2PGroups")]
	public static extern System.IntPtr NativeNetClient_GetLocalJoinedP2PGroups(HandleRef jarg1);

	/// <summary>
	/// Returns a bare pointer rather than filling an object the caller supplies, unlike
	/// GetDirectP2PInfo. The wrapper that takes this pointer decides who releases it.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetStats")]
	public static extern System.IntPtr NativeNetClient_GetStats(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetPeerInfo")]
	public static extern System.IntPtr NativeNetClient_GetPeerInfo(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_InvalidateUdpSocket")]
	public static extern System.IntPtr NativeNetClient_InvalidateUdpSocket(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetPeerReliableUdpStats")]
	public static extern System.IntPtr NativeNetClient_GetPeerReliableUdpStats(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_IsLocalHostBehindNat")]
	public static extern bool NativeNetClient_IsLocalHostBehindNat(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetSocketInfo")]
	public static extern System.IntPtr NativeNetClient_GetSocketInfo(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The loss ratio and its error type are read through two separate native calls for the same
	/// remote. Nothing here ties the two readings to the same moment.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetUnreliableMessagingLossRatioPercent")]
	public static extern int NativeNetClient_GetUnreliableMessagingLossRatioPercent(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetUnreliableMessagingLossRatioPercentErrorType")]
	public static extern int NativeNetClient_GetUnreliableMessagingLossRatioPercentErrorType(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Takes the event wrapper as a raw IntPtr of the kind NativeToNetClientEventWrap_New returns,
	/// not as a HandleRef. Nothing keeps the wrapper alive here, so it must not be passed to
	/// NativeToNetClientEventWrap_Delete while the client may still use it.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_SetEventSink")]
	public static extern void NativeNetClient_SetEventSink(HandleRef jarg1, System.IntPtr jarg2);

	/// <summary>
	/// Proxies and stubs use the same raw-pointer pattern, matching what NativeToRmiProxyWrap_New
	/// and NativeToRmiStubWrap_New return. Their Delete calls must wait until the client no longer
	/// uses them.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_AttachProxy")]
	public static extern void NativeNetClient_AttachProxy(HandleRef jarg1, System.IntPtr jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_AttachStub")]
	public static extern void NativeNetClient_AttachStub(HandleRef jarg1, System.IntPtr jarg2);

	/// <summary>
	/// The ping getters come in pairs for each remote: milliseconds as an int and seconds as a
	/// double. The int form caps at 2147483647 ms, while the double form can carry fractions of a
	/// second.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetLastUnreliablePingMs")]
	public static extern int NativeNetClient_GetLastUnreliablePingMs(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetLastUnreliablePingSec")]
	public static extern double NativeNetClient_GetLastUnreliablePingSec(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetLastReliablePingMs")]
	public static extern int NativeNetClient_GetLastReliablePingMs(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetLastReliablePingSec")]
	public static extern double NativeNetClient_GetLastReliablePingSec(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetRecentReliablePingMs")]
	public static extern int NativeNetClient_GetRecentReliablePingMs(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetRecentReliablePingSec")]
	public static extern double NativeNetClient_GetRecentReliablePingSec(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetClient_GetRecentUnreliablePingMs")]
	public static extern int NativeNetClient_GetRecentUnreliablePingMs(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Each event argument object exposes the remote host ID as an int field and fills itself from
	/// a raw event pointer through CopyFromNative.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RemoteOfflineEventArgs_remoteHostID_set")]
	public static extern void RemoteOfflineEventArgs_remoteHostID_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RemoteOfflineEventArgs_remoteHostID_get")]
	public static extern int RemoteOfflineEventArgs_remoteHostID_get(HandleRef jarg1);

	/// <summary>
	/// The source is a raw IntPtr with no managed owner. If it comes from a callback, the copy must
	/// be made before that callback returns, while the native data still exists.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RemoteOfflineEventArgs_CopyFromNative")]
	public static extern void RemoteOfflineEventArgs_CopyFromNative(HandleRef jarg1, IntPtr jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_RemoteOfflineEventArgs")]
	public static extern System.IntPtr new_RemoteOfflineEventArgs();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_RemoteOfflineEventArgs")]
	public static extern void delete_RemoteOfflineEventArgs(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RemoteOnlineEventArgs_remoteHostID_set")]
	public static extern void RemoteOnlineEventArgs_remoteHostID_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RemoteOnlineEventArgs_remoteHostID_get")]
	public static extern int RemoteOnlineEventArgs_remoteHostID_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RemoteOnlineEventArgs_CopyFromNative")]
	public static extern void RemoteOnlineEventArgs_CopyFromNative(HandleRef jarg1, IntPtr jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_RemoteOnlineEventArgs")]
	public static extern System.IntPtr new_RemoteOnlineEventArgs();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_RemoteOnlineEventArgs")]
	public static extern void delete_RemoteOnlineEventArgs(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeException_m_remote_set")]
	public static extern void NativeException_m_remote_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeException_m_remote_get")]
	public static extern int NativeException_m_remote_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeException_m_exceptionType_set")]
	public static extern void NativeException_m_exceptionType_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeException_m_exceptionType_get")]
	public static extern int NativeException_m_exceptionType_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeException_m_userCallbackName_set")]
	public static extern void NativeException_m_userCallbackName_set(HandleRef jarg1, string jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeException_m_userCallbackName_get")]
	public static extern string NativeException_m_userCallbackName_get(HandleRef jarg1);

	/// <summary>
	/// NativeException has four constructor overloads under separate exports: one with no
	/// arguments, one with a string, and two that take a HandleRef. Each returns a bare pointer
	/// that is released through delete_NativeException.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeException__SWIG_0")]
	public static extern System.IntPtr new_NativeException__SWIG_0();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeException__SWIG_1")]
	public static extern System.IntPtr new_NativeException__SWIG_1(string jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeException__SWIG_2")]
	public static extern System.IntPtr new_NativeException__SWIG_2(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeException__SWIG_3")]
	public static extern System.IntPtr new_NativeException__SWIG_3(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NativeException")]
	public static extern void delete_NativeException(HandleRef jarg1);

	/// <summary>
	/// Returns the message as a marshaled managed copy, so the text stays usable after the
	/// exception object is deleted.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeException_what")]
	public static extern string NativeException_what(HandleRef jarg1);

	/// <summary>
	/// The worker-info counters are plain int fields with setters, so managed code can overwrite
	/// any of them. Reading several fields means one native call per field.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_connectCallCount_set")]
	public static extern void ClientWorkerInfo_connectCallCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_connectCallCount_get")]
	public static extern int ClientWorkerInfo_connectCallCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_disconnectCallCount_set")]
	public static extern void ClientWorkerInfo_disconnectCallCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_disconnectCallCount_get")]
	public static extern int ClientWorkerInfo_disconnectCallCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_connectionState_set")]
	public static extern void ClientWorkerInfo_connectionState_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_connectionState_get")]
	public static extern int ClientWorkerInfo_connectionState_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_finalWorkerItemCount_set")]
	public static extern void ClientWorkerInfo_finalWorkerItemCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_finalWorkerItemCount_get")]
	public static extern int ClientWorkerInfo_finalWorkerItemCount_get(HandleRef jarg1);

	/// <summary>
	/// currentTimeMs is a 64-bit long, unlike the int counters around it, so it needs no truncation
	/// when it holds a large millisecond value.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_currentTimeMs_set")]
	public static extern void ClientWorkerInfo_currentTimeMs_set(HandleRef jarg1, long jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_currentTimeMs_get")]
	public static extern long ClientWorkerInfo_currentTimeMs_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_peerCount_set")]
	public static extern void ClientWorkerInfo_peerCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ClientWorkerInfo_peerCount_get")]
	public static extern int ClientWorkerInfo_peerCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_ClientWorkerInfo")]
	public static extern System.IntPtr new_ClientWorkerInfo();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_ClientWorkerInfo")]
	public static extern void delete_ClientWorkerInfo(HandleRef jarg1);

	/// <summary>
	/// Socket handles come back as uint, while InvalidSocket_get returns an int. In C#, comparing a
	/// uint with an int promotes both to long, so a negative int value can never equal any uint.
	/// One side must be cast explicitly before comparing.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_SocketInfo")]
	public static extern System.IntPtr new_SocketInfo();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_SocketInfo_GetTCPSocket")]
	public static extern uint SocketInfo_GetTCPSocket(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_SocketInfo_GetUDPSocket")]
	public static extern uint SocketInfo_GetUDPSocket(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_SocketInfo")]
	public static extern void delete_SocketInfo(HandleRef jarg1);

	/// <summary>
	/// The frame rate is a double set by the caller and passed to native code unchanged, fractional
	/// values included.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ApplicationHint_recentFrameRate_set")]
	public static extern void ApplicationHint_recentFrameRate_set(HandleRef jarg1, double jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ApplicationHint_recentFrameRate_get")]
	public static extern double ApplicationHint_recentFrameRate_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_ApplicationHint")]
	public static extern System.IntPtr new_ApplicationHint();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_ApplicationHint")]
	public static extern void delete_ApplicationHint(HandleRef jarg1);

	/// <summary>
	/// Reliable UDP statistics are exposed field by field, each as an int read with its own native
	/// call. If the native object changes between calls, values read one field at a time may not
	/// match one another.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_receivedFrameCount_set")]
	public static extern void ReliableUdpHostStats_m_receivedFrameCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_receivedFrameCount_get")]
	public static extern int ReliableUdpHostStats_m_receivedFrameCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_receivedStreamCount_set")]
	public static extern void ReliableUdpHostStats_m_receivedStreamCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_receivedStreamCount_get")]
	public static extern int ReliableUdpHostStats_m_receivedStreamCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalReceivedStreamLength_set")]
	public static extern void ReliableUdpHostStats_m_totalReceivedStreamLength_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalReceivedStreamLength_get")]
	public static extern int ReliableUdpHostStats_m_totalReceivedStreamLength_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalAckFrameCount_set")]
	public static extern void ReliableUdpHostStats_m_totalAckFrameCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalAckFrameCount_get")]
	public static extern int ReliableUdpHostStats_m_totalAckFrameCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowLength_set")]
	public static extern void ReliableUdpHostStats_m_senderWindowLength_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowLength_get")]
	public static extern int ReliableUdpHostStats_m_senderWindowLength_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowMaxLength_set")]
	public static extern void ReliableUdpHostStats_m_senderWindowMaxLength_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowMaxLength_get")]
	public static extern int ReliableUdpHostStats_m_senderWindowMaxLength_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowWidth_set")]
	public static extern void ReliableUdpHostStats_m_senderWindowWidth_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowWidth_get")]
	public static extern int ReliableUdpHostStats_m_senderWindowWidth_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_expectedFrameNumberToReceive_set")]
	public static extern void ReliableUdpHostStats_m_expectedFrameNumberToReceive_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_expectedFrameNumberToReceive_get")]
	public static extern int ReliableUdpHostStats_m_expectedFrameNumberToReceive_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_nextFrameNumberToSend_set")]
	public static extern void ReliableUdpHostStats_m_nextFrameNumberToSend_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_nextFrameNumberToSend_get")]
	public static extern int ReliableUdpHostStats_m_nextFrameNumberToSend_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_sendStreamCount_set")]
	public static extern void ReliableUdpHostStats_m_sendStreamCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_sendStreamCount_get")]
	public static extern int ReliableUdpHostStats_m_sendStreamCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowDataFrameCount_set")]
	public static extern void ReliableUdpHostStats_m_senderWindowDataFrameCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowDataFrameCount_get")]
	public static extern int ReliableUdpHostStats_m_senderWindowDataFrameCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_resendFrameCount_set")]
	public static extern void ReliableUdpHostStats_m_resendFrameCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_resendFrameCount_get")]
	public static extern int ReliableUdpHostStats_m_resendFrameCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalSendStreamLength_set")]
	public static extern void ReliableUdpHostStats_m_totalSendStreamLength_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalSendStreamLength_get")]
	public static extern int ReliableUdpHostStats_m_totalSendStreamLength_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalFirstSendCount_set")]
	public static extern void ReliableUdpHostStats_m_totalFirstSendCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalFirstSendCount_get")]
	public static extern int ReliableUdpHostStats_m_totalFirstSendCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalResendCount_set")]
	public static extern void ReliableUdpHostStats_m_totalResendCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalResendCount_get")]
	public static extern int ReliableUdpHostStats_m_totalResendCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowLastFrame_set")]
	public static extern void ReliableUdpHostStats_m_senderWindowLastFrame_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_senderWindowLastFrame_get")]
	public static extern int ReliableUdpHostStats_m_senderWindowLastFrame_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalReceiveDataCount_set")]
	public static extern void ReliableUdpHostStats_m_totalReceiveDataCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_totalReceiveDataCount_get")]
	public static extern int ReliableUdpHostStats_m_totalReceiveDataCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_lastReceivedAckNumber_set")]
	public static extern void ReliableUdpHostStats_m_lastReceivedAckNumber_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReliableUdpHostStats_m_lastReceivedAckNumber_get")]
	public static extern int ReliableUdpHostStats_m_lastReceivedAckNumber_get(HandleRef jarg1);

	/// <summary>
	/// Returns a bare pointer to a statistics object, which is released through
	/// delete_ReliableUdpHostStats.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_ReliableUdpHostStats")]
	public static extern System.IntPtr new_ReliableUdpHostStats();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_ReliableUdpHostStats")]
	public static extern void delete_ReliableUdpHostStats(HandleRef jarg1);

	/// <summary>
	/// The graceful-disconnect timeout is a 64-bit long, while the sleep interval below is a uint,
	/// so the two setters accept different ranges. A negative timeout can be represented, but a
	/// negative sleep interval cannot.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DisconnectArgs_gracefulDisconnectTimeoutMs_set")]
	public static extern void DisconnectArgs_gracefulDisconnectTimeoutMs_set(HandleRef jarg1, long jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DisconnectArgs_gracefulDisconnectTimeoutMs_get")]
	public static extern long DisconnectArgs_gracefulDisconnectTimeoutMs_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DisconnectArgs_disconnectSleepIntervalMs_set")]
	public static extern void DisconnectArgs_disconnectSleepIntervalMs_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DisconnectArgs_disconnectSleepIntervalMs_get")]
	public static extern uint DisconnectArgs_disconnectSleepIntervalMs_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_DisconnectArgs")]
	public static extern System.IntPtr new_DisconnectArgs();

	/// <summary>
	/// Returns the comment as a raw pointer rather than a string.
	/// ConvertNatvieStringToManagedString at the end of this class accepts an IntPtr of this kind
	/// and returns a managed copy.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_DisconnectArgs_GetNativeComment")]
	public static extern System.IntPtr DisconnectArgs_GetNativeComment(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_DisconnectArgs")]
	public static extern void delete_DisconnectArgs(HandleRef jarg1);

	/// <summary>
	/// Reads the value from native code on each call, like the other handle-free constant getters
	/// in this class.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_PN_IPV6_ADDR_LENGTH_get")]
	public static extern int PN_IPV6_ADDR_LENGTH_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_InvalidSocket_get")]
	public static extern int InvalidSocket_get();

	/// <summary>
	/// AddrPort keeps its port as a ushort field. The address part has no plain setter here and is
	/// written through SetIPv4MappedIPv6Address, Synthesize or the static From factories.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_port_set")]
	public static extern void AddrPort_port_set(HandleRef jarg1, ushort jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_port_get")]
	public static extern ushort AddrPort_port_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_IsIPv4MappedIPv6Addr")]
	public static extern bool AddrPort_IsIPv4MappedIPv6Addr(HandleRef jarg1);

	/// <summary>
	/// The IPv4 address is passed as a single uint, so its byte order is whatever native code
	/// expects. This declaration does no conversion.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_SetIPv4MappedIPv6Address")]
	public static extern void AddrPort_SetIPv4MappedIPv6Address(HandleRef jarg1, uint jarg2);

	/// <summary>
	/// Takes a raw pointer and two uints after the handle. If the pointer refers to managed memory,
	/// that memory must be pinned for the duration of the call.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_Synthesize")]
	public static extern void AddrPort_Synthesize(HandleRef jarg1, System.IntPtr jarg2, uint jarg3, uint jarg4);

	/// <summary>
	/// Both addresses are passed as HandleRef, so both wrappers stay alive until the comparison
	/// returns. IsEqualAddress further down has the same signature but binds to a different export.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_IsAddressEqualTo")]
	public static extern bool AddrPort_IsAddressEqualTo(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_AddrPort")]
	public static extern System.IntPtr new_AddrPort();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_IPToString")]
	public static extern string AddrPort_IPToString(HandleRef jarg1);

	/// <summary>
	/// The static factories return a bare pointer. The string argument is marshaled as a temporary
	/// narrow copy, with null passed as a null pointer, and the port is a ushort that wraps when a
	/// larger int is cast into it.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_FromIPPortV4")]
	public static extern System.IntPtr AddrPort_FromIPPortV4(string jarg1, ushort jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_FromIPPortV6")]
	public static extern System.IntPtr AddrPort_FromIPPortV6(string jarg1, ushort jarg2);

	/// <summary>
	/// The leading int selects the IP version in the native numbering. It is the same kind of int
	/// that NativeNetUtil_GetIPVersionFromString returns.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_FromIPPort")]
	public static extern System.IntPtr AddrPort_FromIPPort(int jarg1, string jarg2, ushort jarg3);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_FromAnyIPPort")]
	public static extern System.IntPtr AddrPort_FromAnyIPPort(int jarg1, ushort jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_From")]
	public static extern System.IntPtr AddrPort_From(HandleRef jarg1);

	/// <summary>
	/// Takes only the value to store and no target handle, so it writes one shared native value
	/// rather than a field of an instance. The getter below reads it back, also without a handle.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_Unassigned_set")]
	public static extern void AddrPort_Unassigned_set(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_Unassigned_get")]
	public static extern System.IntPtr AddrPort_Unassigned_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_IsUnicastEndpoint")]
	public static extern bool AddrPort_IsUnicastEndpoint(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_IsAnyOrUnicastEndpoint")]
	public static extern bool AddrPort_IsAnyOrUnicastEndpoint(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_IsEqualAddress")]
	public static extern bool AddrPort_IsEqualAddress(HandleRef jarg1, HandleRef jarg2);

	/// <summary>
	/// The hash comes back as a uint. Using it as GetHashCode needs an unchecked cast, under which
	/// 4294967295 becomes −1.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_Hash")]
	public static extern uint AddrPort_Hash(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_GetNativeIPAddr")]
	public static extern System.IntPtr AddrPort_GetNativeIPAddr(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_AddrPort")]
	public static extern void delete_AddrPort(HandleRef jarg1);

	/// <summary>
	/// NamedAddrPort keeps its address as a string rather than a native address object. Setting it
	/// passes a temporary narrow copy, and reading it returns a new managed string on each call.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_addr_set")]
	public static extern void NamedAddrPort_addr_set(HandleRef jarg1, string jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_addr_get")]
	public static extern string NamedAddrPort_addr_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_port_set")]
	public static extern void NamedAddrPort_port_set(HandleRef jarg1, ushort jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_port_get")]
	public static extern ushort NamedAddrPort_port_get(HandleRef jarg1);

	/// <summary>
	/// Follows the same shared-value pattern as AddrPort_Unassigned: the setter has no target
	/// handle, and the getter takes no arguments.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_Unassigned_set")]
	public static extern void NamedAddrPort_Unassigned_set(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_Unassigned_get")]
	public static extern System.IntPtr NamedAddrPort_Unassigned_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_FromAddrPort")]
	public static extern System.IntPtr NamedAddrPort_FromAddrPort(string jarg1, ushort jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_From")]
	public static extern System.IntPtr NamedAddrPort_From(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_OverwriteHostNameIfExists")]
	public static extern void NamedAddrPort_OverwriteHostNameIfExists(HandleRef jarg1, string jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NamedAddrPort_IsUnicastEndpoint")]
	public static extern bool NamedAddrPort_IsUnicastEndpoint(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NamedAddrPort")]
	public static extern System.IntPtr new_NamedAddrPort();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NamedAddrPort")]
	public static extern void delete_NamedAddrPort(HandleRef jarg1);

	/// <summary>
	/// These are static string checks that need no object. A null string arrives as a null pointer,
	/// and text that cannot be parsed is judged entirely by native code.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetUtil_GetIPVersionFromString")]
	public static extern int NativeNetUtil_GetIPVersionFromString(string jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetUtil_IsAddressAny")]
	public static extern bool NativeNetUtil_IsAddressAny(string jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetUtil_IsAddressUnspecified")]
	public static extern bool NativeNetUtil_IsAddressUnspecified(string jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetUtil_IsAddressPhysical")]
	public static extern bool NativeNetUtil_IsAddressPhysical(string jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetUtil_IsAddressLoopback")]
	public static extern bool NativeNetUtil_IsAddressLoopback(string jarg1);

	/// <summary>
	/// Local address enumeration uses a raw IntPtr rather than a HandleRef. Create the list here,
	/// read its count, fetch entries 0 to count − 1 by index, then pass the pointer to
	/// LocalIPAddresses_Delete exactly once. With a count of 2, the valid indices are 0 and 1. No
	/// index check happens on the managed side, and because no wrapper is involved, nothing
	/// releases the list if Delete is skipped.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetUtil_LocalIPAddresses_New")]
	public static extern System.IntPtr NativeNetUtil_LocalIPAddresses_New();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetUtil_LocalIPAddresses_Delete")]
	public static extern void NativeNetUtil_LocalIPAddresses_Delete(System.IntPtr jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetUtil_GetLocalIPAddresseCount")]
	public static extern int NativeNetUtil_GetLocalIPAddresseCount(System.IntPtr jarg1);

	/// <summary>
	/// Each call returns a separate managed string copy of one entry, so the strings stay usable
	/// after the list pointer has been deleted.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeNetUtil_GetLocalIPAddress")]
	public static extern string NativeNetUtil_GetLocalIPAddress(System.IntPtr jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeNetUtil")]
	public static extern System.IntPtr new_NativeNetUtil();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NativeNetUtil")]
	public static extern void delete_NativeNetUtil(HandleRef jarg1);

	/// <summary>
	/// Host-ID arrays expose add, count and at. Reading one in a loop costs one native call for the
	/// count plus one per element.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeHostIDArray_add")]
	public static extern void NativeHostIDArray_add(HandleRef jarg1, int jarg2);

	/// <summary>
	/// Clear takes an int in addition to the handle, and that int is forwarded unchanged.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeHostIDArray_Clear")]
	public static extern void NativeHostIDArray_Clear(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeHostIDArray_GetCount")]
	public static extern int NativeHostIDArray_GetCount(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeHostIDArray_at")]
	public static extern int NativeHostIDArray_at(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeHostIDArray")]
	public static extern System.IntPtr new_NativeHostIDArray();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NativeHostIDArray")]
	public static extern void delete_NativeHostIDArray(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_HostIDSet_GetCount")]
	public static extern int HostIDSet_GetCount(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_HostIDSet")]
	public static extern System.IntPtr new_HostIDSet();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_HostIDSet")]
	public static extern void delete_HostIDSet(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_udpAddrFromServer_set")]
	public static extern void NetPeerInfo_udpAddrFromServer_set(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_udpAddrFromServer_get")]
	public static extern System.IntPtr NetPeerInfo_udpAddrFromServer_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_udpAddrInternal_set")]
	public static extern void NetPeerInfo_udpAddrInternal_set(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_udpAddrInternal_get")]
	public static extern System.IntPtr NetPeerInfo_udpAddrInternal_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_hostID_set")]
	public static extern void NetPeerInfo_hostID_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_hostID_get")]
	public static extern int NetPeerInfo_hostID_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_relayedP2P_set")]
	public static extern void NetPeerInfo_relayedP2P_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_relayedP2P_get")]
	public static extern bool NetPeerInfo_relayedP2P_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_joinedP2PGroups_set")]
	public static extern void NetPeerInfo_joinedP2PGroups_set(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_joinedP2PGroups_get")]
	public static extern System.IntPtr NetPeerInfo_joinedP2PGroups_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_isBehindNat_set")]
	public static extern void NetPeerInfo_isBehindNat_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_isBehindNat_get")]
	public static extern bool NetPeerInfo_isBehindNat_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_recentPingMs_set")]
	public static extern void NetPeerInfo_recentPingMs_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_recentPingMs_get")]
	public static extern int NetPeerInfo_recentPingMs_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_sendQueuedAmountInBytes_set")]
	public static extern void NetPeerInfo_sendQueuedAmountInBytes_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_sendQueuedAmountInBytes_get")]
	public static extern int NetPeerInfo_sendQueuedAmountInBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_directP2PPeerFrameRate_set")]
	public static extern void NetPeerInfo_directP2PPeerFrameRate_set(HandleRef jarg1, double jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_directP2PPeerFrameRate_get")]
	public static extern double NetPeerInfo_directP2PPeerFrameRate_get(HandleRef jarg1);

	/// <summary>
	/// The trial and success counts are uints. A success ratio computed from them in managed code
	/// has to handle the zero-trial case, since dividing 0 successes by 0 trials in integer
	/// arithmetic throws DivideByZeroException.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_toRemotePeerSendUdpMessageTrialCount_set")]
	public static extern void NetPeerInfo_toRemotePeerSendUdpMessageTrialCount_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_toRemotePeerSendUdpMessageTrialCount_get")]
	public static extern uint NetPeerInfo_toRemotePeerSendUdpMessageTrialCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_toRemotePeerSendUdpMessageSuccessCount_set")]
	public static extern void NetPeerInfo_toRemotePeerSendUdpMessageSuccessCount_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_toRemotePeerSendUdpMessageSuccessCount_get")]
	public static extern uint NetPeerInfo_toRemotePeerSendUdpMessageSuccessCount_get(HandleRef jarg1);

	/// <summary>
	/// The receive speed is a 64-bit long, wider than the int queued-byte count above it.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_unreliableMessageReceiveSpeed_set")]
	public static extern void NetPeerInfo_unreliableMessageReceiveSpeed_set(HandleRef jarg1, long jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_unreliableMessageReceiveSpeed_get")]
	public static extern long NetPeerInfo_unreliableMessageReceiveSpeed_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NetPeerInfo")]
	public static extern System.IntPtr new_NetPeerInfo();

	/// <summary>
	/// This instance ToString takes an extra bool and is exported separately from the static
	/// ToString(int) near the top of the class. The bool is marshaled as a 4-byte BOOL.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_ToString")]
	public static extern string NetPeerInfo_ToString(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_m_udpSendDataTotalBytes_set")]
	public static extern void NetPeerInfo_m_udpSendDataTotalBytes_set(HandleRef jarg1, long jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetPeerInfo_m_udpSendDataTotalBytes_get")]
	public static extern long NetPeerInfo_m_udpSendDataTotalBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NetPeerInfo")]
	public static extern void delete_NetPeerInfo(HandleRef jarg1);

	/// <summary>
	/// The RMI context fields are plain values: bools, ints, a long unique ID, a double ratio and a
	/// ushort RMI ID. Each has its own set and get export on the context handle.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_relayed_set")]
	public static extern void NativeRmiContext_relayed_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_relayed_get")]
	public static extern bool NativeRmiContext_relayed_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_sentFrom_set")]
	public static extern void NativeRmiContext_sentFrom_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_sentFrom_get")]
	public static extern int NativeRmiContext_sentFrom_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_unreliableS2CRoutedMulticastMaxCount_set")]
	public static extern void NativeRmiContext_unreliableS2CRoutedMulticastMaxCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_unreliableS2CRoutedMulticastMaxCount_get")]
	public static extern int NativeRmiContext_unreliableS2CRoutedMulticastMaxCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_unreliableS2CRoutedMulticastMaxPingMs_set")]
	public static extern void NativeRmiContext_unreliableS2CRoutedMulticastMaxPingMs_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_unreliableS2CRoutedMulticastMaxPingMs_get")]
	public static extern int NativeRmiContext_unreliableS2CRoutedMulticastMaxPingMs_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_maxDirectP2PMulticastCount_set")]
	public static extern void NativeRmiContext_maxDirectP2PMulticastCount_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_maxDirectP2PMulticastCount_get")]
	public static extern int NativeRmiContext_maxDirectP2PMulticastCount_get(HandleRef jarg1);

	/// <summary>
	/// uniqueID is a 64-bit long. Copying it through an int would drop the upper 32 bits.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_uniqueID_set")]
	public static extern void NativeRmiContext_uniqueID_set(HandleRef jarg1, long jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_uniqueID_get")]
	public static extern long NativeRmiContext_uniqueID_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_priority_set")]
	public static extern void NativeRmiContext_priority_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_priority_get")]
	public static extern int NativeRmiContext_priority_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_reliability_set")]
	public static extern void NativeRmiContext_reliability_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_reliability_get")]
	public static extern int NativeRmiContext_reliability_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_enableLoopback_set")]
	public static extern void NativeRmiContext_enableLoopback_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_enableLoopback_get")]
	public static extern bool NativeRmiContext_enableLoopback_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_enableP2PJitTrigger_set")]
	public static extern void NativeRmiContext_enableP2PJitTrigger_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_enableP2PJitTrigger_get")]
	public static extern bool NativeRmiContext_enableP2PJitTrigger_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_allowRelaySend_set")]
	public static extern void NativeRmiContext_allowRelaySend_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_allowRelaySend_get")]
	public static extern bool NativeRmiContext_allowRelaySend_get(HandleRef jarg1);

	/// <summary>
	/// The ratio is a double and is not range-checked on the managed side.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_forceRelayThresholdRatio_set")]
	public static extern void NativeRmiContext_forceRelayThresholdRatio_set(HandleRef jarg1, double jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_forceRelayThresholdRatio_get")]
	public static extern double NativeRmiContext_forceRelayThresholdRatio_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_INTERNAL_USE_isProudNetSpecificRmi_set")]
	public static extern void NativeRmiContext_INTERNAL_USE_isProudNetSpecificRmi_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_INTERNAL_USE_isProudNetSpecificRmi_get")]
	public static extern bool NativeRmiContext_INTERNAL_USE_isProudNetSpecificRmi_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_m_fragmentOnNeed_set")]
	public static extern void NativeRmiContext_m_fragmentOnNeed_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_m_fragmentOnNeed_get")]
	public static extern bool NativeRmiContext_m_fragmentOnNeed_get(HandleRef jarg1);

	/// <summary>
	/// The encryption and compression modes cross as ints, so the managed values must follow the
	/// native numbering.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_encryptMode_set")]
	public static extern void NativeRmiContext_encryptMode_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_encryptMode_get")]
	public static extern int NativeRmiContext_encryptMode_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_compressMode_set")]
	public static extern void NativeRmiContext_compressMode_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_compressMode_get")]
	public static extern int NativeRmiContext_compressMode_get(HandleRef jarg1);

	/// <summary>
	/// The RMI ID is a ushort, which limits IDs to the range 0 through 65535; a larger int cast
	/// into it wraps.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_rmiID_set")]
	public static extern void NativeRmiContext_rmiID_set(HandleRef jarg1, ushort jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeRmiContext_rmiID_get")]
	public static extern ushort NativeRmiContext_rmiID_get(HandleRef jarg1);

	/// <summary>
	/// NativeRmiContext has three constructor overloads under separate exports: one with no
	/// arguments, one with four ints and one with three ints. Each returns a bare pointer that is
	/// released through delete_NativeRmiContext.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeRmiContext__SWIG_0")]
	public static extern System.IntPtr new_NativeRmiContext__SWIG_0();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeRmiContext__SWIG_1")]
	public static extern System.IntPtr new_NativeRmiContext__SWIG_1(int jarg1, int jarg2, int jarg3, int jarg4);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeRmiContext__SWIG_2")]
	public static extern System.IntPtr new_NativeRmiContext__SWIG_2(int jarg1, int jarg2, int jarg3);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NativeRmiContext")]
	public static extern void delete_NativeRmiContext(HandleRef jarg1);

	/// <summary>
	/// ConvertStringToUUID below parses a string into the object passed by HandleRef and reports
	/// the result as a bool, so callers check that bool before using the object's contents.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_Guid")]
	public static extern System.IntPtr new_Guid();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_Guid_ConvertStringToUUID")]
	public static extern bool Guid_ConvertStringToUUID(string jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_Guid_GetString__SWIG_0")]
	public static extern string Guid_GetString__SWIG_0(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_Guid_GetBracketString")]
	public static extern string Guid_GetBracketString(HandleRef jarg1);

	/// <summary>
	/// Takes a raw pointer and an int after the handle. A managed byte array passed this way must
	/// be pinned for the call, and if the int is its length, the int must not exceed the array's
	/// actual length.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_Guid_CopyManagedByteArrayToNativeGuid")]
	public static extern void Guid_CopyManagedByteArrayToNativeGuid(HandleRef jarg1, System.IntPtr jarg2, int jarg3);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_Guid")]
	public static extern void delete_Guid(HandleRef jarg1);

	/// <summary>
	/// NativeByteArray is filled one byte per native call through Add, so 1000 bytes cost 1000
	/// transitions. The bulk copy entries near the end of this class take a pointer and a count
	/// instead.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeByteArray")]
	public static extern System.IntPtr new_NativeByteArray();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NativeByteArray")]
	public static extern void delete_NativeByteArray(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeByteArray_ToHexString")]
	public static extern string NativeByteArray_ToHexString(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeByteArray_Add")]
	public static extern void NativeByteArray_Add(HandleRef jarg1, byte jarg2);

	/// <summary>
	/// Clear takes a byte in addition to the handle, and that byte is forwarded unchanged.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeByteArray_Clear")]
	public static extern void NativeByteArray_Clear(HandleRef jarg1, byte jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeByteArray_GetCount")]
	public static extern int NativeByteArray_GetCount(HandleRef jarg1);

	/// <summary>
	/// The index ranges from 0 to GetCount − 1 and is not checked on the managed side.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeByteArray_At")]
	public static extern byte NativeByteArray_At(HandleRef jarg1, int jarg2);

	/// <summary>
	/// The core traffic statistics are 64-bit unsigned counters. Assigning one to a long with an
	/// unchecked cast turns any value above 9223372036854775807 negative.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalTcpReceiveCount_set")]
	public static extern void NetCoreStats_totalTcpReceiveCount_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalTcpReceiveCount_get")]
	public static extern ulong NetCoreStats_totalTcpReceiveCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalTcpReceiveBytes_set")]
	public static extern void NetCoreStats_totalTcpReceiveBytes_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalTcpReceiveBytes_get")]
	public static extern ulong NetCoreStats_totalTcpReceiveBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalTcpSendCount_set")]
	public static extern void NetCoreStats_totalTcpSendCount_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalTcpSendCount_get")]
	public static extern ulong NetCoreStats_totalTcpSendCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalTcpSendBytes_set")]
	public static extern void NetCoreStats_totalTcpSendBytes_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalTcpSendBytes_get")]
	public static extern ulong NetCoreStats_totalTcpSendBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalUdpReceiveCount_set")]
	public static extern void NetCoreStats_totalUdpReceiveCount_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalUdpReceiveCount_get")]
	public static extern ulong NetCoreStats_totalUdpReceiveCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalUdpReceiveBytes_set")]
	public static extern void NetCoreStats_totalUdpReceiveBytes_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalUdpReceiveBytes_get")]
	public static extern ulong NetCoreStats_totalUdpReceiveBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalUdpSendCount_set")]
	public static extern void NetCoreStats_totalUdpSendCount_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalUdpSendCount_get")]
	public static extern ulong NetCoreStats_totalUdpSendCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalUdpSendBytes_set")]
	public static extern void NetCoreStats_totalUdpSendBytes_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_totalUdpSendBytes_get")]
	public static extern ulong NetCoreStats_totalUdpSendBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_m_totalWebSocketReceiveCount_set")]
	public static extern void NetCoreStats_m_totalWebSocketReceiveCount_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_m_totalWebSocketReceiveCount_get")]
	public static extern ulong NetCoreStats_m_totalWebSocketReceiveCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_m_totalWebSocketReceiveBytes_set")]
	public static extern void NetCoreStats_m_totalWebSocketReceiveBytes_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_m_totalWebSocketReceiveBytes_get")]
	public static extern ulong NetCoreStats_m_totalWebSocketReceiveBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_m_totalWebSocketSendCount_set")]
	public static extern void NetCoreStats_m_totalWebSocketSendCount_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_m_totalWebSocketSendCount_get")]
	public static extern ulong NetCoreStats_m_totalWebSocketSendCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_m_totalWebSocketSendBytes_set")]
	public static extern void NetCoreStats_m_totalWebSocketSendBytes_set(HandleRef jarg1, ulong jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_m_totalWebSocketSendBytes_get")]
	public static extern ulong NetCoreStats_m_totalWebSocketSendBytes_get(HandleRef jarg1);

	/// <summary>
	/// Each total comes back as a single ulong read. Summing the TCP, UDP and WebSocket counters in
	/// managed code instead would take several native calls per sum, and an unchecked ulong sum
	/// wraps past 18446744073709551615.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_GetTotalReceiveBytes")]
	public static extern ulong NetCoreStats_GetTotalReceiveBytes(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_GetTotalSendCount")]
	public static extern ulong NetCoreStats_GetTotalSendCount(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_GetTotalReceiveCount")]
	public static extern ulong NetCoreStats_GetTotalReceiveCount(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetCoreStats_GetTotalSendBytes")]
	public static extern ulong NetCoreStats_GetTotalSendBytes(HandleRef jarg1);

	/// <summary>
	/// NetCoreStats has a delete entry but no new entry in this class, so its pointers reach
	/// managed code through other calls.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NetCoreStats")]
	public static extern void delete_NetCoreStats(HandleRef jarg1);

	/// <summary>
	/// The client statistics use uint counters and one bool. Each queue size in bytes is a uint and
	/// so caps at 4294967295.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_remotePeerCount_set")]
	public static extern void NetClientStats_remotePeerCount_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_remotePeerCount_get")]
	public static extern uint NetClientStats_remotePeerCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_serverUdpEnabled_set")]
	public static extern void NetClientStats_serverUdpEnabled_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_serverUdpEnabled_get")]
	public static extern bool NetClientStats_serverUdpEnabled_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_directP2PEnabledPeerCount_set")]
	public static extern void NetClientStats_directP2PEnabledPeerCount_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_directP2PEnabledPeerCount_get")]
	public static extern uint NetClientStats_directP2PEnabledPeerCount_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_m_sendQueueTotalBytes_set")]
	public static extern void NetClientStats_m_sendQueueTotalBytes_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_m_sendQueueTotalBytes_get")]
	public static extern uint NetClientStats_m_sendQueueTotalBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_m_sendQueueTcpTotalBytes_set")]
	public static extern void NetClientStats_m_sendQueueTcpTotalBytes_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_m_sendQueueTcpTotalBytes_get")]
	public static extern uint NetClientStats_m_sendQueueTcpTotalBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_m_sendQueueUdpTotalBytes_set")]
	public static extern void NetClientStats_m_sendQueueUdpTotalBytes_set(HandleRef jarg1, uint jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_m_sendQueueUdpTotalBytes_get")]
	public static extern uint NetClientStats_m_sendQueueUdpTotalBytes_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NetClientStats")]
	public static extern System.IntPtr new_NetClientStats();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NetClientStats")]
	public static extern void delete_NetClientStats(HandleRef jarg1);

	/// <summary>
	/// None of the NetClientConfig accessors takes a handle, so each get or set reads or writes a
	/// single value kept by the native library for the whole process rather than for one client.
	/// The new_NetClientConfig entry further down creates an object, but none of these accessors
	/// goes through it.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpIssueRecvLength_set")]
	public static extern void NetClientConfig_UdpIssueRecvLength_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpIssueRecvLength_get")]
	public static extern int NetClientConfig_UdpIssueRecvLength_get();

	/// <summary>
	/// The receive buffer lengths come in Client, Server and ServerStaticAssigned variants. Each is
	/// its own process-wide int with separate set and get exports.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpRecvBufferLength_Client_set")]
	public static extern void NetClientConfig_UdpRecvBufferLength_Client_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpRecvBufferLength_Client_get")]
	public static extern int NetClientConfig_UdpRecvBufferLength_Client_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpRecvBufferLength_Server_set")]
	public static extern void NetClientConfig_UdpRecvBufferLength_Server_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpRecvBufferLength_Server_get")]
	public static extern int NetClientConfig_UdpRecvBufferLength_Server_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpRecvBufferLength_ServerStaticAssigned_set")]
	public static extern void NetClientConfig_UdpRecvBufferLength_ServerStaticAssigned_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpRecvBufferLength_ServerStaticAssigned_get")]
	public static extern int NetClientConfig_UdpRecvBufferLength_ServerStaticAssigned_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpIssueRecvLength_set")]
	public static extern void NetClientConfig_TcpIssueRecvLength_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpIssueRecvLength_get")]
	public static extern int NetClientConfig_TcpIssueRecvLength_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpRecvBufferLength_set")]
	public static extern void NetClientConfig_TcpRecvBufferLength_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpRecvBufferLength_get")]
	public static extern int NetClientConfig_TcpRecvBufferLength_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpSendBufferLength_set")]
	public static extern void NetClientConfig_TcpSendBufferLength_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpSendBufferLength_get")]
	public static extern int NetClientConfig_TcpSendBufferLength_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpSendBufferLength_Client_set")]
	public static extern void NetClientConfig_UdpSendBufferLength_Client_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpSendBufferLength_Client_get")]
	public static extern int NetClientConfig_UdpSendBufferLength_Client_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpSendBufferLength_Server_set")]
	public static extern void NetClientConfig_UdpSendBufferLength_Server_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpSendBufferLength_Server_get")]
	public static extern int NetClientConfig_UdpSendBufferLength_Server_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpSendBufferLength_ServerStaticAssigned_set")]
	public static extern void NetClientConfig_UdpSendBufferLength_ServerStaticAssigned_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpSendBufferLength_ServerStaticAssigned_get")]
	public static extern int NetClientConfig_UdpSendBufferLength_ServerStaticAssigned_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableSocketTcpKeepAliveOption_set")]
	public static extern void NetClientConfig_EnableSocketTcpKeepAliveOption_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableSocketTcpKeepAliveOption_get")]
	public static extern bool NetClientConfig_EnableSocketTcpKeepAliveOption_get();

	/// <summary>
	/// These heartbeat intervals are 64-bit longs, while HeartbeatIntervalMs further down is a
	/// uint. Because the setter types differ, the same number has to be cast differently for each.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReliableUdpHeartbeatIntervalMs_Real_set")]
	public static extern void NetClientConfig_ReliableUdpHeartbeatIntervalMs_Real_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReliableUdpHeartbeatIntervalMs_Real_get")]
	public static extern long NetClientConfig_ReliableUdpHeartbeatIntervalMs_Real_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReliableUdpHeartbeatIntervalMs_ForDummyTest_set")]
	public static extern void NetClientConfig_ReliableUdpHeartbeatIntervalMs_ForDummyTest_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReliableUdpHeartbeatIntervalMs_ForDummyTest_get")]
	public static extern long NetClientConfig_ReliableUdpHeartbeatIntervalMs_ForDummyTest_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpSocketConnectTimeoutMs_set")]
	public static extern void NetClientConfig_TcpSocketConnectTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpSocketConnectTimeoutMs_get")]
	public static extern long NetClientConfig_TcpSocketConnectTimeoutMs_get();

	/// <summary>
	/// The connection timeouts are longs in milliseconds. Nothing on the managed side checks how
	/// MinConnectionTimeoutMs, DefaultConnectionTimeoutMs and MaxConnectionTimeoutMs relate to each
	/// other, so any combination, set in any order, is forwarded as given.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ClientConnectServerTimeoutTimeMs_set")]
	public static extern void NetClientConfig_ClientConnectServerTimeoutTimeMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ClientConnectServerTimeoutTimeMs_get")]
	public static extern long NetClientConfig_ClientConnectServerTimeoutTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultConnectionTimeoutMs_set")]
	public static extern void NetClientConfig_DefaultConnectionTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultConnectionTimeoutMs_get")]
	public static extern long NetClientConfig_DefaultConnectionTimeoutMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MinConnectionTimeoutMs_set")]
	public static extern void NetClientConfig_MinConnectionTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MinConnectionTimeoutMs_get")]
	public static extern long NetClientConfig_MinConnectionTimeoutMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MaxConnectionTimeoutMs_set")]
	public static extern void NetClientConfig_MaxConnectionTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MaxConnectionTimeoutMs_get")]
	public static extern long NetClientConfig_MaxConnectionTimeoutMs_get();

	/// <summary>
	/// WaitCompletionTimeoutMs, HeartbeatIntervalMs and GarbageCollectIntervalMs are uints. A cast
	/// from a negative int wraps, so −1000 becomes 4294966296.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_WaitCompletionTimeoutMs_set")]
	public static extern void NetClientConfig_WaitCompletionTimeoutMs_set(uint jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_WaitCompletionTimeoutMs_get")]
	public static extern uint NetClientConfig_WaitCompletionTimeoutMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_HeartbeatIntervalMs_set")]
	public static extern void NetClientConfig_HeartbeatIntervalMs_set(uint jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_HeartbeatIntervalMs_get")]
	public static extern uint NetClientConfig_HeartbeatIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_GarbageCollectIntervalMs_set")]
	public static extern void NetClientConfig_GarbageCollectIntervalMs_set(uint jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_GarbageCollectIntervalMs_get")]
	public static extern uint NetClientConfig_GarbageCollectIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerHolepunchIntervalMs_set")]
	public static extern void NetClientConfig_ServerHolepunchIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerHolepunchIntervalMs_get")]
	public static extern long NetClientConfig_ServerHolepunchIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpHolepunchIntervalMs_set")]
	public static extern void NetClientConfig_UdpHolepunchIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpHolepunchIntervalMs_get")]
	public static extern long NetClientConfig_UdpHolepunchIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerUdpRepunchIntervalMs_set")]
	public static extern void NetClientConfig_ServerUdpRepunchIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerUdpRepunchIntervalMs_get")]
	public static extern long NetClientConfig_ServerUdpRepunchIntervalMs_get();

	/// <summary>
	/// The trial counts are ints, so zero and negative counts are forwarded as given.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerUdpRepunchMaxTrialCount_set")]
	public static extern void NetClientConfig_ServerUdpRepunchMaxTrialCount_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerUdpRepunchMaxTrialCount_get")]
	public static extern int NetClientConfig_ServerUdpRepunchMaxTrialCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerUdpHolepunchMaxTrialCount_set")]
	public static extern void NetClientConfig_ServerUdpHolepunchMaxTrialCount_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerUdpHolepunchMaxTrialCount_get")]
	public static extern int NetClientConfig_ServerUdpHolepunchMaxTrialCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_P2PHolepunchIntervalMs_set")]
	public static extern void NetClientConfig_P2PHolepunchIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_P2PHolepunchIntervalMs_get")]
	public static extern long NetClientConfig_P2PHolepunchIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_P2PShotgunStartTurn_set")]
	public static extern void NetClientConfig_P2PShotgunStartTurn_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_P2PShotgunStartTurn_get")]
	public static extern int NetClientConfig_P2PShotgunStartTurn_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_P2PHolepunchMaxTurnCount_set")]
	public static extern void NetClientConfig_P2PHolepunchMaxTurnCount_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_P2PHolepunchMaxTurnCount_get")]
	public static extern int NetClientConfig_P2PHolepunchMaxTurnCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_PurgeTooOldUnmatureClientTimeoutMs_set")]
	public static extern void NetClientConfig_PurgeTooOldUnmatureClientTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_PurgeTooOldUnmatureClientTimeoutMs_get")]
	public static extern long NetClientConfig_PurgeTooOldUnmatureClientTimeoutMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_PurgeTooOldAddMemberAckTimeoutMs_set")]
	public static extern void NetClientConfig_PurgeTooOldAddMemberAckTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_PurgeTooOldAddMemberAckTimeoutMs_get")]
	public static extern long NetClientConfig_PurgeTooOldAddMemberAckTimeoutMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DisposeGarbagedHostsTimeoutMs_set")]
	public static extern void NetClientConfig_DisposeGarbagedHostsTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DisposeGarbagedHostsTimeoutMs_get")]
	public static extern long NetClientConfig_DisposeGarbagedHostsTimeoutMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_RemoveTooOldUdpSendPacketQueueTimeoutMs_set")]
	public static extern void NetClientConfig_RemoveTooOldUdpSendPacketQueueTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_RemoveTooOldUdpSendPacketQueueTimeoutMs_get")]
	public static extern long NetClientConfig_RemoveTooOldUdpSendPacketQueueTimeoutMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_AssembleFraggedPacketTimeoutMs_set")]
	public static extern void NetClientConfig_AssembleFraggedPacketTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_AssembleFraggedPacketTimeoutMs_get")]
	public static extern long NetClientConfig_AssembleFraggedPacketTimeoutMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnablePacketDefragWarning_set")]
	public static extern void NetClientConfig_EnablePacketDefragWarning_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnablePacketDefragWarning_get")]
	public static extern bool NetClientConfig_EnablePacketDefragWarning_get();

	/// <summary>
	/// This value has a getter but no setter here and is read from native code on each call.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_GetP2PHolepunchEndTimeMs")]
	public static extern long NetClientConfig_GetP2PHolepunchEndTimeMs();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ShotgunTrialCount_set")]
	public static extern void NetClientConfig_ShotgunTrialCount_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ShotgunTrialCount_get")]
	public static extern int NetClientConfig_ShotgunTrialCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ShotgunRange_set")]
	public static extern void NetClientConfig_ShotgunRange_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ShotgunRange_get")]
	public static extern int NetClientConfig_ShotgunRange_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UnreliablePingIntervalMs_set")]
	public static extern void NetClientConfig_UnreliablePingIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UnreliablePingIntervalMs_get")]
	public static extern long NetClientConfig_UnreliablePingIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReliablePingIntervalMs_set")]
	public static extern void NetClientConfig_ReliablePingIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReliablePingIntervalMs_get")]
	public static extern long NetClientConfig_ReliablePingIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UseReportRealUdpCount_set")]
	public static extern void NetClientConfig_UseReportRealUdpCount_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UseReportRealUdpCount_get")]
	public static extern bool NetClientConfig_UseReportRealUdpCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReportRealUdpCountIntervalMs_set")]
	public static extern void NetClientConfig_ReportRealUdpCountIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReportRealUdpCountIntervalMs_get")]
	public static extern long NetClientConfig_ReportRealUdpCountIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LanClientHeartbeatIntervalMs_set")]
	public static extern void NetClientConfig_LanClientHeartbeatIntervalMs_set(uint jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LanClientHeartbeatIntervalMs_get")]
	public static extern uint NetClientConfig_LanClientHeartbeatIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LanPeerConnectPeerTimeoutTimeMs_set")]
	public static extern void NetClientConfig_LanPeerConnectPeerTimeoutTimeMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LanPeerConnectPeerTimeoutTimeMs_get")]
	public static extern long NetClientConfig_LanPeerConnectPeerTimeoutTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_PurgeTooOldJoiningTimeOutIntervalMs_set")]
	public static extern void NetClientConfig_PurgeTooOldJoiningTimeOutIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_PurgeTooOldJoiningTimeOutIntervalMs_get")]
	public static extern long NetClientConfig_PurgeTooOldJoiningTimeOutIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_RemoveLookaheadMessageTimeoutIntervalMs_set")]
	public static extern void NetClientConfig_RemoveLookaheadMessageTimeoutIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_RemoveLookaheadMessageTimeoutIntervalMs_get")]
	public static extern long NetClientConfig_RemoveLookaheadMessageTimeoutIntervalMs_get();

	/// <summary>
	/// RecyclePairReuseTimeMs is an int, while the intervals just before and after it are longs.
	/// Values above 2147483647 ms cannot be expressed through this setter.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_RecyclePairReuseTimeMs_set")]
	public static extern void NetClientConfig_RecyclePairReuseTimeMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_RecyclePairReuseTimeMs_get")]
	public static extern int NetClientConfig_RecyclePairReuseTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_GarbageTooOldRecyclableUdpSocketsIntervalMs_set")]
	public static extern void NetClientConfig_GarbageTooOldRecyclableUdpSocketsIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_GarbageTooOldRecyclableUdpSocketsIntervalMs_get")]
	public static extern long NetClientConfig_GarbageTooOldRecyclableUdpSocketsIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerUdpSocketLatentCloseMs_set")]
	public static extern void NetClientConfig_ServerUdpSocketLatentCloseMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ServerUdpSocketLatentCloseMs_get")]
	public static extern int NetClientConfig_ServerUdpSocketLatentCloseMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpInDangerThresholdMs_set")]
	public static extern void NetClientConfig_TcpInDangerThresholdMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpInDangerThresholdMs_get")]
	public static extern long NetClientConfig_TcpInDangerThresholdMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpUnstableDetectionWaitTimeMs_set")]
	public static extern void NetClientConfig_TcpUnstableDetectionWaitTimeMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpUnstableDetectionWaitTimeMs_get")]
	public static extern long NetClientConfig_TcpUnstableDetectionWaitTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_PauseUdpSendDurationOnTcpInDangerMs_set")]
	public static extern void NetClientConfig_PauseUdpSendDurationOnTcpInDangerMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_PauseUdpSendDurationOnTcpInDangerMs_get")]
	public static extern long NetClientConfig_PauseUdpSendDurationOnTcpInDangerMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_RecentAssemblyingPacketIDsClearIntervalMs_set")]
	public static extern void NetClientConfig_RecentAssemblyingPacketIDsClearIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_RecentAssemblyingPacketIDsClearIntervalMs_get")]
	public static extern long NetClientConfig_RecentAssemblyingPacketIDsClearIntervalMs_get();

	/// <summary>
	/// AutoConnectionRecoveryTimeoutTimeMs is an int, but the Min variant below is a long, so the
	/// two need different casts from the same source value.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_AutoConnectionRecoveryTimeoutTimeMs_set")]
	public static extern void NetClientConfig_AutoConnectionRecoveryTimeoutTimeMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_AutoConnectionRecoveryTimeoutTimeMs_get")]
	public static extern int NetClientConfig_AutoConnectionRecoveryTimeoutTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_AutoConnectionRecoveryTimeoutMinTimeMs_set")]
	public static extern void NetClientConfig_AutoConnectionRecoveryTimeoutMinTimeMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_AutoConnectionRecoveryTimeoutMinTimeMs_get")]
	public static extern long NetClientConfig_AutoConnectionRecoveryTimeoutMinTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EveryRemoteIssueSendOnNeedIntervalMs_set")]
	public static extern void NetClientConfig_EveryRemoteIssueSendOnNeedIntervalMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EveryRemoteIssueSendOnNeedIntervalMs_get")]
	public static extern int NetClientConfig_EveryRemoteIssueSendOnNeedIntervalMs_get();

	/// <summary>
	/// The two fallback timeouts have getters only, so managed code can read them but not change
	/// them.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_GetFallbackServerUdpToTcpTimeoutMs")]
	public static extern long NetClientConfig_GetFallbackServerUdpToTcpTimeoutMs();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_GetFallbackP2PUdpToTcpTimeoutMs")]
	public static extern long NetClientConfig_GetFallbackP2PUdpToTcpTimeoutMs();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultNoPingTimeoutTimeMs_set")]
	public static extern void NetClientConfig_DefaultNoPingTimeoutTimeMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultNoPingTimeoutTimeMs_get")]
	public static extern int NetClientConfig_DefaultNoPingTimeoutTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LagLinearProgrammingFactorPercent_set")]
	public static extern void NetClientConfig_LagLinearProgrammingFactorPercent_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LagLinearProgrammingFactorPercent_get")]
	public static extern int NetClientConfig_LagLinearProgrammingFactorPercent_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_StreamGrowBy_set")]
	public static extern void NetClientConfig_StreamGrowBy_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_StreamGrowBy_get")]
	public static extern int NetClientConfig_StreamGrowBy_get();

	/// <summary>
	/// The internal version numbers have setters as well as getters, and whatever is written is
	/// forwarded without validation.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_InternalNetVersion_set")]
	public static extern void NetClientConfig_InternalNetVersion_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_InternalNetVersion_get")]
	public static extern int NetClientConfig_InternalNetVersion_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_InternalLanVersion_set")]
	public static extern void NetClientConfig_InternalLanVersion_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_InternalLanVersion_get")]
	public static extern int NetClientConfig_InternalLanVersion_get();

	/// <summary>
	/// Returns the library's version text as a marshaled managed copy, read again on each call.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_GetVersion")]
	public static extern string NetClientConfig_GetVersion();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MtuLength_set")]
	public static extern void NetClientConfig_MtuLength_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MtuLength_get")]
	public static extern int NetClientConfig_MtuLength_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ElectSuperPeerIntervalMs_set")]
	public static extern void NetClientConfig_ElectSuperPeerIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ElectSuperPeerIntervalMs_get")]
	public static extern long NetClientConfig_ElectSuperPeerIntervalMs_get();

	/// <summary>
	/// MessageMinLength has a getter only, as do MaxConnectionCount,
	/// OrdinaryHeavyS2CMulticastCount, EnableTestSplitter and ClientListHashTableValue below.
	/// Managed code can read these values but not change them.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageMinLength_get")]
	public static extern int NetClientConfig_MessageMinLength_get();

	/// <summary>
	/// This MessageMaxLength is process-wide, unlike NativeNetClient_GetMessageMaxLength, which
	/// reads through a client handle.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageMaxLength_set")]
	public static extern void NetClientConfig_MessageMaxLength_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageMaxLength_get")]
	public static extern int NetClientConfig_MessageMaxLength_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultGracefulDisconnectTimeoutMs_set")]
	public static extern void NetClientConfig_DefaultGracefulDisconnectTimeoutMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultGracefulDisconnectTimeoutMs_get")]
	public static extern long NetClientConfig_DefaultGracefulDisconnectTimeoutMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MaxS2CMulticastRouteCount_set")]
	public static extern void NetClientConfig_MaxS2CMulticastRouteCount_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MaxS2CMulticastRouteCount_get")]
	public static extern int NetClientConfig_MaxS2CMulticastRouteCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UnreliableS2CRoutedMulticastMaxPingDefaultMs_set")]
	public static extern void NetClientConfig_UnreliableS2CRoutedMulticastMaxPingDefaultMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UnreliableS2CRoutedMulticastMaxPingDefaultMs_get")]
	public static extern int NetClientConfig_UnreliableS2CRoutedMulticastMaxPingDefaultMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ForceCompressedRelayDestListOnly_set")]
	public static extern void NetClientConfig_ForceCompressedRelayDestListOnly_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ForceCompressedRelayDestListOnly_get")]
	public static extern bool NetClientConfig_ForceCompressedRelayDestListOnly_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MaxConnectionCount_get")]
	public static extern int NetClientConfig_MaxConnectionCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_OrdinaryHeavyS2CMulticastCount_get")]
	public static extern int NetClientConfig_OrdinaryHeavyS2CMulticastCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableTestSplitter_get")]
	public static extern bool NetClientConfig_EnableTestSplitter_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ClientListHashTableValue_get")]
	public static extern uint NetClientConfig_ClientListHashTableValue_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableSpeedHackDetectorByDefault_set")]
	public static extern void NetClientConfig_EnableSpeedHackDetectorByDefault_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableSpeedHackDetectorByDefault_get")]
	public static extern bool NetClientConfig_EnableSpeedHackDetectorByDefault_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableMessagePriority_set")]
	public static extern void NetClientConfig_EnableMessagePriority_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableMessagePriority_get")]
	public static extern bool NetClientConfig_EnableMessagePriority_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SpeedHackDetectorPingIntervalMs_set")]
	public static extern void NetClientConfig_SpeedHackDetectorPingIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SpeedHackDetectorPingIntervalMs_get")]
	public static extern long NetClientConfig_SpeedHackDetectorPingIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultMaxDirectP2PMulticastCount_set")]
	public static extern void NetClientConfig_DefaultMaxDirectP2PMulticastCount_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultMaxDirectP2PMulticastCount_get")]
	public static extern int NetClientConfig_DefaultMaxDirectP2PMulticastCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UpnpDetectNatDeviceByDefault_set")]
	public static extern void NetClientConfig_UpnpDetectNatDeviceByDefault_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UpnpDetectNatDeviceByDefault_get")]
	public static extern bool NetClientConfig_UpnpDetectNatDeviceByDefault_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UpnpTcpAddPortMappingByDefault_set")]
	public static extern void NetClientConfig_UpnpTcpAddPortMappingByDefault_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UpnpTcpAddPortMappingByDefault_get")]
	public static extern bool NetClientConfig_UpnpTcpAddPortMappingByDefault_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MeasureClientSendSpeedIntervalMs_set")]
	public static extern void NetClientConfig_MeasureClientSendSpeedIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MeasureClientSendSpeedIntervalMs_get")]
	public static extern long NetClientConfig_MeasureClientSendSpeedIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MeasureSendSpeedDurationMs_set")]
	public static extern void NetClientConfig_MeasureSendSpeedDurationMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MeasureSendSpeedDurationMs_get")]
	public static extern long NetClientConfig_MeasureSendSpeedDurationMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultDirectP2PStartCondition_set")]
	public static extern void NetClientConfig_DefaultDirectP2PStartCondition_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultDirectP2PStartCondition_get")]
	public static extern int NetClientConfig_DefaultDirectP2PStartCondition_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_CatchUnhandledException_set")]
	public static extern void NetClientConfig_CatchUnhandledException_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_CatchUnhandledException_get")]
	public static extern bool NetClientConfig_CatchUnhandledException_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_NetworkerThreadPriorityIsHigh_set")]
	public static extern void NetClientConfig_NetworkerThreadPriorityIsHigh_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_NetworkerThreadPriorityIsHigh_get")]
	public static extern bool NetClientConfig_NetworkerThreadPriorityIsHigh_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableAbortiveSocketClose_set")]
	public static extern void NetClientConfig_EnableAbortiveSocketClose_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableAbortiveSocketClose_get")]
	public static extern bool NetClientConfig_EnableAbortiveSocketClose_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableObjectPooling_set")]
	public static extern void NetClientConfig_EnableObjectPooling_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableObjectPooling_get")]
	public static extern bool NetClientConfig_EnableObjectPooling_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableSocketReuseAddress_set")]
	public static extern void NetClientConfig_EnableSocketReuseAddress_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableSocketReuseAddress_get")]
	public static extern bool NetClientConfig_EnableSocketReuseAddress_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReportLanP2PPeerPingIntervalMs_set")]
	public static extern void NetClientConfig_ReportLanP2PPeerPingIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReportLanP2PPeerPingIntervalMs_get")]
	public static extern long NetClientConfig_ReportLanP2PPeerPingIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReportP2PPeerPingTestIntervalMs_set")]
	public static extern void NetClientConfig_ReportP2PPeerPingTestIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReportP2PPeerPingTestIntervalMs_get")]
	public static extern long NetClientConfig_ReportP2PPeerPingTestIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReportServerTimeAndPingIntervalMs_set")]
	public static extern void NetClientConfig_ReportServerTimeAndPingIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ReportServerTimeAndPingIntervalMs_get")]
	public static extern long NetClientConfig_ReportServerTimeAndPingIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LongIntervalMs_set")]
	public static extern void NetClientConfig_LongIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LongIntervalMs_get")]
	public static extern long NetClientConfig_LongIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MinSendSpeed_set")]
	public static extern void NetClientConfig_MinSendSpeed_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MinSendSpeed_get")]
	public static extern long NetClientConfig_MinSendSpeed_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultOverSendSuspectingThresholdInBytes_set")]
	public static extern void NetClientConfig_DefaultOverSendSuspectingThresholdInBytes_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefaultOverSendSuspectingThresholdInBytes_get")]
	public static extern int NetClientConfig_DefaultOverSendSuspectingThresholdInBytes_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ForceUnsafeHeapToSafeHeap_set")]
	public static extern void NetClientConfig_ForceUnsafeHeapToSafeHeap_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ForceUnsafeHeapToSafeHeap_get")]
	public static extern bool NetClientConfig_ForceUnsafeHeapToSafeHeap_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableSendBrake_set")]
	public static extern void NetClientConfig_EnableSendBrake_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableSendBrake_get")]
	public static extern bool NetClientConfig_EnableSendBrake_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpCongestionControl_MinPacketLossPercent_set")]
	public static extern void NetClientConfig_UdpCongestionControl_MinPacketLossPercent_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UdpCongestionControl_MinPacketLossPercent_get")]
	public static extern int NetClientConfig_UdpCongestionControl_MinPacketLossPercent_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_VizReconnectTryIntervalMs_set")]
	public static extern void NetClientConfig_VizReconnectTryIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_VizReconnectTryIntervalMs_get")]
	public static extern long NetClientConfig_VizReconnectTryIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SuperPeerSelectionPremiumMs_set")]
	public static extern void NetClientConfig_SuperPeerSelectionPremiumMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SuperPeerSelectionPremiumMs_get")]
	public static extern long NetClientConfig_SuperPeerSelectionPremiumMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_HostIDRecycleAllowTimeMs_set")]
	public static extern void NetClientConfig_HostIDRecycleAllowTimeMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_HostIDRecycleAllowTimeMs_get")]
	public static extern long NetClientConfig_HostIDRecycleAllowTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SendQueueHeavyWarningCapacity_set")]
	public static extern void NetClientConfig_SendQueueHeavyWarningCapacity_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SendQueueHeavyWarningCapacity_get")]
	public static extern int NetClientConfig_SendQueueHeavyWarningCapacity_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SendQueueHeavyWarningTimeMs_set")]
	public static extern void NetClientConfig_SendQueueHeavyWarningTimeMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SendQueueHeavyWarningTimeMs_get")]
	public static extern long NetClientConfig_SendQueueHeavyWarningTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SendQueueHeavyWarningCheckCoolTimeMs_set")]
	public static extern void NetClientConfig_SendQueueHeavyWarningCheckCoolTimeMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_SendQueueHeavyWarningCheckCoolTimeMs_get")]
	public static extern long NetClientConfig_SendQueueHeavyWarningCheckCoolTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UpdateNetClientStatCloneCoolTimeMs_set")]
	public static extern void NetClientConfig_UpdateNetClientStatCloneCoolTimeMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UpdateNetClientStatCloneCoolTimeMs_get")]
	public static extern long NetClientConfig_UpdateNetClientStatCloneCoolTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableErrorReportToNettention_set")]
	public static extern void NetClientConfig_EnableErrorReportToNettention_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableErrorReportToNettention_get")]
	public static extern bool NetClientConfig_EnableErrorReportToNettention_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ManagerGarbageFreeTimeMs_set")]
	public static extern void NetClientConfig_ManagerGarbageFreeTimeMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ManagerGarbageFreeTimeMs_get")]
	public static extern long NetClientConfig_ManagerGarbageFreeTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ManagerAverageElapsedTimeCollectCount_set")]
	public static extern void NetClientConfig_ManagerAverageElapsedTimeCollectCount_set(uint jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ManagerAverageElapsedTimeCollectCount_get")]
	public static extern uint NetClientConfig_ManagerAverageElapsedTimeCollectCount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableStarvationWarning_set")]
	public static extern void NetClientConfig_EnableStarvationWarning_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableStarvationWarning_get")]
	public static extern bool NetClientConfig_EnableStarvationWarning_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_FraggingOnNeedByDefault_set")]
	public static extern void NetClientConfig_FraggingOnNeedByDefault_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_FraggingOnNeedByDefault_get")]
	public static extern bool NetClientConfig_FraggingOnNeedByDefault_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_CheckDeadLock_set")]
	public static extern void NetClientConfig_CheckDeadLock_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_CheckDeadLock_get")]
	public static extern bool NetClientConfig_CheckDeadLock_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UseIsSameLanToLocalForMaxDirectP2PMulticast_set")]
	public static extern void NetClientConfig_UseIsSameLanToLocalForMaxDirectP2PMulticast_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_UseIsSameLanToLocalForMaxDirectP2PMulticast_get")]
	public static extern bool NetClientConfig_UseIsSameLanToLocalForMaxDirectP2PMulticast_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpSendMaxAmount_set")]
	public static extern void NetClientConfig_TcpSendMaxAmount_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_TcpSendMaxAmount_get")]
	public static extern int NetClientConfig_TcpSendMaxAmount_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ConcealDeadlockOnDisconnect_set")]
	public static extern void NetClientConfig_ConcealDeadlockOnDisconnect_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ConcealDeadlockOnDisconnect_get")]
	public static extern bool NetClientConfig_ConcealDeadlockOnDisconnect_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageOverloadWarningLimit_set")]
	public static extern void NetClientConfig_MessageOverloadWarningLimit_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageOverloadWarningLimit_get")]
	public static extern int NetClientConfig_MessageOverloadWarningLimit_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageOverloadWarningLimitTimeMs_set")]
	public static extern void NetClientConfig_MessageOverloadWarningLimitTimeMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageOverloadWarningLimitTimeMs_get")]
	public static extern int NetClientConfig_MessageOverloadWarningLimitTimeMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageOverloadTimerIntervalMs_set")]
	public static extern void NetClientConfig_MessageOverloadTimerIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageOverloadTimerIntervalMs_get")]
	public static extern long NetClientConfig_MessageOverloadTimerIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LanRemotePeerHeartBeatTimerIntervalMs_set")]
	public static extern void NetClientConfig_LanRemotePeerHeartBeatTimerIntervalMs_set(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_LanRemotePeerHeartBeatTimerIntervalMs_get")]
	public static extern long NetClientConfig_LanRemotePeerHeartBeatTimerIntervalMs_get();

	/// <summary>
	/// Takes a long and returns nothing, so no result of the check comes back through a return
	/// value.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_AssertTimeoutTimeAppropriate")]
	public static extern void NetClientConfig_AssertTimeoutTimeAppropriate(long jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_P2PFallbackTcpRelayResendTimeIntervalMs_set")]
	public static extern void NetClientConfig_P2PFallbackTcpRelayResendTimeIntervalMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_P2PFallbackTcpRelayResendTimeIntervalMs_get")]
	public static extern int NetClientConfig_P2PFallbackTcpRelayResendTimeIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_CleanUpOldPacketIntervalMs_set")]
	public static extern void NetClientConfig_CleanUpOldPacketIntervalMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_CleanUpOldPacketIntervalMs_get")]
	public static extern int NetClientConfig_CleanUpOldPacketIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_NormalizePacketIntervalMs_set")]
	public static extern void NetClientConfig_NormalizePacketIntervalMs_set(int jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_NormalizePacketIntervalMs_get")]
	public static extern int NetClientConfig_NormalizePacketIntervalMs_get();

	/// <summary>
	/// Takes an int and returns nothing, so whatever native code does with a value outside the
	/// range, no result comes back through this declaration.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ThrowExceptionIfMessageLengthOutOfRange")]
	public static extern void NetClientConfig_ThrowExceptionIfMessageLengthOutOfRange(int jarg1);

	/// <summary>
	/// The only double-valued setting in NetClientConfig, so fractional milliseconds pass through
	/// unchanged.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageRecovery_MessageIDAckIntervalMs_set")]
	public static extern void NetClientConfig_MessageRecovery_MessageIDAckIntervalMs_set(double jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_MessageRecovery_MessageIDAckIntervalMs_get")]
	public static extern double NetClientConfig_MessageRecovery_MessageIDAckIntervalMs_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ListenSocket_RetryOnInvalidArgError_set")]
	public static extern void NetClientConfig_ListenSocket_RetryOnInvalidArgError_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_ListenSocket_RetryOnInvalidArgError_get")]
	public static extern bool NetClientConfig_ListenSocket_RetryOnInvalidArgError_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_AllowOutputDebugString_set")]
	public static extern void NetClientConfig_AllowOutputDebugString_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_AllowOutputDebugString_get")]
	public static extern bool NetClientConfig_AllowOutputDebugString_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefensiveSendReadyListAdd_set")]
	public static extern void NetClientConfig_DefensiveSendReadyListAdd_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefensiveSendReadyListAdd_get")]
	public static extern bool NetClientConfig_DefensiveSendReadyListAdd_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefensiveCustomValueEvent_set")]
	public static extern void NetClientConfig_DefensiveCustomValueEvent_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_DefensiveCustomValueEvent_get")]
	public static extern bool NetClientConfig_DefensiveCustomValueEvent_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnablePeriodicDetectingTransitionNetwork_set")]
	public static extern void NetClientConfig_EnablePeriodicDetectingTransitionNetwork_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnablePeriodicDetectingTransitionNetwork_get")]
	public static extern bool NetClientConfig_EnablePeriodicDetectingTransitionNetwork_get();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableAutoConnectionRecoveryOnServer_set")]
	public static extern void NetClientConfig_EnableAutoConnectionRecoveryOnServer_set(bool jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientConfig_EnableAutoConnectionRecoveryOnServer_get")]
	public static extern bool NetClientConfig_EnableAutoConnectionRecoveryOnServer_get();

	/// <summary>
	/// Creates an instance, but no NetClientConfig accessor in this class reads or writes through
	/// it. The instance is released through delete_NetClientConfig.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NetClientConfig")]
	public static extern System.IntPtr new_NetClientConfig();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NetClientConfig")]
	public static extern void delete_NetClientConfig(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IThreadPoolEvent_OnThreadBegin")]
	public static extern void IThreadPoolEvent_OnThreadBegin(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_IThreadPoolEvent_OnThreadEnd")]
	public static extern void IThreadPoolEvent_OnThreadEnd(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_IThreadPoolEvent")]
	public static extern void delete_IThreadPoolEvent(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NativeThreadPool")]
	public static extern void delete_NativeThreadPool(HandleRef jarg1);

	/// <summary>
	/// The desired thread count and the Process argument are ints forwarded without checks, so a
	/// count of zero or less reaches native code as given.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeThreadPool_SetDesiredThreadCount")]
	public static extern void NativeThreadPool_SetDesiredThreadCount(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeThreadPool_Process")]
	public static extern void NativeThreadPool_Process(HandleRef jarg1, int jarg2);

	/// <summary>
	/// A static factory that takes one int. Once wrapped in a HandleRef, the bare pointer it
	/// returns is the kind of value NetConnectionParam_SetExternalUserWorkerThreadPool and
	/// SetExternalNetWorkerThreadPool accept, and it is released through delete_NativeThreadPool.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeThreadPool_Create")]
	public static extern System.IntPtr NativeThreadPool_Create(int jarg1);

	/// <summary>
	/// The received-message fields are the remote host ID, a UDP address object, a relay flag, a
	/// message ID with a separate hasMessageID flag, and the encrypt and compress modes as ints.
	/// Read messageID together with hasMessageID rather than on its own.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_remoteHostID_set")]
	public static extern void NativeReceivedMessage_remoteHostID_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_remoteHostID_get")]
	public static extern int NativeReceivedMessage_remoteHostID_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_remoteAddr_onlyUdp_set")]
	public static extern void NativeReceivedMessage_remoteAddr_onlyUdp_set(HandleRef jarg1, HandleRef jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_remoteAddr_onlyUdp_get")]
	public static extern System.IntPtr NativeReceivedMessage_remoteAddr_onlyUdp_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_relayed_set")]
	public static extern void NativeReceivedMessage_relayed_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_relayed_get")]
	public static extern bool NativeReceivedMessage_relayed_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_messageID_set")]
	public static extern void NativeReceivedMessage_messageID_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_messageID_get")]
	public static extern int NativeReceivedMessage_messageID_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_hasMessageID_set")]
	public static extern void NativeReceivedMessage_hasMessageID_set(HandleRef jarg1, bool jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_hasMessageID_get")]
	public static extern bool NativeReceivedMessage_hasMessageID_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_encryptMode_set")]
	public static extern void NativeReceivedMessage_encryptMode_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_encryptMode_get")]
	public static extern int NativeReceivedMessage_encryptMode_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_compressMode_set")]
	public static extern void NativeReceivedMessage_compressMode_set(HandleRef jarg1, int jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_compressMode_get")]
	public static extern int NativeReceivedMessage_compressMode_get(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_new_NativeReceivedMessage")]
	public static extern System.IntPtr new_NativeReceivedMessage();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_Clear")]
	public static extern void NativeReceivedMessage_Clear(HandleRef jarg1);

	/// <summary>
	/// The buffer pointer, length and read offset come from three separate calls. For example, with
	/// a length of 20 and a read offset of 4, 16 units remain, starting at the pointer plus 4. If
	/// the buffer belongs to the message object, copy it out before deleting that object.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_GetMsgBuffer")]
	public static extern System.IntPtr NativeReceivedMessage_GetMsgBuffer(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_GetMsgBufferLength")]
	public static extern int NativeReceivedMessage_GetMsgBufferLength(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeReceivedMessage_GetMsgReadOffset")]
	public static extern int NativeReceivedMessage_GetMsgReadOffset(HandleRef jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_delete_NativeReceivedMessage")]
	public static extern void delete_NativeReceivedMessage(HandleRef jarg1);

	/// <summary>
	/// The event, stub, proxy and context wrappers are created and deleted through raw IntPtrs, not
	/// HandleRefs, so no managed object guards them. Each New must be paired with exactly one
	/// Delete, made after the last native use.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeToNetClientEventWrap_New")]
	public static extern IntPtr NativeToNetClientEventWrap_New();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeToNetClientEventWrap_Delete")]
	public static extern void NativeToNetClientEventWrap_Delete(IntPtr jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeToRmiStubWrap_New")]
	public static extern IntPtr NativeToRmiStubWrap_New();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeToRmiStubWrap_Delete")]
	public static extern void NativeToRmiStubWrap_Delete(IntPtr jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeToRmiProxyWrap_New")]
	public static extern IntPtr NativeToRmiProxyWrap_New();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeToRmiProxyWrap_Delete")]
	public static extern void NativeToRmiProxyWrap_Delete(IntPtr jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeToRmiContext_New")]
	public static extern IntPtr NativeToRmiContext_New();

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NativeToRmiContext_Delete")]
	public static extern void NativeToRmiContext_Delete(IntPtr jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ChangeErrorReactionTypeToDebugOutputTypeWhenUnityEngine")]
	public static extern void ChangeErrorReactionTypeToDebugOutputTypeWhenUnityEngine();

	/// <summary>
	/// Stores a managed handle in the event wrapper. If that handle is a GCHandle converted to an
	/// IntPtr, the GCHandle must stay allocated until the wrapper is deleted, because native code
	/// keeps only the number and cannot keep the target alive.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCSharpHandle")]
	public static extern void NetClientEvent_SetCSharpHandle(IntPtr jarg1, IntPtr jarg2);

	/// <summary>
	/// Registers a managed delegate as a native callback. The marshaler gives native code a
	/// function pointer that does not keep the delegate alive, so the delegate instance must stay
	/// referenced from a managed field for as long as native code may call it. Otherwise the
	/// garbage collector can reclaim it, and a later callback would call through a stale pointer.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackJoinServerComplete")]
	public static extern void NetClientEvent_SetCallbackJoinServerComplete(IntPtr jarg1, ProudDelegate.Delegate_8 jarg2);

	/// <summary>
	/// Delegate_0 is shared by the leave-server, error, warning, information, server online and
	/// offline, and P2P member online and offline setters, so a single handler of that type can be
	/// registered for any of them.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackLeaveServer")]
	public static extern void NetClientEvent_SetCallbackLeaveServer(IntPtr jarg1, ProudDelegate.Delegate_0 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackP2PMemberJoin")]
	public static extern void NetClientEvent_SetCallbackP2PMemberJoin(IntPtr jarg1, ProudDelegate.Delegate_9 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackP2PMemberLeave")]
	public static extern void NetClientEvent_SetCallbackP2PMemberLeave(IntPtr jarg1, ProudDelegate.Delegate_10 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackChangeP2PRelayState")]
	public static extern void NetClientEvent_SetCallbackChangeP2PRelayState(IntPtr jarg1, ProudDelegate.Delegate_11 jarg2);

	/// <summary>
	/// Delegate_12 is shared by this setter and the NoRmiProcessed setter below, while the P2P
	/// relay-state setter above uses Delegate_11.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackChangeServerUdpState")]
	public static extern void NetClientEvent_SetCallbackChangeServerUdpState(IntPtr jarg1, ProudDelegate.Delegate_12 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackSynchronizeServerTime")]
	public static extern void NetClientEvent_SetCallbackSynchronizeServerTime(IntPtr jarg1, ProudDelegate.Delegate_5 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackError")]
	public static extern void NetClientEvent_SetCallbackError(IntPtr jarg1, ProudDelegate.Delegate_0 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackWarning")]
	public static extern void NetClientEvent_SetCallbackWarning(IntPtr jarg1, ProudDelegate.Delegate_0 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackInformation")]
	public static extern void NetClientEvent_SetCallbackInformation(IntPtr jarg1, ProudDelegate.Delegate_0 jarg2);

	/// <summary>
	/// The exception callback takes Delegate_3, a type separate from the Delegate_0 used by the
	/// error and warning setters.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackException")]
	public static extern void NetClientEvent_SetCallbackException(IntPtr jarg1, ProudDelegate.Delegate_3 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackServerOffline")]
	public static extern void NetClientEvent_SetCallbackServerOffline(IntPtr jarg1, ProudDelegate.Delegate_0 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackServerOnline")]
	public static extern void NetClientEvent_SetCallbackServerOnline(IntPtr jarg1, ProudDelegate.Delegate_0 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackP2PMemberOffline")]
	public static extern void NetClientEvent_SetCallbackP2PMemberOffline(IntPtr jarg1, ProudDelegate.Delegate_0 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackP2PMemberOnline")]
	public static extern void NetClientEvent_SetCallbackP2PMemberOnline(IntPtr jarg1, ProudDelegate.Delegate_0 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackNoRmiProcessed")]
	public static extern void NetClientEvent_SetCallbackNoRmiProcessed(IntPtr jarg1, ProudDelegate.Delegate_12 jarg2);

	/// <summary>
	/// Received user messages arrive through Delegate_7. Any pointer arguments the callback
	/// receives belong to native code, so data needed later must be copied out during the callback.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientEvent_SetCallbackReceiveUserMessage")]
	public static extern void NetClientEvent_SetCallbackReceiveUserMessage(IntPtr jarg1, ProudDelegate.Delegate_7 jarg2);

	/// <summary>
	/// Sets the tag on a context passed by HandleRef, while RmiContext_GetHostTag below takes a raw
	/// IntPtr. The tag is a 64-bit long, so a pointer-sized value fits in it in both 32-bit and
	/// 64-bit processes.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiContext_SetHostTag")]
	public static extern void RmiContext_SetHostTag(HandleRef jarg1, long jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ReceivedMessage_GetRemoteAddress")]
	public static extern IntPtr ReceivedMessage_GetRemoteAddress(IntPtr jarg1);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiContext_GetHostTag")]
	public static extern long RmiContext_GetHostTag(IntPtr jarg1);

	/// <summary>
	/// A static size that needs no object. CopyNativeAddrToManagedAddr at the end of this class
	/// takes two pointers and an int of this kind.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_AddrPort_GetAddrSize")]
	public static extern int AddrPort_GetAddrSize();

	/// <summary>
	/// The stub and proxy wrappers are set up the same way as the event wrapper: first a managed
	/// handle, then the ID-list and count callbacks, plus the message callback for the stub. Each
	/// delegate must stay referenced for as long as native code may call it.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiStub_SetCSharpHandle")]
	public static extern void RmiStub_SetCSharpHandle(IntPtr jarg1, IntPtr jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiStub_SetCallbackGetRmiIDList")]
	public static extern void RmiStub_SetCallbackGetRmiIDList(IntPtr jarg1, ProudDelegate.Delegate_6 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiStub_SetCallbackGetRmiIDListCount")]
	public static extern void RmiStub_SetCallbackGetRmiIDListCount(IntPtr jarg1, ProudDelegate.Delegate_1 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiStub_SetCallbackProcessReceivedMessage")]
	public static extern void RmiStub_SetCallbackProcessReceivedMessage(IntPtr jarg1, ProudDelegate.Delegate_4 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiProxy_SetCSharpHandle")]
	public static extern void RmiProxy_SetCSharpHandle(IntPtr jarg1, IntPtr jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiProxy_SetCallbackGetRmiIDList")]
	public static extern void RmiProxy_SetCallbackGetRmiIDList(IntPtr jarg1, ProudDelegate.Delegate_6 jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiProxy_SetCallbackGetRmiIDListCount")]
	public static extern void RmiProxy_SetCallbackGetRmiIDListCount(IntPtr jarg1, ProudDelegate.Delegate_1 jarg2);

	/// <summary>
	/// Takes raw pointers for the proxy wrapper and a second object, an int, a HandleRef, another
	/// raw pointer with an int, a string and a final int. Raw IntPtr arguments get no protection
	/// from collection, so their owners must outlive the call, and the string is marshaled as a
	/// temporary narrow copy.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_RmiProxy_RmiSend")]
	public static extern bool RmiProxy_RmiSend(IntPtr jarg1, IntPtr jarg2, int jarg3, HandleRef jarg4, IntPtr jarg5, int jarg6, string jarg7, int jarg8);

	/// <summary>
	/// Passes a managed-side pointer and a count, and returns a raw pointer that no wrapper owns.
	/// The source must be pinned for the duration of the call.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ByteArrayToNative")]
	public static extern IntPtr ByteArrayToNative(IntPtr jarg1, int jarg2);

	/// <summary>
	/// Copies a count of bytes from a source pointer into a native array pointer. With the source
	/// pinned, the count must not exceed the length of either buffer.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_CopyManagedByteArrayToNativeByteArray")]
	public static extern void CopyManagedByteArrayToNativeByteArray(IntPtr jarg1, int jarg2, IntPtr jarg3);

	/// <summary>
	/// Reads the element count of a native byte array by raw pointer. Size the managed destination
	/// from this count before calling the copy entries below.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ByteArray_GetCount")]
	public static extern int ByteArray_GetCount(IntPtr jarg1);

	/// <summary>
	/// The copy has two overloads exported separately, and the second adds an int. In both, a
	/// managed destination must be pinned for the call and be at least as long as what is copied
	/// into it.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_CopyNativeByteArrayToManageByteArray__SWIG_0")]
	public static extern void CopyNativeByteArrayToManageByteArray__SWIG_0(IntPtr jarg1, IntPtr jarg2);

	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_CopyNativeByteArrayToManageByteArray__SWIG_1")]
	public static extern void CopyNativeByteArrayToManageByteArray__SWIG_1(IntPtr jarg1, IntPtr jarg2, int jarg3);

	/// <summary>
	/// Takes a raw native string pointer and returns a managed copy through the default string
	/// marshaling, including that marshaling's rule for releasing the returned buffer.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_ConvertNatvieStringToManagedString")]
	public static extern string ConvertNatvieStringToManagedString(IntPtr jarg1);

	/// <summary>
	/// Takes two pointers and an int. A managed destination must be pinned, and the int must not
	/// exceed its length; AddrPort_GetAddrSize supplies a size of this kind.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_CopyNativeAddrToManagedAddr")]
	public static extern void CopyNativeAddrToManagedAddr(IntPtr jarg1, IntPtr jarg2, int jarg3);

	/// <summary>
	/// Takes a raw pointer and returns a raw pointer. Calls that treat the object as its base type
	/// should use the returned value rather than the input.
	/// </summary>
	[DllImport("ProudNetClientPlugin", EntryPoint="CSharp_NetClientStats_SWIGUpcast")]
	public static extern IntPtr NetClientStats_SWIGUpcast(IntPtr jarg1);
}
}
