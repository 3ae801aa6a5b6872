/*
 * Holds a byte list on the native side behind a handle. Bytes are appended one at a time with Add,
 * counted with GetCount, read back with At and rendered with ToHexString. Only At checks for a
 * pending native error after its call.
 */
using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud
{


/*! @copydoc NativeByteArray */
public class NativeByteArray : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NativeByteArray(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // cMemoryOwn decides whether Dispose later deletes the native array.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NativeByteArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NativeByteArray() {  Dispose();  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
        ProudNetClientPluginPINVOKE.delete_NativeByteArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The default constructor owns the new native array, so Dispose or the finalizer will free it.
  /// </summary>
  public NativeByteArray() : this(ProudNetClientPluginPINVOKE.new_NativeByteArray(), true) {
  }

  public string ToHexString() {
    string ret = ProudNetClientPluginPINVOKE.NativeByteArray_ToHexString(swigCPtr);
    return ret;
  }

	//!< data 원소를 추가한다.
	public void Add(byte data)
	{
		ProudNetClientPluginPINVOKE.NativeByteArray_Add(swigCPtr, data);
	}

  public void Clear(byte data) {
    ProudNetClientPluginPINVOKE.NativeByteArray_Clear(swigCPtr, data);
  }

  public int GetCount() {
    int ret = ProudNetClientPluginPINVOKE.NativeByteArray_GetCount(swigCPtr);
    return ret;
  }

	//! index번째의 원소 상수 참조.
	public byte At(int index)
	{
		// An error flagged by the native side for this index is thrown here rather than returned
		// as a byte.
		byte ret = ProudNetClientPluginPINVOKE.NativeByteArray_At(swigCPtr, index);
		if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
		return ret;
	}

}

}
