/*
 * Wraps a native received message: the sender host ID, UDP source address, relay flag, optional
 * message ID, and encryption and compression modes. It also exposes the raw message buffer and its
 * read offset. The buffer address, its length and the read offset come back as raw native values,
 * so copying the payload is left to the caller.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
public class NativeReceivedMessage : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Pass cMemoryOwn false for a message owned elsewhere; Dispose then only clears the handle.
  /// </summary>
  public NativeReceivedMessage(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NativeReceivedMessage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NativeReceivedMessage() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_NativeReceivedMessage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HostID remoteHostID {
    set {
      ProudNetClientPluginPINVOKE.NativeReceivedMessage_remoteHostID_set(swigCPtr, (int)value);
    } 
    get {
      return (HostID)ProudNetClientPluginPINVOKE.NativeReceivedMessage_remoteHostID_get(swigCPtr);
    } 
  }

  public AddrPort remoteAddr_onlyUdp {
    set {
      ProudNetClientPluginPINVOKE.NativeReceivedMessage_remoteAddr_onlyUdp_set(swigCPtr, AddrPort.getCPtr(value));
    } 
    get {
      IntPtr cPtr = ProudNetClientPluginPINVOKE.NativeReceivedMessage_remoteAddr_onlyUdp_get(swigCPtr);
      // Each get builds a new non-owning AddrPort over the native pointer, so disposing it deletes
      // nothing, and a zero pointer gives null.
      return (cPtr == IntPtr.Zero) ? null : new AddrPort(cPtr, false);
    } 
  }

  public bool relayed {
    set {
      ProudNetClientPluginPINVOKE.NativeReceivedMessage_relayed_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.NativeReceivedMessage_relayed_get(swigCPtr);
    } 
  }

  public int messageID {
    set {
      ProudNetClientPluginPINVOKE.NativeReceivedMessage_messageID_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.NativeReceivedMessage_messageID_get(swigCPtr);
    } 
  }

  /// <summary>
  /// hasMessageID is a separate native field. Nothing here ties it to messageID, so setting one
  /// leaves the other as it was.
  /// </summary>
  public bool hasMessageID {
    set {
      ProudNetClientPluginPINVOKE.NativeReceivedMessage_hasMessageID_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.NativeReceivedMessage_hasMessageID_get(swigCPtr);
    } 
  }

  public EncryptMode encryptMode {
    set {
      ProudNetClientPluginPINVOKE.NativeReceivedMessage_encryptMode_set(swigCPtr, (int)value);
    } 
    get {
      return (EncryptMode)ProudNetClientPluginPINVOKE.NativeReceivedMessage_encryptMode_get(swigCPtr);
    } 
  }

  public CompressMode compressMode {
    set {
      ProudNetClientPluginPINVOKE.NativeReceivedMessage_compressMode_set(swigCPtr, (int)value);
    } 
    get {
      return (CompressMode)ProudNetClientPluginPINVOKE.NativeReceivedMessage_compressMode_get(swigCPtr);
    } 
  }

  public NativeReceivedMessage() : this(ProudNetClientPluginPINVOKE.new_NativeReceivedMessage(), true) {
  }

  public void Clear() {
    ProudNetClientPluginPINVOKE.NativeReceivedMessage_Clear(swigCPtr);
  }

  /// <summary>
  /// Returns a raw native address with no length attached. Pair it with GetMsgBufferLength, since
  /// nothing here copies or pins the buffer.
  /// </summary>
  public IntPtr GetMsgBuffer() {
    IntPtr ret = ProudNetClientPluginPINVOKE.NativeReceivedMessage_GetMsgBuffer(swigCPtr);
    return ret;
  }

  public int GetMsgBufferLength() {
    int ret = ProudNetClientPluginPINVOKE.NativeReceivedMessage_GetMsgBufferLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native offset is returned as is, and this wrapper does no bounds check against
  /// GetMsgBufferLength.
  /// </summary>
  public int GetMsgReadOffset() {
    int ret = ProudNetClientPluginPINVOKE.NativeReceivedMessage_GetMsgReadOffset(swigCPtr);
    return ret;
  }

}
}
