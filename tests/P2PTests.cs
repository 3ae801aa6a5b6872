/*
 * Drives two clients through a peer-to-peer group on a StandInServer process and checks what each
 * side sees: join and leave events, group membership, peer info, relayed user messages and an RMI
 * call between peers. Each client only handles its events inside FrameMove, so StandInServer.Pump
 * frame-moves both clients together until a condition holds. A second test connects with an
 * external thread pool as user worker and shows that events then arrive through the pool's
 * Process, not FrameMove. It then checks that disposed native pools give back their memory.
 */
using System.Linq;
using Nettention.Proud;
using Xunit;

namespace ProudNetClientPlugin.Tests
{
    public class P2PTests
    {
        /// <summary>
        /// Reads the native array by index and sorts the IDs, so the assertions do not depend on
        /// the order the native side keeps.
        /// </summary>
        static HostID[] Members(NativeHostIDArray array)
        {
            return Enumerable.Range(0, array.GetCount()).Select(array.At).OrderBy(id => id).ToArray();
        }

        [Fact]
        public void GroupMembersSeeEachOtherAndRelayMessages()
        {
            using (var server = new StandInServer())
            {
                var first = new Events();
                var second = new Events();
                using (var a = server.Join(first))
                using (var b = server.Join(second))
                {
                    HostID idA = a.NativeClient.GetLocalHostID(), idB = b.NativeClient.GetLocalHostID();
                    // Each client gets one join event per member, itself included, so two events
                    // on both sides means the group holds both peers.
                    StandInServer.Pump(() => first.Joins.Count == 2 && second.Joins.Count == 2, a, b);
                    // The first client's events name the same group, so its first event is enough
                    // to learn the group ID.
                    HostID group = first.Joins[0].group;
                    Assert.Equal((idB, group, 2), first.Joins[1]);
                    Assert.Equal(new[] { idA, idB }, second.Joins.Select(j => j.member).OrderBy(id => id).ToArray());
                    Assert.Equal(new[] { idA, idB }, Members(a.NativeClient.GetGroupMembers(group)));
                    Assert.Equal(new[] { group }, Members(b.NativeClient.GetLocalJoinedP2PGroups()));
                    Assert.Equal(1u, a.NativeClient.GetStats().remotePeerCount);

                    NetPeerInfo peer = a.NativeClient.GetPeerInfo(idB);
                    Assert.Equal(idB, peer.hostID);
                    Assert.True(peer.relayedP2P);
                    Assert.Equal(new[] { group }, peer.GetJoinedP2PGroups().ToArray());
                    // An unknown host ID yields an info whose hostID is HostID_None and whose
                    // group list is null, rather than an exception.
                    Assert.Equal(HostID.HostID_None, a.NativeClient.GetPeerInfo((HostID)999).hostID);
                    Assert.Null(a.NativeClient.GetPeerInfo((HostID)999).GetJoinedP2PGroups());
                    Assert.True(a.NativeClient.GetP2PServerTimeMs(group) > 0);
                    // The peers are relayed through the server, so forcing relay succeeds and
                    // GetDirectP2PInfo reports no direct path.
                    Assert.Equal(ErrorType.ErrorType_Ok, a.ForceP2PRelay(idB, true));
                    Assert.False(a.GetDirectP2PInfo(idB, new DirectP2PInfo()));

                    Assert.True(a.SendUserMessage(idB, new RmiContext(), new ByteArray(new byte[] { 1 })));
                    // The group message goes to the other member only. It arrives after the direct
                    // message, so it is Messages[1].
                    Assert.True(a.SendUserMessage(group, new RmiContext(), new ByteArray(new byte[] { 2 })));
                    StandInServer.Pump(() => second.Messages.Count == 2, a, b);
                    Assert.All(second.Messages, m => Assert.Equal(idA, m.sender));
                    Assert.All(second.Messages, m => Assert.True(m.context.relayed));
                    Assert.Equal(new byte[] { 2 }, second.Messages[1].bytes);
                    // The sender is not sent its own group message.
                    Assert.Empty(first.Messages);

                    // The proxy is attached to the first client and the stub to the second, so the
                    // RMI travels from peer to peer over the relay.
                    using (var proxy = new RmiTests.GreetProxy())
                    using (var stub = new RmiTests.GreetStub())
                    {
                        a.AttachProxy(proxy);
                        b.AttachStub(stub);
                        Assert.True(proxy.Call(idB, RmiTests.Greet, 3, "to a peer"));
                        StandInServer.Pump(() => stub.Calls.Count == 1, a, b);
                        Assert.Equal((idA, 3, "to a peer"), stub.Calls[0]);
                        Assert.True(stub.LastContext.relayed);
                    }

                    b.Disconnect();
                    // Only the first client is pumped, because the second has disconnected. The
                    // leave event carries the member count left in the group, 1.
                    StandInServer.Pump(() => first.MemberLeaves.Count == 1, a);
                    Assert.Equal((idB, group, 1), first.MemberLeaves[0]);
                    Assert.Equal(new[] { idA }, Members(a.NativeClient.GetGroupMembers(group)));
                }
            }
        }

        [Fact]
        public void ExternalThreadPoolDeliversTheEventsInProcess()
        {
            using (var server = new StandInServer())
            using (var pool = new ThreadPool(1))
            using (var client = new NetClient())
            {
                var param = server.Param();
                // The thread model and the pool must be set on the param before Connect, since
                // Connect takes them from it.
                param.userWorkerThreadModel = ThreadModel.ThreadModel_UseExternalThreadPool;
                param.SetExternalUserWorkerThreadPool(pool);
                pool.SetDesiredThreadCount(2);
                ErrorInfo result = null;
                client.JoinServerCompleteHandler = (info, data) => result = info;
                Assert.True(client.Connect(param));

                // The server has answered by now, yet FrameMove delivers nothing for a pooled client.
                for (int i = 0; i < 10; i++)
                {
                    System.Threading.Thread.Sleep(20);
                    client.FrameMove(10, new FrameMoveResult());
                }
                Assert.Null(result);
                var clock = System.Diagnostics.Stopwatch.StartNew();
                // The join answer is only handed out when the pool's Process is called. If five
                // seconds pass with no answer, result stays null and reading errorType below fails
                // the test.
                while (result == null && clock.ElapsedMilliseconds < 5000)
                    pool.Process(50);
                Assert.Equal(ErrorType.ErrorType_Ok, result.errorType);
            }

            // A disposed pool frees its native side.
            long inUse = NativeHeap.InUse();
            // 200,000 create-and-dispose rounds against a 2 << 20 = 2,097,152-byte limit means the
            // check fails if each round keeps about 11 bytes or more.
            for (int i = 0; i < 200000; i++) NativeThreadPool.Create(1).Dispose();
            Assert.True(NativeHeap.InUse() - inUse < 2 << 20, "the native pools leaked");
        }
    }
}
