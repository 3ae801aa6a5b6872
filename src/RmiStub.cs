using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud
{
    /// <summary>
    /// The receiving side of a set of RMIs. Once NetClient.AttachStub has attached it, each
    /// received RMI whose ID it names reaches ProcessReceivedMessage.
    /// </summary>
    public abstract class RmiStub : IDisposable
    {
        IntPtr m_native;
        GCHandle m_self;
        RmiIDListPin m_rmiIDList = new RmiIDListPin();
        internal IRmiHost m_core;

        // Static, so the native side can call them for as long as the process lives.
        static readonly ProudDelegate.Delegate_6 s_getRmiIDList = OnGetRmiIDList;
        static readonly ProudDelegate.Delegate_1 s_getRmiIDListCount = OnGetRmiIDListCount;
        static readonly ProudDelegate.Delegate_4 s_processReceivedMessage = OnProcessReceivedMessage;

        protected RmiStub()
        {
            m_native = ProudNetClientPlugin.NativeToRmiStubWrap_New();
            m_self = GCHandle.Alloc(this);
            ProudNetClientPlugin.RmiStub_SetCSharpHandle(m_native, GCHandle.ToIntPtr(m_self));
            ProudNetClientPlugin.RmiStub_SetCallbackGetRmiIDList(m_native, s_getRmiIDList);
            ProudNetClientPlugin.RmiStub_SetCallbackGetRmiIDListCount(m_native, s_getRmiIDListCount);
            ProudNetClientPlugin.RmiStub_SetCallbackProcessReceivedMessage(m_native, s_processReceivedMessage);
        }

        public abstract RmiID[] GetRmiIDList();

        /// <summary>
        /// Takes one received RMI: message holds it from its RMI ID on; rmiContext says who sent it
        /// (sentFrom), whether the server relayed it and the sender's host tag. Answers whether the
        /// RMI was taken.
        /// </summary>
        public abstract bool ProcessReceivedMessage(Message message, RmiContext rmiContext);

        /// <summary>
        /// The host this stub is attached to, or null.
        /// </summary>
        public IRmiHost core { get { return m_core; } }

        internal IntPtr GetNativeRmiStub()
        {
            return m_native;
        }

        static RmiStub FromHandle(IntPtr handle)
        {
            return (RmiStub)GCHandle.FromIntPtr(handle).Target;
        }

        static IntPtr OnGetRmiIDList(IntPtr handle)
        {
            RmiStub stub = FromHandle(handle);
            return stub.m_rmiIDList.GetPointer(stub.GetRmiIDList);
        }

        static int OnGetRmiIDListCount(IntPtr handle)
        {
            RmiStub stub = FromHandle(handle);
            return stub.m_rmiIDList.Get(stub.GetRmiIDList).Length;
        }

        // The native message is valid during this call only, so its unread part is copied out.
        static bool OnProcessReceivedMessage(IntPtr handle, IntPtr nativeMessage, long hostTag)
        {
            RmiStub stub = FromHandle(handle);
            RmiContext rmiContext = new RmiContext();
            try
            {
                NativeReceivedMessage received = new NativeReceivedMessage(nativeMessage, false);
                rmiContext.sentFrom = received.remoteHostID;
                rmiContext.relayed = received.relayed;
                rmiContext.hostTag = new IntPtr(hostTag);
                int offset = received.GetMsgReadOffset();
                ByteArray data = ByteArray.FromNative(received.GetMsgBuffer() + offset, received.GetMsgBufferLength() - offset);
                received.Dispose();
                return stub.ProcessReceivedMessage(new Message(data), rmiContext);
            }
            catch (Exception ex)
            {
                try
                {
                    if (stub.m_core != null && stub.m_core.IsExceptionEventAllowed())
                        stub.m_core.NotifyException(rmiContext.sentFrom, ex);
                }
                catch (Exception)
                {
                    // The exception handler's own exception must not reach native code either.
                }
                return false;
            }
        }

        public void Dispose()
        {
            if (m_native == IntPtr.Zero)
                return;
            ProudNetClientPlugin.NativeToRmiStubWrap_Delete(m_native);
            m_native = IntPtr.Zero;
            m_self.Free();
            m_rmiIDList.Free();
        }
    }
}
