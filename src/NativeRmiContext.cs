/*
 * Wraps a native per-message send context and exposes each native field as a property whose getter
 * and setter call the interop class directly. Nothing is cached in managed memory, so each read
 * returns the native object's current value. Enum fields cross the boundary as int and are cast
 * back on read. The public constructors that take no pointer create a native context that this
 * wrapper owns and deletes on Dispose or finalization, while the pointer constructor lets the
 * caller choose ownership. NativeNetClient.SendUserMessage receives an instance and passes its
 * pointer on to native code.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;

public class NativeRmiContext : IDisposable {
  /// <summary>
  /// Native context pointer. Holding this wrapper as the HandleRef owner keeps the wrapper alive
  /// during each accessor's interop call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native context. The flag is cleared first so the delete happens
  /// at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public NativeRmiContext(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null context maps to a zero handle, which is how SendUserMessage can pass a null pointer for
  /// a missing context.
  /// </summary>
  public static HandleRef getCPtr(NativeRmiContext obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases an owned native context when the caller never disposes the wrapper.
  /// </summary>
  ~NativeRmiContext() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps two concurrent Dispose calls from both deleting. Afterwards the handle is
    // zero, so any later property access passes a null pointer to native code.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NativeRmiContext(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each property setter writes straight to the native field and each getter reads it back
  /// immediately. Nothing is stored in this wrapper.
  /// </summary>
  public bool relayed {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_relayed_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NativeRmiContext_relayed_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// HostID travels as int. Reading it casts the int back to HostID without checking that the value
  /// is a defined member.
  /// </summary>
  public HostID sentFrom {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_sentFrom_set(swigCPtr, (int)value);
    } 
    get {
      HostID ret = (HostID)ProudNetClientPluginPINVOKE.NativeRmiContext_sentFrom_get(swigCPtr);
      return ret;
    } 
  }

  public int unreliableS2CRoutedMulticastMaxCount {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_unreliableS2CRoutedMulticastMaxCount_set(swigCPtr, value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NativeRmiContext_unreliableS2CRoutedMulticastMaxCount_get(swigCPtr);
      return ret;
    } 
  }

  public int unreliableS2CRoutedMulticastMaxPingMs {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_unreliableS2CRoutedMulticastMaxPingMs_set(swigCPtr, value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NativeRmiContext_unreliableS2CRoutedMulticastMaxPingMs_get(swigCPtr);
      return ret;
    } 
  }

  public int maxDirectP2PMulticastCount {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_maxDirectP2PMulticastCount_set(swigCPtr, value);
    } 
    get {
      int ret = ProudNetClientPluginPINVOKE.NativeRmiContext_maxDirectP2PMulticastCount_get(swigCPtr);
      return ret;
    } 
  }

  public long uniqueID {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_uniqueID_set(swigCPtr, value);
    } 
    get {
      long ret = ProudNetClientPluginPINVOKE.NativeRmiContext_uniqueID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The enum is stored natively as its int value, and an undefined int read back is still cast to
  /// MessagePriority. The other enum properties below work the same way.
  /// </summary>
  public MessagePriority priority {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_priority_set(swigCPtr, (int)value);
    } 
    get {
      MessagePriority ret = (MessagePriority)ProudNetClientPluginPINVOKE.NativeRmiContext_priority_get(swigCPtr);
      return ret;
    } 
  }

  public MessageReliability reliability {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_reliability_set(swigCPtr, (int)value);
    } 
    get {
      MessageReliability ret = (MessageReliability)ProudNetClientPluginPINVOKE.NativeRmiContext_reliability_get(swigCPtr);
      return ret;
    } 
  }

  public bool enableLoopback {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_enableLoopback_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NativeRmiContext_enableLoopback_get(swigCPtr);
      return ret;
    } 
  }

  public bool enableP2PJitTrigger {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_enableP2PJitTrigger_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NativeRmiContext_enableP2PJitTrigger_get(swigCPtr);
      return ret;
    } 
  }

  public bool allowRelaySend {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_allowRelaySend_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NativeRmiContext_allowRelaySend_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// The double is written as given, and no range is enforced on the managed side.
  /// </summary>
  public double forceRelayThresholdRatio {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_forceRelayThresholdRatio_set(swigCPtr, value);
    } 
    get {
      double ret = ProudNetClientPluginPINVOKE.NativeRmiContext_forceRelayThresholdRatio_get(swigCPtr);
      return ret;
    } 
  }

  public bool INTERNAL_USE_isProudNetSpecificRmi {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_INTERNAL_USE_isProudNetSpecificRmi_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NativeRmiContext_INTERNAL_USE_isProudNetSpecificRmi_get(swigCPtr);
      return ret;
    } 
  }

  public bool m_fragmentOnNeed {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_m_fragmentOnNeed_set(swigCPtr, value);
    } 
    get {
      bool ret = ProudNetClientPluginPINVOKE.NativeRmiContext_m_fragmentOnNeed_get(swigCPtr);
      return ret;
    } 
  }

  public EncryptMode encryptMode {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_encryptMode_set(swigCPtr, (int)value);
    } 
    get {
      EncryptMode ret = (EncryptMode)ProudNetClientPluginPINVOKE.NativeRmiContext_encryptMode_get(swigCPtr);
      return ret;
    } 
  }

  public CompressMode compressMode {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_compressMode_set(swigCPtr, (int)value);
    } 
    get {
      CompressMode ret = (CompressMode)ProudNetClientPluginPINVOKE.NativeRmiContext_compressMode_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// ushort is passed and returned without conversion.
  /// </summary>
  public ushort rmiID {
    set {
      ProudNetClientPluginPINVOKE.NativeRmiContext_rmiID_set(swigCPtr, value);
    } 
    get {
      ushort ret = ProudNetClientPluginPINVOKE.NativeRmiContext_rmiID_get(swigCPtr);
      return ret;
    } 
  }

  /// <summary>
  /// Creates a native context with whatever defaults the native constructor sets, and this wrapper
  /// owns it (true).
  /// </summary>
  public NativeRmiContext() : this(ProudNetClientPluginPINVOKE.new_NativeRmiContext__SWIG_0(), true) {
  }

  /// <summary>
  /// Converts each enum argument to int before native construction, and the resulting context is
  /// owned by this wrapper.
  /// </summary>
  public NativeRmiContext(MessagePriority priority, MessageReliability reliability, int unreliableS2CRoutedMulticastMaxCount, EncryptMode encryptMode) : this(ProudNetClientPluginPINVOKE.new_NativeRmiContext__SWIG_1((int)priority, (int)reliability, unreliableS2CRoutedMulticastMaxCount, (int)encryptMode), true) {
  }

  /// <summary>
  /// Same as the four-argument form without encryptMode, which keeps whatever value the native
  /// constructor sets.
  /// </summary>
  public NativeRmiContext(MessagePriority priority, MessageReliability reliability, int unreliableS2CRoutedMulticastMaxCount) : this(ProudNetClientPluginPINVOKE.new_NativeRmiContext__SWIG_2((int)priority, (int)reliability, unreliableS2CRoutedMulticastMaxCount), true) {
  }
}

}
