using System;

namespace Nettention.Proud
{
    /// <summary>
    /// Managed send options and, on a received message, where it came from. The fields carry the
    /// names of NativeRmiContext's, which ConvertToNative.RmiContextToNative copies them into.
    /// </summary>
    public class RmiContext
    {
        public bool relayed;
        public HostID sentFrom = HostID.HostID_None;
        public int unreliableS2CRoutedMulticastMaxCount;
        public int unreliableS2CRoutedMulticastMaxPingMs;
        public int maxDirectP2PMulticastCount;
        public long uniqueID;
        public MessagePriority priority = MessagePriority.MessagePriority_Medium;
        public MessageReliability reliability = MessageReliability.MessageReliability_Reliable;
        public bool enableLoopback = true;
        public bool enableP2PJitTrigger = true;
        public bool allowRelaySend = true;
        public double forceRelayThresholdRatio;
        public bool m_fragmentOnNeed = true;
        public EncryptMode encryptMode = EncryptMode.EncryptMode_None;
        public CompressMode compressMode = CompressMode.CompressMode_None;
        /// <summary>
        /// On a received message, the tag that NativeNetClient.SetHostTag gave its sender.
        /// </summary>
        public IntPtr hostTag;

        public RmiContext()
        {
        }

        public RmiContext(MessagePriority priority, MessageReliability reliability)
        {
            this.priority = priority;
            this.reliability = reliability;
        }
    }
}
