/*
 * Wraps a native application-hint object that holds a recent frame rate, sending each property
 * read and write straight to native memory through P/Invoke calls.
 */
namespace Nettention.Proud {
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
public class ApplicationHint : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ApplicationHint(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the wrapper to the pointer, so the wrapper stays reachable until each
    // P/Invoke call that uses it returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ApplicationHint obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ApplicationHint() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          ProudNetClientPluginPINVOKE.delete_ApplicationHint(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public double recentFrameRate { 
    set {
      ProudNetClientPluginPINVOKE.ApplicationHint_recentFrameRate_set(swigCPtr, value);
    } 
    get {
      return ProudNetClientPluginPINVOKE.ApplicationHint_recentFrameRate_get(swigCPtr);
    } 
  }

  /// <summary>
  /// The default constructor allocates a new native object and takes ownership of it, so Dispose
  /// will delete it.
  /// </summary>
  public ApplicationHint() : this(ProudNetClientPluginPINVOKE.new_ApplicationHint(), true) {
  }

}
}
