/*
 * Wraps a native struct of reliable UDP counters for one peer. Every property get or set calls
 * into native code through ProudNetClientPluginPINVOKE with the held pointer, so no value is kept
 * on the managed side. An instance either owns the native struct or only borrows it. It owns it
 * when made by the parameterless constructor or handed in with cMemoryOwn true. Dispose, called
 * directly or from the finalizer, deletes the struct only when owned and then drops the pointer,
 * so later calls pass a zero handle.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
/// <summary>
/// Reliable UDP counters of one peer, as NativeNetClient.GetPeerReliableUdpStats reads them.
/// </summary>
public class ReliableUdpHostStats : IDisposable {
  /// <summary>
  /// The native pointer, held in a HandleRef so this object stays reachable until each P/Invoke
  /// call that receives it returns; that keeps the finalizer from deleting the struct during a
  /// call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native struct. Dispose clears it before deleting,
  /// so the struct is deleted at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer. With cMemoryOwn false the caller keeps ownership and
  /// Dispose only forgets the pointer; with true this object deletes it.
  /// </summary>
  public ReliableUdpHostStats(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives native calls the pointer of obj; a null obj yields a zero handle, which native code
  /// receives as a null pointer.
  /// </summary>
  public static HandleRef getCPtr(ReliableUdpHostStats obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~ReliableUdpHostStats() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes a finalizer-thread Dispose and a user-thread Dispose run one after the other,
    // so the check and delete below cannot interleave.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_ReliableUdpHostStats(swigCPtr);
        }
        // Zeroing the handle makes every later Dispose skip this block, owned or not.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Like every property below, reads and writes go straight to the native field of the same name
  /// and are seen as a 32-bit int here.
  /// </summary>
  public int m_receivedFrameCount { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_receivedFrameCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_receivedFrameCount_get(swigCPtr);
    } 
  }

  public int m_receivedStreamCount { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_receivedStreamCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_receivedStreamCount_get(swigCPtr);
    } 
  }

  public int m_totalReceivedStreamLength { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalReceivedStreamLength_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalReceivedStreamLength_get(swigCPtr);
    } 
  }

  public int m_totalAckFrameCount { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalAckFrameCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalAckFrameCount_get(swigCPtr);
    } 
  }

  public int m_senderWindowLength { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowLength_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowLength_get(swigCPtr);
    } 
  }

  public int m_senderWindowMaxLength { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowMaxLength_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowMaxLength_get(swigCPtr);
    } 
  }

  public int m_senderWindowWidth { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowWidth_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowWidth_get(swigCPtr);
    } 
  }

  public int m_expectedFrameNumberToReceive { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_expectedFrameNumberToReceive_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_expectedFrameNumberToReceive_get(swigCPtr);
    } 
  }

  public int m_nextFrameNumberToSend { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_nextFrameNumberToSend_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_nextFrameNumberToSend_get(swigCPtr);
    } 
  }

  public int m_sendStreamCount { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_sendStreamCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_sendStreamCount_get(swigCPtr);
    } 
  }

  public int m_senderWindowDataFrameCount { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowDataFrameCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowDataFrameCount_get(swigCPtr);
    } 
  }

  public int m_resendFrameCount { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_resendFrameCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_resendFrameCount_get(swigCPtr);
    } 
  }

  public int m_totalSendStreamLength { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalSendStreamLength_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalSendStreamLength_get(swigCPtr);
    } 
  }

  public int m_totalFirstSendCount { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalFirstSendCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalFirstSendCount_get(swigCPtr);
    } 
  }

  public int m_totalResendCount { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalResendCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalResendCount_get(swigCPtr);
    } 
  }

  public int m_senderWindowLastFrame { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowLastFrame_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_senderWindowLastFrame_get(swigCPtr);
    } 
  }

  public int m_totalReceiveDataCount { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalReceiveDataCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_totalReceiveDataCount_get(swigCPtr);
    } 
  }

  public int m_lastReceivedAckNumber { 
    set {
      ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_lastReceivedAckNumber_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ReliableUdpHostStats_m_lastReceivedAckNumber_get(swigCPtr);
    } 
  }

  /// <summary>
  /// Allocates a fresh native struct and owns it, so Dispose or the finalizer deletes it.
  /// </summary>
  public ReliableUdpHostStats() : this(ProudNetClientPluginPINVOKE.new_ReliableUdpHostStats(), true) {
  }

}
}
