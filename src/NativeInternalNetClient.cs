/*
 * Sends a managed payload through a native client by pinning its bytes and converting the RMI
 * context for the call.
 */
using System;

namespace Nettention.Proud
{
    class NativeInternalNetClient
    {
        unsafe internal static bool SendUserMessage(NativeNetClient nativeNetClient, HostID remote, RmiContext rmiContext, ByteArray payload)
        {
            if (nativeNetClient == null)
                return false;

            bool ret = false;
            // Pinning stops the GC from moving payload.data while native code reads through p.
            fixed (byte* p = payload.data)
            {
                NativeRmiContext nativeRmiContext = null;
                try
                {
                    nativeRmiContext = ConvertToNative.RmiContextToNative(rmiContext);
                    ret = nativeNetClient.SendUserMessage(remote, nativeRmiContext, new IntPtr(p), payload.Count);
                }
                finally
                {
                    // The dispose sits in finally so the converted context is released even if the
                    // send throws.
                    if (nativeRmiContext != null)
                        nativeRmiContext.Dispose();
                }
            }
            return ret;
        }
    }
}
