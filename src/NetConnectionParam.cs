/*
 * Holds the settings used to open a client connection in a native object that each property reads
 * or writes on every access. Strings are followed by a pending-exception check, enums cross as
 * int, and nested objects come back as wrappers that do not own their memory. User data is copied
 * into a native buffer, and external thread pools are unwrapped to native form before being handed
 * over. Disposal frees the native object only when this wrapper owns it.
 */
namespace Nettention.Proud {

using System;
using System.Runtime.InteropServices;

public class NetConnectionParam : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is set false before deletion, so
  /// repeated Dispose calls, including the one from the finalizer, do not delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  public NetConnectionParam(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NetConnectionParam obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NetConnectionParam() {
    Dispose();
  }

  virtual public void Dispose() {
    // The lock serializes concurrent Dispose calls on one wrapper. The handle is zeroed even when
    // not owned, so later property calls pass a null pointer instead of the old address.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NetConnectionParam(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public string serverIP {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_serverIP_set(swigCPtr, value);
      // The native side can record an exception instead of throwing across the boundary; it is
      // raised here after the call returns.
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ProudNetClientPluginPINVOKE.NetConnectionParam_serverIP_get(swigCPtr);
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public ushort serverPort {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_serverPort_set(swigCPtr, value);
    } 
    get {
      ushort ret = ProudNetClientPluginPINVOKE.NetConnectionParam_serverPort_get(swigCPtr);
      return ret;
    } 
  }

  public IntArray localUdpPortPool {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_localUdpPortPool_set(swigCPtr, IntArray.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.NetConnectionParam_localUdpPortPool_get(swigCPtr);
      // A zero pointer maps to null. Otherwise the wrapper is built with ownership false, so
      // disposing it never deletes the native array it points to.
      return (cPtr == IntPtr.Zero) ? null : new IntArray(cPtr, false);
    } 
  }

  /// <summary>
  /// This Guid is a wrapper type with a native handle, not System.Guid, which is why it goes
  /// through getCPtr and the getter can return null.
  /// </summary>
  public Guid protocolVersion {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_protocolVersion_set(swigCPtr, Guid.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.NetConnectionParam_protocolVersion_get(swigCPtr);
      return (cPtr == IntPtr.Zero) ? null : new Guid(cPtr, false);
    } 
  }

  public bool slowReliableP2P {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_slowReliableP2P_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetConnectionParam_slowReliableP2P_get(swigCPtr);
      return ret;
    } 
  }

  public int tunedNetworkerSendIntervalMs_TEST {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_tunedNetworkerSendIntervalMs_TEST_set(swigCPtr, value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetConnectionParam_tunedNetworkerSendIntervalMs_TEST_get(swigCPtr);
      return ret;
    } 
  }

  public bool simplePacketMode {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_simplePacketMode_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetConnectionParam_simplePacketMode_get(swigCPtr);
      return ret;
    } 
  }

  public string clientAddrAtServer {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_clientAddrAtServer_set(swigCPtr, value);
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      string ret = ProudNetClientPluginPINVOKE.NetConnectionParam_clientAddrAtServer_get(swigCPtr);
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool enableAutoConnectionRecovery {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_enableAutoConnectionRecovery_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NetConnectionParam_enableAutoConnectionRecovery_get(swigCPtr);
      return ret;
    } 
  }

  public ThreadModel userWorkerThreadModel {
    set {
      // The enum crosses the boundary as its int value. The getter casts back without checking, so
      // a native value outside the enum's members comes back as that raw number.
      ProudNetClientPluginPINVOKE.NetConnectionParam_userWorkerThreadModel_set(swigCPtr, (int)value);
    } 
    get {
      ThreadModel ret = (ThreadModel)ProudNetClientPluginPINVOKE.NetConnectionParam_userWorkerThreadModel_get(swigCPtr);
      return ret;
    } 
  }

  public ThreadModel netWorkerThreadModel {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_netWorkerThreadModel_set(swigCPtr, (int)value);
    } 
    get {
      ThreadModel ret = (ThreadModel)ProudNetClientPluginPINVOKE.NetConnectionParam_netWorkerThreadModel_get(swigCPtr);
      return ret;
    } 
  }

  public uint timerCallbackIntervalMs {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_timerCallbackIntervalMs_set(swigCPtr, value);
    } 
    get {
      uint ret = ProudNetClientPluginPINVOKE.NetConnectionParam_timerCallbackIntervalMs_get(swigCPtr);
      return ret;
    } 
  }

  public int timerCallbackParallelMaxCount {
    set {
      ProudNetClientPluginPINVOKE.NetConnectionParam_timerCallbackParallelMaxCount_set(swigCPtr, value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NetConnectionParam_timerCallbackParallelMaxCount_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// A null or empty array is ignored and leaves the native user data unchanged. Otherwise the
  /// bytes are copied to the pointer the native object exposes for its user data.
  /// </summary>
  public void SetUserData(ByteArray data ) {
    if(data == null || data.Count == 0) { return; }
    IntPtr ptr = GetNativeUserData();
    ConvertToNative.CopyByteArrayToNative(data, ptr);
  }

  /// <summary>
  /// Creates a fresh native parameter object and takes ownership, so Dispose or the finalizer
  /// deletes it.
  /// </summary>
  public NetConnectionParam() : this(ProudNetClientPluginPINVOKE.new_NetConnectionParam(), true) {
  }

  private IntPtr GetNativeUserData() {
    IntPtr ret = ProudNetClientPluginPINVOKE.NetConnectionParam_GetNativeUserData(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The pool is unwrapped to its native form before the native call, so threadPool must not be
  /// null. The private overload then raises any exception the native side left pending; the network
  /// worker variant below follows the same steps.
  /// </summary>
  public void SetExternalUserWorkerThreadPool(ThreadPool threadPool) {
    SetExternalUserWorkerThreadPool(threadPool.GetNativeThreadPool());
  }

  private void SetExternalUserWorkerThreadPool(NativeThreadPool threadPool) {
    ProudNetClientPluginPINVOKE.NetConnectionParam_SetExternalUserWorkerThreadPool(swigCPtr, NativeThreadPool.getCPtr(threadPool));
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetExternalNetWorkerThreadPool(ThreadPool threadPool) {
    SetExternalNetWorkerThreadPool(threadPool.GetNativeThreadPool());
  }

  private void SetExternalNetWorkerThreadPool(NativeThreadPool threadPool) {
    ProudNetClientPluginPINVOKE.NetConnectionParam_SetExternalNetWorkerThreadPool(swigCPtr, NativeThreadPool.getCPtr(threadPool));
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
