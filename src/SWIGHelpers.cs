namespace Nettention.Proud {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The SWIG runtime part of the P/Invoke class: native code raises a managed exception through the
/// delegates registered here, and the wrapper that made the call throws it once the call returns.
/// </summary>
internal partial class ProudNetClientPluginPINVOKE
{
  // An explicit static constructor makes the runtime run the static field initializers (and so
  // register the helpers) before the first call into any member, not only before a field read.
  static ProudNetClientPluginPINVOKE() {
  }

  protected class SWIGExceptionHelper {
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    // Static, so the delegates live as long as the native side may call them.
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [DllImport("ProudNetClientPlugin", EntryPoint="SWIGRegisterExceptionCallbacks_ProudNetClientPlugin")]
    public static extern void SWIGRegisterExceptionCallbacks_ProudNetClientPlugin(ExceptionDelegate applicationDelegate);

    [DllImport("ProudNetClientPlugin", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_ProudNetClientPlugin")]
    public static extern void SWIGRegisterExceptionArgumentCallbacks_ProudNetClientPlugin(ExceptionArgumentDelegate argumentNullDelegate, ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new ApplicationException(message, SWIGPendingException.Retrieve()));
    }

    static void SetPendingArgumentNullException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentNullException(paramName, message));
    }

    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      SWIGPendingException.Set(new ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_ProudNetClientPlugin(applicationDelegate);
      SWIGRegisterExceptionArgumentCallbacks_ProudNetClientPlugin(argumentNullDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Holds the exception that native code raised on this thread until the wrapper retrieves it.
  /// </summary>
  public class SWIGPendingException {
    [ThreadStatic]
    private static Exception pendingException = null;
    // Lets Pending skip the thread-static read while no thread has an exception pending.
    private static int numExceptionsPending = 0;
    private static readonly object exceptionsLock = new object();

    public static bool Pending {
      get {
        return numExceptionsPending > 0 && pendingException != null;
      }
    }

    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code is missing a check", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0 && pendingException != null) {
        e = pendingException;
        pendingException = null;
        lock(exceptionsLock) {
          numExceptionsPending--;
        }
      }
      return e;
    }
  }

  protected class SWIGStringHelper {
    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [DllImport("ProudNetClientPlugin", EntryPoint="SWIGRegisterStringCallback_ProudNetClientPlugin")]
    public static extern void SWIGRegisterStringCallback_ProudNetClientPlugin(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_ProudNetClientPlugin(stringDelegate);
    }
  }
}

}
