/*
 * Wraps a native record of client worker counters and state. Every property get or set goes
 * straight to the native object, so nothing is cached on the managed side. A wrapper built with
 * cMemoryOwn false only views native memory, while one that owns its object deletes it on Dispose
 * or finalization.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
public class ClientWorkerInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ClientWorkerInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass no object to native code without a
  /// null check.
  /// </summary>
  public static HandleRef getCPtr(ClientWorkerInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ClientWorkerInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock keeps Dispose idempotent when an explicit call races the finalizer. The first pass
    // deletes the object and zeroes the handle, and later passes see zero and skip deletion.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_ClientWorkerInfo(swigCPtr);
        }
        // The handle is cleared even when the object is not owned, so later property calls pass a
        // zero pointer rather than the old one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public int connectCallCount { 
    set {
      ProudNetClientPluginPINVOKE.ClientWorkerInfo_connectCallCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ClientWorkerInfo_connectCallCount_get(swigCPtr);
    } 
  }

  public int disconnectCallCount { 
    set {
      ProudNetClientPluginPINVOKE.ClientWorkerInfo_disconnectCallCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ClientWorkerInfo_disconnectCallCount_get(swigCPtr);
    } 
  }

  public ConnectionState connectionState { 
    set {
      // Enums cross the native boundary as int and are cast back on read.
      ProudNetClientPluginPINVOKE.ClientWorkerInfo_connectionState_set(swigCPtr, (int)value);
    } 
    get {
      return (ConnectionState)ProudNetClientPluginPINVOKE.ClientWorkerInfo_connectionState_get(swigCPtr);
    } 
  }

  public int finalWorkerItemCount { 
    set {
      ProudNetClientPluginPINVOKE.ClientWorkerInfo_finalWorkerItemCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ClientWorkerInfo_finalWorkerItemCount_get(swigCPtr);
    } 
  }

  public long currentTimeMs { 
    set {
      ProudNetClientPluginPINVOKE.ClientWorkerInfo_currentTimeMs_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ClientWorkerInfo_currentTimeMs_get(swigCPtr);
    } 
  }

  public int peerCount { 
    set {
      ProudNetClientPluginPINVOKE.ClientWorkerInfo_peerCount_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ClientWorkerInfo_peerCount_get(swigCPtr);
    } 
  }

  public ClientWorkerInfo() : this(ProudNetClientPluginPINVOKE.new_ClientWorkerInfo(), true) {
  }

}
}
