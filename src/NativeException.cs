/*
 * Wraps a native error record that holds a remote HostID, an ExceptionType and a callback name,
 * with what() returning its text. It implements only IDisposable and does not derive from
 * System.Exception, so it cannot be thrown itself. Each of its four constructors allocates an
 * owned native object: from nothing, from a message, from an ErrorInfo or from another
 * NativeException.
 */
using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud
{


/*! @copydoc NativeException */
public class NativeException : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public NativeException(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(NativeException obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NativeException() {  Dispose();  }

  public virtual void Dispose() {
    // The finalizer and user code may both call Dispose; the lock plus the zeroed handle keep the
    // native delete to a single run.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
        ProudNetClientPluginPINVOKE.delete_NativeException(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HostID m_remote {
    set {
      // Enums cross the native boundary as int; casting back yields whatever integer is stored,
      // even one with no named member.
      ProudNetClientPluginPINVOKE.NativeException_m_remote_set(swigCPtr, (int)value);
    } 
    get {
      HostID ret = (HostID)ProudNetClientPluginPINVOKE.NativeException_m_remote_get(swigCPtr);
      return ret;
    }
  }

  public ExceptionType m_exceptionType {
    set {
      ProudNetClientPluginPINVOKE.NativeException_m_exceptionType_set(swigCPtr, (int)value);
    } 
    get {
      ExceptionType ret = (ExceptionType)ProudNetClientPluginPINVOKE.NativeException_m_exceptionType_get(swigCPtr);
      return ret;
    }
  }

  /// <summary>
  /// The callback name is marshalled as a string each time, so both setter and getter check for a
  /// pending native error.
  /// </summary>
  public string m_userCallbackName {
    set {
      ProudNetClientPluginPINVOKE.NativeException_m_userCallbackName_set(swigCPtr, value);
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    }
    get {
      string ret = ProudNetClientPluginPINVOKE.NativeException_m_userCallbackName_get(swigCPtr);
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }
  }

  public NativeException() : this(ProudNetClientPluginPINVOKE.new_NativeException__SWIG_0(), true) {
  }

  public NativeException(string text) : this(ProudNetClientPluginPINVOKE.new_NativeException__SWIG_1(text), true) {
  }

  public NativeException(ErrorInfo src) : this(ProudNetClientPluginPINVOKE.new_NativeException__SWIG_2(ErrorInfo.getCPtr(src)), true) {
  }

  public NativeException(NativeException src) : this(ProudNetClientPluginPINVOKE.new_NativeException__SWIG_3(NativeException.getCPtr(src)), true) {
    // The native copy is already wrapped as owned when this check runs, so a thrown error leaves
    // that wrapper to the finalizer.
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

  public string what() {
    string ret = ProudNetClientPluginPINVOKE.NativeException_what(swigCPtr);
    return ret;
  }

}

}
