/*
 * Wraps a native error record holding a type, a detail type, a remote host, and comment and source
 * text. It also offers native formatting and static lookup of error-type names in several
 * languages. The string accessors and several methods check the native pending-exception slot
 * after each call and rethrow it, so native failures surface as .NET exceptions. Clone and
 * CopyFromNative move data between native objects without building managed copies of the fields.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
public class ErrorInfo : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ErrorInfo(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ErrorInfo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ErrorInfo() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_ErrorInfo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// errorType and detailType share the ErrorType enum. Both cross as int, so a native value with
  /// no matching enum member still casts through as a plain number.
  /// </summary>
  public ErrorType errorType {
    set {
      ProudNetClientPluginPINVOKE.ErrorInfo_errorType_set(swigCPtr, (int)value);
    } 
    get {
      return (ErrorType)ProudNetClientPluginPINVOKE.ErrorInfo_errorType_get(swigCPtr);
    } 
  }

  public ErrorType detailType {
    set {
      ProudNetClientPluginPINVOKE.ErrorInfo_detailType_set(swigCPtr, (int)value);
    } 
    get {
      return (ErrorType)ProudNetClientPluginPINVOKE.ErrorInfo_detailType_get(swigCPtr);
    } 
  }

  /// <summary>
  /// HostID is likewise marshalled as int.
  /// </summary>
  public HostID remote {
    set {
      ProudNetClientPluginPINVOKE.ErrorInfo_remote_set(swigCPtr, (int)value);
    } 
    get {
      return (HostID)ProudNetClientPluginPINVOKE.ErrorInfo_remote_get(swigCPtr);
    } 
  }

  public string comment {
    set {
      ProudNetClientPluginPINVOKE.ErrorInfo_comment_set(swigCPtr, value);
      // A native-side failure is recorded as pending and reaches the caller only because this
      // check rethrows it.
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
            // The result is held in a local so the pending-exception check can run before it is
            // returned.
            string comment = ProudNetClientPluginPINVOKE.ErrorInfo_comment_get(swigCPtr);
            if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
      return comment;
    } 
  }

  public string source {
    set {
      ProudNetClientPluginPINVOKE.ErrorInfo_source_set(swigCPtr, value);
      if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
            string source = ProudNetClientPluginPINVOKE.ErrorInfo_source_get(swigCPtr);
            if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
      return source;
    } 
  }

  /// <summary>
  /// Returns the native message length with the same pending-exception rethrow as the string
  /// accessors. GetNativeReceivedMessage below skips that check.
  /// </summary>
  private int GetNativeReceivedMessageLength() {
    int ret = ProudNetClientPluginPINVOKE.ErrorInfo_GetNativeReceivedMessageLength(swigCPtr);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private IntPtr GetNativeReceivedMessage() {
    IntPtr ret = ProudNetClientPluginPINVOKE.ErrorInfo_GetNativeReceivedMessage(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Delegates to the native GetString, so string interpolation and logging show the native
  /// formatting.
  /// </summary>
  public override string ToString() {
     return GetString();
  }

  public string GetString() {
    string ret = ProudNetClientPluginPINVOKE.ErrorInfo_GetString(swigCPtr);
    return ret;
  }

  public ErrorInfo() : this(ProudNetClientPluginPINVOKE.new_ErrorInfo(), true) {
  }

  /// <summary>
  /// A zero native pointer yields null. The wrapper owns the native copy, so Dispose deletes it.
  /// </summary>
  public ErrorInfo Clone() {
    IntPtr cPtr = ProudNetClientPluginPINVOKE.ErrorInfo_Clone(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ErrorInfo(cPtr, true);
  }

  /// <summary>
  /// The static TypeToString variants need no instance. Each passes the enum as int and returns the
  /// native text for it, and the ByLangID form takes a language id chosen by the caller.
  /// </summary>
  public static string TypeToString(ErrorType e) {
    string ret = ProudNetClientPluginPINVOKE.ErrorInfo_TypeToString((int)e);
    return ret;
  }

  public static string TypeToStringByLangID(ErrorType e, int languageID) {
    string ret = ProudNetClientPluginPINVOKE.ErrorInfo_TypeToStringByLangID((int)e, languageID);
    return ret;
  }

  public static string TypeToString_Kor(ErrorType e) {
    string ret = ProudNetClientPluginPINVOKE.ErrorInfo_TypeToString_Kor((int)e);
    return ret;
  }

  public static string TypeToString_Eng(ErrorType e) {
    string ret = ProudNetClientPluginPINVOKE.ErrorInfo_TypeToString_Eng((int)e);
    return ret;
  }

  public static string TypeToString_Chn(ErrorType e) {
    string ret = ProudNetClientPluginPINVOKE.ErrorInfo_TypeToString_Chn((int)e);
    return ret;
  }

  /// <summary>
  /// Passes this wrapper's handle and the source pointer to native code. The wrapper and its
  /// ownership flag stay as they are, and a pending native failure is rethrown.
  /// </summary>
  internal void CopyFromNative(IntPtr obj) {
    ProudNetClientPluginPINVOKE.ErrorInfo_CopyFromNative(swigCPtr, obj);
    if (ProudNetClientPluginPINVOKE.SWIGPendingException.Pending) throw ProudNetClientPluginPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
