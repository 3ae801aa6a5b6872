/*
 * Holds HostID values in a native array behind a handle. The public Add and At forward to private
 * add and at, which convert HostID to and from int for the native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud
{


public class NativeHostIDArray : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Set by the constructor; when false, Dispose drops the handle without deleting the native
  /// array.
  /// </summary>
  protected bool swigCMemOwn;

  public NativeHostIDArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NativeHostIDArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NativeHostIDArray() {  Dispose();  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
        ProudNetClientPluginPINVOKE.delete_NativeHostIDArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void Add(HostID hostID) {
    add(hostID);
  }
  public HostID At(int index) {
    return at(index);
  }
  private void add(HostID data) {
    ProudNetClientPluginPINVOKE.NativeHostIDArray_add(swigCPtr, (int)data);
  }

  public void Clear(HostID data) {
    // The HostID argument crosses to native as an int, like every other HostID here.
    ProudNetClientPluginPINVOKE.NativeHostIDArray_Clear(swigCPtr, (int)data);
  }

  public int GetCount() {
    int ret = ProudNetClientPluginPINVOKE.NativeHostIDArray_GetCount(swigCPtr);
    return ret;
  }

  private HostID at(int index) {
    // The native side returns a plain int; a flagged error is thrown before the cast back to
    // HostID, so no value is returned in that case.
    int ret = ProudNetClientPluginPINVOKE.NativeHostIDArray_at(swigCPtr, index);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return (HostID)ret;
  }

  /// <summary>
  /// The default constructor owns the new native array, so Dispose or the finalizer will delete it.
  /// </summary>
  public NativeHostIDArray() : this(ProudNetClientPluginPINVOKE.new_NativeHostIDArray(), true) {
  }

}

}
