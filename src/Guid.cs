/*
 * Wraps a native GUID behind a handle. The constructors allocate a native object and own it, and a
 * managed System.Guid reaches it by copying its bytes through a pinned buffer. Static helpers pass
 * the handle to native string conversions and rethrow any pending native error.
 */
using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud
{


/*! @copydoc Guid */
public class Guid : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; wrappers built with false only borrow the
  /// pointer and never free it.
  /// </summary>
  protected bool swigCMemOwn;

  public Guid(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Guid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Guid() {  Dispose();  }

  public virtual void Dispose() {
    lock(this) {
      // Clearing the flag before the delete, and the handle after it, makes a second Dispose a
      // no-op.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
        ProudNetClientPluginPINVOKE.delete_Guid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

	//!< 문자열을 Guid로 변환한다.
	public Guid(string str) : this()
	{
		// new System.Guid(str) parses first, so a malformed string throws after this() has
		// allocated the native object but before any bytes are copied into it.
		ManagedGuidToNativeGuid(this, new System.Guid(str));
	}

	//!< .NET Guid로부터 변환한다.
	public Guid(System.Guid managedGuid):
		this()
	{
		ManagedGuidToNativeGuid(this, managedGuid);
	}

	//!< .NET Guid로부터 변환한다.
	public void Set(System.Guid managedGuid)
	{
		ManagedGuidToNativeGuid(this, managedGuid);
	}

	internal unsafe static void ManagedGuidToNativeGuid(Nettention.Proud.Guid proudGuid, System.Guid managedGuid)
	{
        // ToByteArray yields 16 bytes, and that length is passed on with the pointer.
        byte[] temp = managedGuid.ToByteArray();
		// fixed pins the array so the raw pointer stays valid while native code reads it.
		fixed(byte* cs = temp)
		{
			proudGuid.CopyManagedByteArrayToNativeGuid((IntPtr)cs, temp.Length);
		}
	}
	public Guid() : this(ProudNetClientPluginPINVOKE.new_Guid(), true) {
  }

  public static bool ConvertStringToUUID(string uuidStr, Guid uuid) {
    bool ret = ProudNetClientPluginPINVOKE.Guid_ConvertStringToUUID(uuidStr, Guid.getCPtr(uuid));
    // The native call can only flag an error; this check turns it into a thrown exception before
    // the result is returned.
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetString(Guid uuid) {
    string ret = ProudNetClientPluginPINVOKE.Guid_GetString__SWIG_0(Guid.getCPtr(uuid));
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static string GetBracketString(Guid uuid) {
    string ret = ProudNetClientPluginPINVOKE.Guid_GetBracketString(Guid.getCPtr(uuid));
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal void CopyManagedByteArrayToNativeGuid(IntPtr inByteArray, int length) {
    ProudNetClientPluginPINVOKE.Guid_CopyManagedByteArrayToNativeGuid(swigCPtr, inByteArray, length);
  }

}

}
