/*
 * Drives a NetClient against a StandInServer on the loopback interface. Each test joins, sends or
 * leaves, and then waits through StandInServer.Pump for a condition, passing the client when one
 * of the client's handlers must fire. Join failures arrive in JoinServerCompleteHandler after
 * Connect has returned true; only an unresolvable address makes Connect itself return false. Some
 * tests lower static NetClientConfig values for speed. They restore those values in finally
 * because the settings are shared by every client in the process.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Nettention.Proud;
using Xunit;

namespace ProudNetClientPlugin.Tests
{
    public class NetClientTests
    {
        [Fact]
        public void JoinsWithItsHostIDAndTheReplyData()
        {
            using (var server = new StandInServer())
            using (var client = new NetClient())
            {
                var param = server.Param();
                // The server sends this user data back as the join reply, which is checked as
                // "hello" once the join completes.
                param.SetUserData(new ByteArray(Encoding.UTF8.GetBytes("hello")));
                ErrorInfo result = null;
                byte[] reply = null;
                // result stays null until the join completes, and Pump waits on exactly that.
                client.JoinServerCompleteHandler = (info, data) => { result = info; reply = data.ToArray(); };
                Assert.True(client.Connect(param));
                // Right after Connect returns true the state is still Connecting, because the join
                // finishes only when the client is pumped.
                Assert.Equal(ConnectionState.ConnectionState_Connecting, client.GetServerConnectionState(new ServerConnectionState()));
                StandInServer.Pump(() => result != null, client);

                Assert.Equal(ErrorType.ErrorType_Ok, result.errorType);
                Assert.Equal("hello", Encoding.UTF8.GetString(reply));
                // A joined client's server-assigned ID must lie above HostID_Last.
                Assert.True(client.NativeClient.GetLocalHostID() > HostID.HostID_Last);
                Assert.True(client.NativeClient.HasServerConnection());
                Assert.Equal(ConnectionState.ConnectionState_Connected, client.GetServerConnectionState(new ServerConnectionState()));

                // Connecting a connected client returns false and reports AlreadyConnected in the
                // given ErrorInfo instead of throwing.
                var again = new ErrorInfo();
                Assert.False(client.Connect(param, again));
                Assert.Equal(ErrorType.ErrorType_AlreadyConnected, again.errorType);
            }
        }

        /// <summary>
        /// Joins with param, expecting a failed join. It asserts that the client kept no server
        /// connection and went back to HostID_None, then returns the ErrorInfo from the handler for
        /// the caller to check.
        /// </summary>
        static ErrorInfo JoinResult(NetConnectionParam param)
        {
            using (var client = new NetClient())
            {
                ErrorInfo result = null;
                client.JoinServerCompleteHandler = (info, data) => result = info;
                Assert.True(client.Connect(param));
                StandInServer.Pump(() => result != null, client);
                Assert.False(client.NativeClient.HasServerConnection());
                Assert.Equal(HostID.HostID_None, client.NativeClient.GetLocalHostID());
                return result;
            }
        }

        [Fact]
        public void RefusedJoinsSayWhy()
        {
            using (var server = new StandInServer())
            {
                // The server refuses this param's protocol version, and the refusal carries a
                // comment naming the cause.
                var wrongVersion = JoinResult(server.Param("00000000-0000-0000-0000-000000000001"));
                Assert.Equal(ErrorType.ErrorType_ProtocolVersionMismatch, wrongVersion.errorType);
                Assert.Contains("protocol version", wrongVersion.comment);
            }

            // Binding port 0 gets a free port from the OS. Stopping the listener leaves nothing on
            // that port, so the TCP connect is refused.
            var closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            ushort closedPort = (ushort)((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            using (var server = new StandInServer())
                Assert.Equal(ErrorType.ErrorType_TCPConnectFailure, JoinResult(server.Param(port: closedPort)).errorType);

            // A listener that never answers: the join times out.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            // Lowers the join timeout to 300 ms so the silent listener ends the test quickly; the
            // finally restores the shared value even when an assertion fails.
            long timeout = NetClientConfig.ClientConnectServerTimeoutTimeMs;
            NetClientConfig.ClientConnectServerTimeoutTimeMs = 300;
            try
            {
                using (var server = new StandInServer())
                    Assert.Equal(ErrorType.ErrorType_ConnectServerTimeout, JoinResult(server.Param(port: (ushort)((IPEndPoint)silent.LocalEndpoint).Port)).errorType);
            }
            finally
            {
                NetClientConfig.ClientConnectServerTimeoutTimeMs = timeout;
                silent.Stop();
            }

            // An unresolvable name fails inside Connect, which returns false with UnknownAddrPort
            // and never reaches the join handler.
            var unknown = new ErrorInfo();
            var badAddress = new NetConnectionParam();
            badAddress.serverIP = "no such host.invalid";
            Assert.False(new NetClient().Connect(badAddress, unknown));
            Assert.Equal(ErrorType.ErrorType_UnknownAddrPort, unknown.errorType);
        }

        [Fact]
        public void LeavesWithTheLeaveEvent()
        {
            using (var server = new StandInServer())
            {
                // Events collects the client's handler calls so they can be asserted after
                // pumping.
                var events = new Events();
                using (var client = server.Join(events))
                {
                    var args = new DisconnectArgs();
                    args.SetComment(new ByteArray(Encoding.UTF8.GetBytes("good bye")));
                    client.Disconnect(args);
                    // Disconnect has already dropped the connection and the host ID when it
                    // returns, but the leave event is delivered only on the next pump.
                    Assert.False(client.NativeClient.HasServerConnection());
                    Assert.Equal(HostID.HostID_None, client.NativeClient.GetLocalHostID());
                    StandInServer.Pump(() => events.Leaves.Count == 1, client);
                    Assert.Equal(ErrorType.ErrorType_DisconnectFromLocal, events.Leaves[0].errorType);
                    // The server printed the comment carried in DisconnectArgs; this wait needs no
                    // client pumping.
                    StandInServer.Pump(() => server.Printed("good bye"));
                }

                events = new Events();
                using (var client = server.Join(events))
                {
                    client.DisconnectAsync();
                    // DisconnectAsync returns while still Disconnecting; the state reads
                    // Disconnected only after the leave event has been delivered.
                    Assert.Equal(ConnectionState.ConnectionState_Disconnecting, client.GetServerConnectionState(new ServerConnectionState()));
                    StandInServer.Pump(() => events.Leaves.Count == 1, client);
                    Assert.Equal(ErrorType.ErrorType_DisconnectFromLocal, events.Leaves[0].errorType);
                    Assert.Equal(ConnectionState.ConnectionState_Disconnected, client.GetServerConnectionState(new ServerConnectionState()));
                }

                events = new Events();
                // Kept outside a using so the server can be disposed first, which makes this leave
                // come from the remote side. The client is disposed by hand afterwards.
                var stayed = server.Join(events);
                server.Dispose();
                StandInServer.Pump(() => events.Leaves.Count == 1, stayed);
                Assert.Equal(ErrorType.ErrorType_DisconnectFromRemote, events.Leaves[0].errorType);
                stayed.Dispose();
            }
        }

        [Fact]
        public void UserMessageComesBackFromTheServer()
        {
            using (var server = new StandInServer())
            {
                var events = new Events();
                using (var client = server.Join(events))
                {
                    // Bytes at both ends of the byte range check that the echoed payload comes
                    // back unchanged.
                    byte[] payload = { 0, 1, 2, 250, 255 };
                    Assert.True(client.SendUserMessage(HostID.HostID_Server, new RmiContext(), new ByteArray(payload)));
                    StandInServer.Pump(() => events.Messages.Count == 1, client);
                    // The server's echo arrives from HostID_Server directly, not relayed.
                    Assert.Equal(HostID.HostID_Server, events.Messages[0].sender);
                    Assert.Equal(HostID.HostID_Server, events.Messages[0].context.sentFrom);
                    Assert.False(events.Messages[0].context.relayed);
                    Assert.Equal(payload, events.Messages[0].bytes);

                    // Longer than the limit: not sent.
                    Assert.False(client.SendUserMessage(HostID.HostID_Server, new RmiContext(), new ByteArray(client.NativeClient.GetMessageMaxLength() + 1)));
                    // Once disconnected, SendUserMessage returns false instead of queueing.
                    client.Disconnect();
                    Assert.False(client.SendUserMessage(HostID.HostID_Server, new RmiContext(), new ByteArray(payload)));
                }
            }
        }

        [Fact]
        public void ConnectionFacts()
        {
            long interval = NetClientConfig.ReliablePingIntervalMs;
            // A 20 ms ping interval makes time syncs come quickly; the finally restores the shared
            // setting.
            NetClientConfig.ReliablePingIntervalMs = 20;
            try
            {
                using (var server = new StandInServer())
                using (var client = server.Join())
                {
                    int syncs = 0;
                    client.SynchronizeServerTimeHandler = () => syncs++;
                    // Two syncs are awaited so that ping and server-time values exist before they
                    // are read.
                    StandInServer.Pump(() => syncs >= 2, client);
                    NativeNetClient native = client.NativeClient;
                    Assert.InRange(client.GetLastReliablePingMs(HostID.HostID_Server), 0, 1000);
                    Assert.InRange(client.GetRecentReliablePingSec(HostID.HostID_Server), 0, 1);
                    // -1 means no value: no unreliable ping has been measured to the server, and
                    // host 999 is unknown.
                    Assert.Equal(-1, client.GetLastUnreliablePingMs(HostID.HostID_Server));
                    Assert.Equal(-1, client.GetLastReliablePingMs((HostID)999));
                    // Client and server share a machine, so server time must be within a second of
                    // local UTC time.
                    Assert.InRange(native.GetServerTimeMs() - DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), -1000, 1000);
                    Assert.InRange(native.GetServerTimeDiffMs(), -1000, 1000);

                    var serverAddr = NamedAddrPort.From(native.GetServerAddrPort());
                    Assert.Equal("127.0.0.1", serverAddr.addr);
                    Assert.Equal(server.Port, serverAddr.port);
                    var local = NamedAddrPort.From(native.GetTcpLocalAddr());
                    // Over loopback, the address the server sees for this client equals the
                    // client's TCP local address, which is also why the host is not behind NAT.
                    var seen = NamedAddrPort.From(client.GetPublicAddress());
                    Assert.Equal(local.addr, seen.addr);
                    Assert.Equal(local.port, seen.port);
                    Assert.False(native.IsLocalHostBehindNat());
                    Assert.False(native.GetUdpLocalAddr().IsUnicastEndpoint());

                    NetClientStats stats = native.GetStats();
                    // No UDP traffic has been sent, so the total send bytes equal the TCP send
                    // bytes alone.
                    Assert.True(stats.totalTcpSendCount >= 3);
                    Assert.True(stats.totalTcpReceiveBytes > 0);
                    Assert.Equal(stats.totalTcpSendBytes, stats.GetTotalSendBytes());
                    Assert.Equal(0ul, stats.totalUdpSendCount);
                    Assert.Equal(NetClientConfig.MessageMaxLength, native.GetMessageMaxLength());
                    Assert.Equal(ErrorType.ErrorType_Ok, native.SetCoalesceIntervalMs(HostID.HostID_Server, 10));
                    // The coalesce interval is accepted for the server but refused with
                    // InvalidHostID for an unknown host.
                    Assert.Equal(ErrorType.ErrorType_InvalidHostID, native.SetCoalesceIntervalMs((HostID)999, 10));
                    Assert.False(client.GetDirectP2PInfo(HostID.HostID_Server, new DirectP2PInfo()));
                }
            }
            finally
            {
                NetClientConfig.ReliablePingIntervalMs = interval;
            }
        }

        [Fact]
        public void HandlerExceptionReachesTheExceptionHandler()
        {
            using (var server = new StandInServer())
            {
                var events = new Events();
                using (var client = server.Join(events))
                {
                    // The handler's exception goes to the client's ExceptionHandler, which Events
                    // records in Exceptions.
                    client.ReceiveUserMessageHandler = (sender, context, payload) => throw new InvalidOperationException("from a handler");
                    client.SendUserMessage(HostID.HostID_Server, new RmiContext(), new ByteArray(new byte[] { 1 }));
                    StandInServer.Pump(() => events.Exceptions.Count == 1, client);
                    Assert.Equal("from a handler", events.Exceptions[0].Message);

                    // Without an exception handler the exception is dropped, not thrown into native code.
                    client.ExceptionHandler = null;
                    Assert.False(client.IsExceptionEventAllowed());
                    // thrown proves the handler ran; the test passes because the exception did not
                    // escape while pumping.
                    bool thrown = false;
                    client.ReceiveUserMessageHandler = (sender, context, payload) => { thrown = true; throw new InvalidOperationException(); };
                    client.SendUserMessage(HostID.HostID_Server, new RmiContext(), new ByteArray(new byte[] { 1 }));
                    StandInServer.Pump(() => thrown, client);
                }
            }
        }

        [Fact]
        public void FrameMoveCountsAndHolstersEvents()
        {
            using (var server = new StandInServer())
            {
                var events = new Events();
                using (var client = server.Join(events))
                {
                    int tag = 42;
                    // The tag set here comes back as context.hostTag on messages from the server;
                    // an unknown host ID is refused with false.
                    Assert.True(client.NativeClient.SetHostTag(HostID.HostID_Server, new IntPtr(tag)));
                    Assert.False(client.NativeClient.SetHostTag((HostID)999, new IntPtr(tag)));
                    client.ReceiveUserMessageHandler = (sender, context, payload) =>
                    {
                        events.Messages.Add((sender, context, payload.ToArray()));
                        // Holstering inside the handler defers the second message to a later
                        // FrameMove. As a result, the first FrameMove that delivers anything
                        // delivers exactly one message and reports processedMessageCount 1.
                        client.NativeClient.HolsterMoreCallbackUntilNextFrameMove();
                    };
                    for (int i = 0; i < 2; i++)
                        client.SendUserMessage(HostID.HostID_Server, new RmiContext(), new ByteArray(new byte[] { (byte)i }));
                    var result = new FrameMoveResult();
                    var clock = System.Diagnostics.Stopwatch.StartNew();
                    // Calls FrameMove until the first message arrives, giving up after 5 seconds
                    // so a lost message fails the assertions below instead of hanging.
                    while (events.Messages.Count == 0 && clock.ElapsedMilliseconds < 5000)
                        client.FrameMove(100, result);
                    Assert.Single(events.Messages);
                    Assert.Equal(1u, result.processedMessageCount);
                    Assert.Equal(new IntPtr(tag), events.Messages[0].context.hostTag);
                    // The holstered second message arrives on a later frame.
                    StandInServer.Pump(() => events.Messages.Count == 2, client);
                }
            }
        }
    }
}
