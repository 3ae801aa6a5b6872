/*
 * Defines a proxy and a stub that share one RMI ID and checks the RMI path of a NetClient. A proxy
 * call sent to the server arrives at the attached stub with the server as sender. An ID that no
 * stub handles, or a stub that throws, ends in NoRmiProcessedHandler, and the thrown exception
 * also goes to ExceptionHandler. Message reads are checked to stop at the end of the data without
 * moving, and the read-check and not-implemented helpers are checked to raise warnings. P2PTests
 * reuses the proxy, the stub and Greet.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Xunit;

namespace ProudNetClientPlugin.Tests
{
    public class RmiTests
    {
        internal const RmiID Greet = (RmiID)2001;
        /// <summary>
        /// Neither the proxy nor the stub lists this ID, so a message carrying it goes unprocessed.
        /// </summary>
        const RmiID Unknown = (RmiID)2999;

        internal class GreetProxy : RmiProxy
        {
            public override RmiID[] GetRmiIDList() { return new[] { Greet }; }

            /// <summary>
            /// Writes the RMI ID, then the number, then the text, the same order in which GreetStub
            /// reads them. The rmiID argument lets a test send Greet's body under an ID the stub
            /// does not hold.
            /// </summary>
            public bool Call(HostID remote, RmiID rmiID, int number, string text)
            {
                var msg = new Message();
                msg.WriteRmiID(rmiID);
                msg.Write(number);
                msg.Write(text);
                return RmiSend(new[] { remote }, new RmiContext(), msg, "Greet", rmiID);
            }
        }

        internal class GreetStub : RmiStub
        {
            public readonly List<(HostID sender, int number, string text)> Calls = new List<(HostID, int, string)>();
            public bool Throw;
            public RmiContext LastContext;

            public override RmiID[] GetRmiIDList() { return new[] { Greet }; }

            /// <summary>
            /// Returns false, without recording anything, when the ID is not Greet or any field
            /// fails to read; the client then reports the RMI as unprocessed. With Throw set, the
            /// exception comes after the reads but before recording, so Calls and LastContext keep
            /// the earlier call.
            /// </summary>
            public override bool ProcessReceivedMessage(Message message, RmiContext rmiContext)
            {
                RmiID rmiID;
                int number;
                string text;
                if (!message.ReadRmiID(out rmiID) || rmiID != Greet || !message.Read(out number) || !message.Read(out text))
                    return false;
                if (Throw)
                    throw new InvalidOperationException("from a stub");
                // Runs after every field is read, so it only warns if bytes are left over.
                core.PostCheckReadMessage(message, "Greet");
                Calls.Add((rmiContext.sentFrom, number, text));
                LastContext = rmiContext;
                return true;
            }
        }

        [Fact]
        public void ProxyCallReachesTheStubThatHoldsItsID()
        {
            using (var server = new StandInServer())
            {
                var events = new Events();
                using (var client = server.Join(events))
                using (var proxy = new GreetProxy())
                using (var stub = new GreetStub())
                {
                    // Before AttachProxy the proxy has no client to send through, so the call
                    // returns false.
                    Assert.False(proxy.Call(HostID.HostID_Server, Greet, 1, "not attached"));
                    client.AttachProxy(proxy);
                    client.AttachStub(stub);
                    var unprocessed = new List<RmiID>();
                    client.NoRmiProcessedHandler = id => unprocessed.Add(id);

                    // The non-ASCII text checks that the string survives the write and the read
                    // unchanged.
                    Assert.True(proxy.Call(HostID.HostID_Server, Greet, 7, "héllo"));
                    StandInServer.Pump(() => stub.Calls.Count == 1, client);
                    Assert.Equal((HostID.HostID_Server, 7, "héllo"), stub.Calls[0]);
                    Assert.False(stub.LastContext.relayed);

                    // Unknown goes out with Greet's body, but no attached stub holds that ID, so
                    // the client passes it to NoRmiProcessedHandler.
                    Assert.True(proxy.Call(HostID.HostID_Server, Unknown, 1, "nobody"));
                    StandInServer.Pump(() => unprocessed.Count == 1, client);
                    Assert.Equal(Unknown, unprocessed[0]);

                    stub.Throw = true;
                    Assert.True(proxy.Call(HostID.HostID_Server, Greet, 2, "boom"));
                    StandInServer.Pump(() => events.Exceptions.Count == 1, client);
                    Assert.Equal("from a stub", events.Exceptions[0].Message);
                    // A stub that throws has not taken the RMI.
                    StandInServer.Pump(() => unprocessed.Count == 2, client);
                    Assert.Equal(Greet, unprocessed[1]);
                }
            }
        }

        [Fact]
        public void MessageReadsStopAtItsEnd()
        {
            var msg = new Message();
            msg.Write(5);
            msg.Write("ab");
            // Copies the written bytes into a new Message, so reading starts at offset 0.
            var read = new Message(new ByteArray(msg.Data.ToArray()));
            Assert.True(read.Read(out int number));
            Assert.Equal(5, number);
            Assert.True(read.Read(out string text));
            Assert.Equal("ab", text);
            // Both values have been consumed, so a further read fails.
            Assert.False(read.Read(out number));

            // A string whose length runs past the end is not read, and the position stays.
            var cut = new Message(new ByteArray(new byte[] { 9, 0, 0, 0, (byte)'a' }));
            // The four-byte length prefix asks for more bytes than the single one that follows, so
            // the read fails.
            Assert.False(cut.Read(out text));
            Assert.Equal(0, cut.ReadOffset);
        }

        [Fact]
        public void UnreadBytesAndMissingRmisAreWarned()
        {
            using (var client = new NetClient())
            {
                var warnings = new List<ErrorInfo>();
                client.WarningHandler = info => warnings.Add(info);
                var msg = new Message();
                msg.Write(1);
                // The written int is still unread here, so this check warns with
                // InvalidPacketFormat. After the Read below, the second check finds nothing left
                // and stays quiet, which is why only two warnings arrive.
                client.PostCheckReadMessage(msg, "Greet");
                msg.Read(out int _);
                client.PostCheckReadMessage(msg, "Greet");
                client.ShowNotImplementedRmiWarning("Greet");
                Assert.Equal(2, warnings.Count);
                Assert.Equal(ErrorType.ErrorType_InvalidPacketFormat, warnings[0].errorType);
                Assert.Equal(ErrorType.ErrorType_NotImplementedRmi, warnings[1].errorType);
            }
        }
    }
}
