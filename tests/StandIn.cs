/*
 * Holds test support shared by every test class. StandInServer starts a separate server process,
 * takes its listening port from the first line it prints and keeps the later lines for Printed. It
 * also builds connection parameters and joined clients for that server. Pump is the loop the tests
 * use to frame-move clients until a condition holds. Events records what a client's handlers
 * receive, and NativeHeap reads glibc's heap counters so tests can see native memory that a
 * disposed wrapper did not release.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Nettention.Proud;
using Xunit;

// NetClientConfig's settings are process-wide, so tests that set them must not overlap.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProudNetClientPlugin.Tests
{
    /// <summary>
    /// Runs the stand-in server (stubs/) on a free port of 127.0.0.1 and stops it on Dispose.
    /// </summary>
    sealed class StandInServer : IDisposable
    {
        /// <summary>
        /// Passed to the server process as an argument and used by Param by default, so a joining
        /// client and the server carry the same protocol version.
        /// </summary>
        public const string ProtocolVersion = "5f4a2b1c-8d3e-4f60-9a7b-0c1d2e3f4a5b";
        readonly Process m_process;
        /// <summary>
        /// Holds the output lines after the first. The reader thread fills it and Printed reads it,
        /// and both lock on the list itself.
        /// </summary>
        readonly List<string> m_lines = new List<string>();
        public readonly ushort Port;

        public StandInServer()
        {
            var start = new ProcessStartInfo(Path.Combine(AppContext.BaseDirectory, "standin-server")) { RedirectStandardOutput = true };
            start.ArgumentList.Add("0");
            start.ArgumentList.Add(ProtocolVersion);
            m_process = Process.Start(start);
            string first = m_process.StandardOutput.ReadLine();
            // Takes the text after the last colon of the first output line as the port, so a line
            // ending in ":50123" gives port 50123.
            Port = ushort.Parse(first.Substring(first.LastIndexOf(':') + 1));
            // Keeps draining the redirected output so the server does not stall on a full pipe. As
            // a background thread it does not keep the test process alive.
            new Thread(() =>
            {
                string line;
                while ((line = m_process.StandardOutput.ReadLine()) != null)
                    lock (m_lines) m_lines.Add(line);
            }) { IsBackground = true }.Start();
        }

        public bool Printed(string text)
        {
            lock (m_lines) return m_lines.Exists(line => line.Contains(text));
        }

        public void Dispose()
        {
            if (!m_process.HasExited) m_process.Kill();
            // Waiting here makes sure the process is gone before the next test starts its own
            // server.
            m_process.WaitForExit();
        }

        public NetConnectionParam Param(string protocolVersion = ProtocolVersion, ushort port = 0)
        {
            var param = new NetConnectionParam();
            param.serverIP = "127.0.0.1";
            // A port of 0 means this server's own port; any other value points the client
            // elsewhere.
            param.serverPort = port == 0 ? Port : port;
            param.protocolVersion = new Nettention.Proud.Guid(protocolVersion);
            return param;
        }

        /// <summary>
        /// A client that has joined, with the handlers a test reads set to record.
        /// </summary>
        public NetClient Join(Events events = null, NetConnectionParam param = null)
        {
            var client = new NetClient();
            (events ?? new Events()).Watch(client);
            ErrorInfo result = null;
            client.JoinServerCompleteHandler += (info, reply) => result = info;
            Assert.True(client.Connect(param ?? Param()));
            Pump(() => result != null, client);
            // Any result other than Ok fails the test here, so callers only get back a client that
            // has joined.
            Assert.Equal(ErrorType.ErrorType_Ok, result.errorType);
            return client;
        }

        /// <summary>
        /// Frame-moves the clients until done holds, for five seconds at most.
        /// </summary>
        public static void Pump(Func<bool> done, params NetClient[] clients)
        {
            var clock = Stopwatch.StartNew();
            // done is checked before each round, so if it already holds, no FrameMove runs.
            // Otherwise each round frame-moves every client once and sleeps 2 ms, and after 5000
            // ms the assertion fails with "timed out".
            while (!done())
            {
                Assert.True(clock.ElapsedMilliseconds < 5000, "timed out");
                foreach (var client in clients) client.FrameMove();
                Thread.Sleep(2);
            }
        }
    }

    /// <summary>
    /// Records what a client's handlers receive.
    /// </summary>
    sealed class Events
    {
        public readonly List<ErrorInfo> Leaves = new List<ErrorInfo>();
        public readonly List<(HostID sender, RmiContext context, byte[] bytes)> Messages = new List<(HostID, RmiContext, byte[])>();
        public readonly List<(HostID member, HostID group, int count)> Joins = new List<(HostID, HostID, int)>();
        public readonly List<(HostID member, HostID group, int count)> MemberLeaves = new List<(HostID, HostID, int)>();
        public readonly List<Exception> Exceptions = new List<Exception>();

        public void Watch(NetClient client)
        {
            // Each handler is assigned with =, which replaces any handler set earlier for the same
            // event.
            client.LeaveServerHandler = info => Leaves.Add(info);
            client.ReceiveUserMessageHandler = (sender, context, payload) => Messages.Add((sender, context, payload.ToArray()));
            client.P2PMemberJoinHandler = (member, group, count, field) => Joins.Add((member, group, count));
            client.P2PMemberLeaveHandler = (member, group, count) => MemberLeaves.Add((member, group, count));
            client.ExceptionHandler = (remote, ex) => Exceptions.Add(ex);
        }
    }

    /// <summary>
    /// The bytes that the process's C heap holds in use (glibc's mallinfo2), to tell whether a
    /// disposed wrapper freed its native object.
    /// </summary>
    static class NativeHeap
    {
        [StructLayout(LayoutKind.Sequential)]
        struct MallInfo2 { public UIntPtr arena, ordblks, smblks, hblks, hblkhd, usmblks, fsmblks, uordblks, fordblks, keepcost; }

        [DllImport("libc", EntryPoint = "mallinfo2")]
        static extern MallInfo2 mallinfo2();

        public static long InUse()
        {
            MallInfo2 info = mallinfo2();
            // uordblks counts bytes handed out from the heap and hblkhd counts bytes in mmapped
            // blocks. Large allocations go to mmap, so both are summed.
            return (long)info.uordblks.ToUInt64() + (long)info.hblkhd.ToUInt64();
        }
    }
}
