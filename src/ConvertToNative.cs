/*
 * Turns managed RMI contexts and byte buffers into their native forms so they can be passed to the
 * plugin.
 */
using System;

namespace Nettention.Proud
{
    class ConvertToNative
    {
        /// <summary>
        /// Returns a new native context that the caller owns and disposes.
        /// </summary>
        internal static NativeRmiContext RmiContextToNative(RmiContext rmiContext)
        {
            NativeRmiContext ret = new NativeRmiContext();
            // Fields are copied one by one, so a field added to RmiContext reaches native code
            // only once a line for it is added here.
            ret.relayed = rmiContext.relayed;
            ret.sentFrom = rmiContext.sentFrom;
            ret.unreliableS2CRoutedMulticastMaxCount = rmiContext.unreliableS2CRoutedMulticastMaxCount;
            ret.unreliableS2CRoutedMulticastMaxPingMs = rmiContext.unreliableS2CRoutedMulticastMaxPingMs;
            ret.maxDirectP2PMulticastCount = rmiContext.maxDirectP2PMulticastCount;
            ret.uniqueID = rmiContext.uniqueID;
            ret.priority = rmiContext.priority;
            ret.reliability = rmiContext.reliability;
            ret.enableLoopback = rmiContext.enableLoopback;
            ret.enableP2PJitTrigger = rmiContext.enableP2PJitTrigger;
            ret.allowRelaySend = rmiContext.allowRelaySend;
            ret.forceRelayThresholdRatio = rmiContext.forceRelayThresholdRatio;
            ret.m_fragmentOnNeed = rmiContext.m_fragmentOnNeed;
            ret.encryptMode = rmiContext.encryptMode;
            ret.compressMode = rmiContext.compressMode;
            return ret;
        }

        /// <summary>
        /// Sets the native byte array at nativeByteArray to the bytes of data.
        /// </summary>
        unsafe internal static void CopyByteArrayToNative(ByteArray data, IntPtr nativeByteArray)
        {
            // fixed pins data.data so the garbage collector cannot move it during the native copy;
            // only data.Count bytes go across, so with an 8-byte array and Count 5 the last 3
            // bytes are left out.
            fixed (byte* p = data.data)
            {
                ProudNetClientPlugin.CopyManagedByteArrayToNativeByteArray(new IntPtr(p), data.Count, nativeByteArray);
            }
        }
    }
}
