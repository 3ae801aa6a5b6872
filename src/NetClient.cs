/*
 * Joins a server through a native client and turns its native events into calls on the public
 * handler fields. The constructor pins this object with a GCHandle, stores that handle in a native
 * event wrapper, registers one static callback per event, then hands the wrapper to the native
 * client. Each callback passes the handle to Raise, which finds the NetClient, copies native
 * arguments into managed objects and calls the handler, routing exceptions to ExceptionHandler.
 * Most other members forward to m_native. Dispose releases the native client, the event wrapper
 * and the handle, in that order.
 */
using System;
using System.Runtime.InteropServices;

namespace Nettention.Proud
{
    /// <summary>
    /// The client: joins a server through a native client, hands each native event to the handler
    /// of the same name below (in FrameMove, or in an external ThreadPool's Process), and hosts the
    /// RMI proxies and stubs attached to it. Dispose frees the native side.
    /// </summary>
    public class NetClient : IRmiHost, IDisposable
    {
        /// <summary>
        /// Set to null by Dispose, which is how a second Dispose is recognized.
        /// </summary>
        NativeNetClient m_native;
        IntPtr m_eventWrap;
        /// <summary>
        /// A normal GCHandle, so this NetClient stays reachable and is not collected until Dispose
        /// frees it; a client that is never disposed lives on.
        /// </summary>
        GCHandle m_self;
        /// <summary>
        /// Taken from the parameters at each Connect, even one that returns false, and read by
        /// IsSimplePacketMode.
        /// </summary>
        bool m_simplePacketMode;

        /// <summary>
        /// Handler fields may be set, replaced or cleared at any time: each is read when its event
        /// arrives, and a null one skips the event, including the copying of its arguments.
        /// </summary>
        public Action<ErrorInfo, ByteArray> JoinServerCompleteHandler;
        public Action<ErrorInfo> LeaveServerHandler;
        /// <summary>
        /// Arguments: the member, the group, the group's member count and the member's custom field.
        /// </summary>
        public Action<HostID, HostID, int, ByteArray> P2PMemberJoinHandler;
        public Action<HostID, HostID, int> P2PMemberLeaveHandler;
        public Action<HostID, ErrorType> ChangeP2PRelayStateHandler;
        public Action<ErrorType> ChangeServerUdpStateHandler;
        public Action SynchronizeServerTimeHandler;
        public Action<ErrorInfo> ErrorHandler;
        public Action<ErrorInfo> WarningHandler;
        public Action<ErrorInfo> InformationHandler;
        /// <summary>
        /// While set, an exception thrown by another handler or by a stub comes here.
        /// </summary>
        public Action<HostID, Exception> ExceptionHandler;
        public Action<RemoteOfflineEventArgs> ServerOfflineHandler;
        public Action<RemoteOnlineEventArgs> ServerOnlineHandler;
        public Action<RemoteOfflineEventArgs> P2PMemberOfflineHandler;
        public Action<RemoteOnlineEventArgs> P2PMemberOnlineHandler;
        public Action<RmiID> NoRmiProcessedHandler;
        public Action<HostID, RmiContext, ByteArray> ReceiveUserMessageHandler;

        // Static, so the native side can call them for as long as the process lives; each finds its
        // client through the handle stored with NetClientEvent_SetCSharpHandle.
        static readonly ProudDelegate.Delegate_8 s_joinServerComplete = OnJoinServerComplete;
        static readonly ProudDelegate.Delegate_0 s_leaveServer = OnLeaveServer;
        static readonly ProudDelegate.Delegate_9 s_p2pMemberJoin = OnP2PMemberJoin;
        static readonly ProudDelegate.Delegate_10 s_p2pMemberLeave = OnP2PMemberLeave;
        static readonly ProudDelegate.Delegate_11 s_changeP2PRelayState = OnChangeP2PRelayState;
        static readonly ProudDelegate.Delegate_12 s_changeServerUdpState = OnChangeServerUdpState;
        static readonly ProudDelegate.Delegate_5 s_synchronizeServerTime = OnSynchronizeServerTime;
        static readonly ProudDelegate.Delegate_0 s_error = OnError;
        static readonly ProudDelegate.Delegate_0 s_warning = OnWarning;
        static readonly ProudDelegate.Delegate_0 s_information = OnInformation;
        static readonly ProudDelegate.Delegate_3 s_exception = OnException;
        static readonly ProudDelegate.Delegate_0 s_serverOffline = OnServerOffline;
        static readonly ProudDelegate.Delegate_0 s_serverOnline = OnServerOnline;
        static readonly ProudDelegate.Delegate_0 s_p2pMemberOffline = OnP2PMemberOffline;
        static readonly ProudDelegate.Delegate_0 s_p2pMemberOnline = OnP2PMemberOnline;
        static readonly ProudDelegate.Delegate_12 s_noRmiProcessed = OnNoRmiProcessed;
        static readonly ProudDelegate.Delegate_7 s_receiveUserMessage = OnReceiveUserMessage;

        /// <summary>
        /// The wrapper gets the handle and all seventeen callbacks before SetEventSink hands it to
        /// the native client.
        /// </summary>
        public NetClient()
        {
            m_native = NativeNetClient.Create(true);
            m_eventWrap = ProudNetClientPlugin.NativeToNetClientEventWrap_New();
            // The IntPtr of this handle is what every callback receives first and turns back into
            // this NetClient.
            m_self = GCHandle.Alloc(this);
            IntPtr e = m_eventWrap;
            ProudNetClientPlugin.NetClientEvent_SetCSharpHandle(e, GCHandle.ToIntPtr(m_self));
            ProudNetClientPlugin.NetClientEvent_SetCallbackJoinServerComplete(e, s_joinServerComplete);
            ProudNetClientPlugin.NetClientEvent_SetCallbackLeaveServer(e, s_leaveServer);
            ProudNetClientPlugin.NetClientEvent_SetCallbackP2PMemberJoin(e, s_p2pMemberJoin);
            ProudNetClientPlugin.NetClientEvent_SetCallbackP2PMemberLeave(e, s_p2pMemberLeave);
            ProudNetClientPlugin.NetClientEvent_SetCallbackChangeP2PRelayState(e, s_changeP2PRelayState);
            ProudNetClientPlugin.NetClientEvent_SetCallbackChangeServerUdpState(e, s_changeServerUdpState);
            ProudNetClientPlugin.NetClientEvent_SetCallbackSynchronizeServerTime(e, s_synchronizeServerTime);
            ProudNetClientPlugin.NetClientEvent_SetCallbackError(e, s_error);
            ProudNetClientPlugin.NetClientEvent_SetCallbackWarning(e, s_warning);
            ProudNetClientPlugin.NetClientEvent_SetCallbackInformation(e, s_information);
            ProudNetClientPlugin.NetClientEvent_SetCallbackException(e, s_exception);
            ProudNetClientPlugin.NetClientEvent_SetCallbackServerOffline(e, s_serverOffline);
            ProudNetClientPlugin.NetClientEvent_SetCallbackServerOnline(e, s_serverOnline);
            ProudNetClientPlugin.NetClientEvent_SetCallbackP2PMemberOffline(e, s_p2pMemberOffline);
            ProudNetClientPlugin.NetClientEvent_SetCallbackP2PMemberOnline(e, s_p2pMemberOnline);
            ProudNetClientPlugin.NetClientEvent_SetCallbackNoRmiProcessed(e, s_noRmiProcessed);
            ProudNetClientPlugin.NetClientEvent_SetCallbackReceiveUserMessage(e, s_receiveUserMessage);
            m_native.SetEventSink(e);
        }

        /// <summary>
        /// The native client, for the members that NetClient does not repeat (GetLocalHostID,
        /// HasServerConnection, GetServerTimeMs, GetStats, GetGroupMembers, GetPeerInfo...).
        /// </summary>
        public NativeNetClient NativeClient { get { return m_native; } }

        /// <summary>
        /// Returns what the native Connect returns; the join outcome arrives later through
        /// JoinServerCompleteHandler.
        /// </summary>
        public bool Connect(NetConnectionParam param)
        {
            bool ret = m_native.Connect(param);
            m_simplePacketMode = param.simplePacketMode;
            return ret;
        }

        /// <summary>
        /// Like Connect(param), but says in outError why a connect could not start.
        /// </summary>
        public bool Connect(NetConnectionParam param, ErrorInfo outError)
        {
            bool ret = m_native.Connect(param, outError);
            m_simplePacketMode = param.simplePacketMode;
            return ret;
        }

        /// <summary>
        /// The leave outcome arrives through LeaveServerHandler once events are delivered, as the
        /// example's Pump after Disconnect relies on.
        /// </summary>
        public void Disconnect()
        {
            m_native.Disconnect();
        }

        public void Disconnect(DisconnectArgs args)
        {
            m_native.Disconnect(args);
        }

        public void DisconnectAsync()
        {
            m_native.DisconnectAsync();
        }

        /// <summary>
        /// Events are handed to the handlers from here, unless an external thread pool processes
        /// them, so it has to be called regularly for any handler to run.
        /// </summary>
        public void FrameMove()
        {
            m_native.FrameMove();
        }

        public void FrameMove(int maxWaitTime, FrameMoveResult result)
        {
            m_native.FrameMove(maxWaitTime, result);
        }

        /// <summary>
        /// Sends payload as is, with no RMI ID; a receiving NetClient gets it through
        /// ReceiveUserMessageHandler rather than a stub.
        /// </summary>
        public bool SendUserMessage(HostID remote, RmiContext rmiContext, ByteArray payload)
        {
            return NativeInternalNetClient.SendUserMessage(m_native, remote, rmiContext, payload);
        }

        public ConnectionState GetServerConnectionState(ServerConnectionState output)
        {
            return m_native.GetServerConnectionState(output);
        }

        /// <summary>
        /// Fills the caller's outInfo and returns the native result.
        /// </summary>
        public bool GetDirectP2PInfo(HostID remotePeerID, DirectP2PInfo outInfo)
        {
            return m_native.GetDirectP2PInfo(remotePeerID, outInfo);
        }

        public AddrPort GetPublicAddress()
        {
            return m_native.GetPublicAddress();
        }

        public ErrorType ForceP2PRelay(HostID remotePeerID, bool enable)
        {
            return m_native.ForceP2PRelay(remotePeerID, enable);
        }

        public int GetLastUnreliablePingMs(HostID remoteHostID) { return m_native.GetLastUnreliablePingMs(remoteHostID); }
        public double GetLastUnreliablePingSec(HostID remoteHostID) { return m_native.GetLastUnreliablePingSec(remoteHostID); }
        public int GetLastReliablePingMs(HostID remoteHostID) { return m_native.GetLastReliablePingMs(remoteHostID); }
        public double GetLastReliablePingSec(HostID remoteHostID) { return m_native.GetLastReliablePingSec(remoteHostID); }
        public int GetRecentReliablePingMs(HostID remoteHostID) { return m_native.GetRecentReliablePingMs(remoteHostID); }
        public double GetRecentReliablePingSec(HostID remoteHostID) { return m_native.GetRecentReliablePingSec(remoteHostID); }
        public int GetRecentUnreliablePingMs(HostID remoteHostID) { return m_native.GetRecentUnreliablePingMs(remoteHostID); }

        /// <summary>
        /// Attaches the native proxy first; if that throws, m_core is left unset.
        /// </summary>
        public void AttachProxy(RmiProxy proxy)
        {
            m_native.AttachProxy(proxy.GetNativeRmiProxy());
            proxy.m_core = this;
        }

        public void AttachStub(RmiStub stub)
        {
            m_native.AttachStub(stub.GetNativeRmiStub());
            stub.m_core = this;
        }

        /// <summary>
        /// Goes through Warn, so with no WarningHandler nothing is reported; for Echo the comment
        /// reads Echo is not implemented.
        /// </summary>
        public void ShowNotImplementedRmiWarning(string RMIName)
        {
            Warn(ErrorType.ErrorType_NotImplementedRmi, RMIName + " is not implemented");
        }

        /// <summary>
        /// Warns when a stub left part of a received RMI unread.
        /// </summary>
        public void PostCheckReadMessage(Message msg, string RMIName)
        {
            // With Length 10 and ReadOffset 6 the warning says 4 bytes unread, as
            // ErrorType_InvalidPacketFormat; a fully read message gives no warning.
            if (msg.ReadOffset != msg.Length)
                Warn(ErrorType.ErrorType_InvalidPacketFormat, RMIName + " left " + (msg.Length - msg.ReadOffset) + " bytes unread");
        }

        public bool IsSimplePacketMode()
        {
            return m_simplePacketMode;
        }

        /// <summary>
        /// Called by Raise for handler failures and by OnException for native ones; does nothing
        /// when ExceptionHandler is null.
        /// </summary>
        public void NotifyException(HostID hostID, Exception ex)
        {
            if (ExceptionHandler != null)
                ExceptionHandler(hostID, ex);
        }

        /// <summary>
        /// True exactly when NotifyException would call a handler.
        /// </summary>
        public bool IsExceptionEventAllowed()
        {
            return ExceptionHandler != null;
        }

        /// <summary>
        /// The ErrorInfo is built only when a handler exists to receive it.
        /// </summary>
        void Warn(ErrorType errorType, string comment)
        {
            if (WarningHandler == null)
                return;
            ErrorInfo errorInfo = new ErrorInfo();
            errorInfo.errorType = errorType;
            errorInfo.comment = comment;
            WarningHandler(errorInfo);
        }

        public void Dispose()
        {
            // Nothing below runs twice: after the first call m_native is null.
            if (m_native == null)
                return;
            m_native.Disconnect();
            m_native.Dispose();
            m_native = null;
            ProudNetClientPlugin.NativeToNetClientEventWrap_Delete(m_eventWrap);
            // The handle is freed last, after the native client that passes it to the callbacks
            // has been disposed.
            m_self.Free();
        }

        // Runs a handler for a native callback. Its exception goes to the exception handler and
        // never into native code.
        static void Raise(IntPtr handle, Action<NetClient> call, HostID remote = HostID.HostID_None)
        {
            // Recovers the NetClient whose handle the constructor stored in the event wrapper;
            // this lookup sits outside the try.
            NetClient client = (NetClient)GCHandle.FromIntPtr(handle).Target;
            try
            {
                // The handler runs synchronously inside the native callback, so the native
                // arguments it copies are still valid.
                call(client);
            }
            catch (Exception ex)
            {
                // With no ExceptionHandler the exception is dropped; remote names the host the
                // event came from, HostID_None unless the caller passes one.
                try
                {
                    if (client.IsExceptionEventAllowed())
                        client.NotifyException(remote, ex);
                }
                catch (Exception)
                {
                    // The exception handler's own exception must not reach native code either.
                }
            }
        }

        // The native objects handed to a callback live only during it, so they are copied.
        static ErrorInfo CopyErrorInfo(IntPtr errorInfo)
        {
            // Filled from the native pointer during the callback, so the copy outlives the native
            // object.
            ErrorInfo ret = new ErrorInfo();
            ret.CopyFromNative(errorInfo);
            return ret;
        }

        static RemoteOfflineEventArgs CopyOfflineArgs(IntPtr args)
        {
            RemoteOfflineEventArgs ret = new RemoteOfflineEventArgs();
            ret.CopyFromNative(args);
            return ret;
        }

        static RemoteOnlineEventArgs CopyOnlineArgs(IntPtr args)
        {
            RemoteOnlineEventArgs ret = new RemoteOnlineEventArgs();
            ret.CopyFromNative(args);
            return ret;
        }

        static void OnJoinServerComplete(IntPtr handle, IntPtr errorInfo, IntPtr replyData)
        {
            // With ?.Invoke a null handler skips evaluating the arguments, so CopyErrorInfo and
            // FromNativeByteArray run only when a handler is set.
            Raise(handle, c => c.JoinServerCompleteHandler?.Invoke(CopyErrorInfo(errorInfo), ByteArray.FromNativeByteArray(replyData)));
        }

        static void OnLeaveServer(IntPtr handle, IntPtr errorInfo)
        {
            Raise(handle, c => c.LeaveServerHandler?.Invoke(CopyErrorInfo(errorInfo)));
        }

        static void OnP2PMemberJoin(IntPtr handle, int memberHostID, int groupHostID, int memberCount, IntPtr customField)
        {
            // Native host IDs arrive as ints and are cast to HostID; the custom field is copied
            // out like the reply data above.
            Raise(handle, c => c.P2PMemberJoinHandler?.Invoke((HostID)memberHostID, (HostID)groupHostID, memberCount, ByteArray.FromNativeByteArray(customField)));
        }

        static void OnP2PMemberLeave(IntPtr handle, int memberHostID, int groupHostID, int memberCount)
        {
            Raise(handle, c => c.P2PMemberLeaveHandler?.Invoke((HostID)memberHostID, (HostID)groupHostID, memberCount));
        }

        static void OnChangeP2PRelayState(IntPtr handle, int remoteHostID, int reason)
        {
            // The int reason is cast straight to ErrorType.
            Raise(handle, c => c.ChangeP2PRelayStateHandler?.Invoke((HostID)remoteHostID, (ErrorType)reason));
        }

        static void OnChangeServerUdpState(IntPtr handle, int reason)
        {
            Raise(handle, c => c.ChangeServerUdpStateHandler?.Invoke((ErrorType)reason));
        }

        static void OnSynchronizeServerTime(IntPtr handle)
        {
            Raise(handle, c => c.SynchronizeServerTimeHandler?.Invoke());
        }

        static void OnError(IntPtr handle, IntPtr errorInfo)
        {
            Raise(handle, c => c.ErrorHandler?.Invoke(CopyErrorInfo(errorInfo)));
        }

        static void OnWarning(IntPtr handle, IntPtr errorInfo)
        {
            Raise(handle, c => c.WarningHandler?.Invoke(CopyErrorInfo(errorInfo)));
        }

        static void OnInformation(IntPtr handle, IntPtr errorInfo)
        {
            Raise(handle, c => c.InformationHandler?.Invoke(CopyErrorInfo(errorInfo)));
        }

        static void OnException(IntPtr handle, int remoteHostID, IntPtr nativeException)
        {
            // The native exception is wrapped without ownership, and its what() text becomes a
            // managed Exception. If ExceptionHandler itself throws here, Raise calls it once more
            // with HostID_None and swallows a second throw.
            Raise(handle, c => c.NotifyException((HostID)remoteHostID, new Exception(new NativeException(nativeException, false).what())));
        }

        static void OnServerOffline(IntPtr handle, IntPtr args)
        {
            Raise(handle, c => c.ServerOfflineHandler?.Invoke(CopyOfflineArgs(args)));
        }

        static void OnServerOnline(IntPtr handle, IntPtr args)
        {
            Raise(handle, c => c.ServerOnlineHandler?.Invoke(CopyOnlineArgs(args)));
        }

        static void OnP2PMemberOffline(IntPtr handle, IntPtr args)
        {
            Raise(handle, c => c.P2PMemberOfflineHandler?.Invoke(CopyOfflineArgs(args)));
        }

        static void OnP2PMemberOnline(IntPtr handle, IntPtr args)
        {
            Raise(handle, c => c.P2PMemberOnlineHandler?.Invoke(CopyOnlineArgs(args)));
        }

        static void OnNoRmiProcessed(IntPtr handle, int rmiID)
        {
            Raise(handle, c => c.NoRmiProcessedHandler?.Invoke((RmiID)rmiID));
        }

        static void OnReceiveUserMessage(IntPtr handle, int sender, IntPtr nativeRmiContext, IntPtr payload, int payloadLength)
        {
            Raise(handle, c =>
            {
                // Returns before building anything when no handler is set.
                if (c.ReceiveUserMessageHandler == null)
                    return;
                // Only sentFrom, relayed and hostTag are filled; every other context field keeps
                // the RmiContext default.
                RmiContext rmiContext = new RmiContext();
                rmiContext.sentFrom = (HostID)sender;
                // The native context is wrapped without ownership (false) just to read relayed, so
                // it is not deleted.
                rmiContext.relayed = new NativeRmiContext(nativeRmiContext, false).relayed;
                rmiContext.hostTag = new IntPtr(ProudNetClientPlugin.RmiContext_GetHostTag(nativeRmiContext));
                // The payload is copied with its explicit length, and the sender is also passed to
                // Raise, so an exception here is reported against that host.
                c.ReceiveUserMessageHandler((HostID)sender, rmiContext, ByteArray.FromNative(payload, payloadLength));
            }, (HostID)sender);
        }
    }
}
