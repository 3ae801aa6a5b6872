using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud
{
    /// <summary>
    /// The sending side of a set of RMIs. A subclass names its RMI IDs and sends each call as a
    /// Message through RmiSend once NetClient.AttachProxy has attached it.
    /// </summary>
    public abstract class RmiProxy : IDisposable
    {
        IntPtr m_native;
        GCHandle m_self;
        RmiIDListPin m_rmiIDList = new RmiIDListPin();
        internal IRmiHost m_core;

        // Static, so the native side can call them for as long as the process lives.
        static readonly ProudDelegate.Delegate_6 s_getRmiIDList = OnGetRmiIDList;
        static readonly ProudDelegate.Delegate_1 s_getRmiIDListCount = OnGetRmiIDListCount;

        protected RmiProxy()
        {
            m_native = ProudNetClientPlugin.NativeToRmiProxyWrap_New();
            m_self = GCHandle.Alloc(this);
            ProudNetClientPlugin.RmiProxy_SetCSharpHandle(m_native, GCHandle.ToIntPtr(m_self));
            ProudNetClientPlugin.RmiProxy_SetCallbackGetRmiIDList(m_native, s_getRmiIDList);
            ProudNetClientPlugin.RmiProxy_SetCallbackGetRmiIDListCount(m_native, s_getRmiIDListCount);
        }

        public abstract RmiID[] GetRmiIDList();

        /// <summary>
        /// The host this proxy is attached to, or null.
        /// </summary>
        public IRmiHost core { get { return m_core; } }

        internal IntPtr GetNativeRmiProxy()
        {
            return m_native;
        }

        /// <summary>
        /// Sends msg to each remote; false when the proxy is not attached or the send fails.
        /// </summary>
        unsafe protected bool RmiSend(HostID[] remotes, RmiContext rmiContext, Message msg, string RMIName, RmiID RMIId)
        {
            if (m_core == null)
                return false;
            int[] remoteIDs = Array.ConvertAll(remotes, remote => (int)remote);
            NativeRmiContext nativeRmiContext = ConvertToNative.RmiContextToNative(rmiContext);
            try
            {
                // Both arrays stay pinned while native code reads them.
                fixed (int* r = remoteIDs)
                fixed (byte* d = msg.Data.data)
                {
                    return ProudNetClientPlugin.RmiProxy_RmiSend(m_native, new IntPtr(r), remoteIDs.Length, nativeRmiContext, new IntPtr(d), msg.Length, RMIName, (int)RMIId);
                }
            }
            finally
            {
                nativeRmiContext.Dispose();
            }
        }

        static RmiProxy FromHandle(IntPtr handle)
        {
            return (RmiProxy)GCHandle.FromIntPtr(handle).Target;
        }

        static IntPtr OnGetRmiIDList(IntPtr handle)
        {
            RmiProxy proxy = FromHandle(handle);
            return proxy.m_rmiIDList.GetPointer(proxy.GetRmiIDList);
        }

        static int OnGetRmiIDListCount(IntPtr handle)
        {
            RmiProxy proxy = FromHandle(handle);
            return proxy.m_rmiIDList.Get(proxy.GetRmiIDList).Length;
        }

        public void Dispose()
        {
            if (m_native == IntPtr.Zero)
                return;
            ProudNetClientPlugin.NativeToRmiProxyWrap_Delete(m_native);
            m_native = IntPtr.Zero;
            m_self.Free();
            m_rmiIDList.Free();
        }
    }
}
