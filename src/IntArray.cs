/*
 * Wraps a native list of ints, with the same owned-or-borrowed handle scheme as AddrPort: Dispose
 * deletes the list only when this wrapper owns it. Every member calls straight into the native
 * list, and Get rethrows a native error as a managed exception.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
/// <summary>
/// A native list of ints, such as NetConnectionParam.localUdpPortPool.
/// </summary>
public class IntArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IntArray(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IntArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IntArray() {
    Dispose();
  }

  /// <summary>
  /// A second call finds a zero handle and does nothing beyond suppressing finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_IntArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public IntArray() : this(ProudNetClientPluginPINVOKE.new_IntArray(), true) {
  }

  /// <summary>
  /// Add, Get, GetCount and Clear act on the native list at each call; nothing is kept on the
  /// managed side.
  /// </summary>
  public void Add(int value) {
    ProudNetClientPluginPINVOKE.IntArray_Add(swigCPtr, value);
  }

  public int Get(int index) {
    int ret = ProudNetClientPluginPINVOKE.IntArray_Get(swigCPtr, index);
    // An index out of range is raised natively and thrown here.
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int GetCount() {
    return ProudNetClientPluginPINVOKE.IntArray_GetCount(swigCPtr);
  }

  public void Clear() {
    ProudNetClientPluginPINVOKE.IntArray_Clear(swigCPtr);
  }

}
}
