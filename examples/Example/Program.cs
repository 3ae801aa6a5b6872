// Joins a server, sends it a user message and an RMI, prints what comes back and the connection
// facts, and leaves. Usage: Example HOST PORT [PROTOCOL-GUID]
using System;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Nettention.Proud;

/// <summary>
/// Builds and sends the Echo RMI; the stub below reads it back in the same order, RMI ID first and
/// then the string.
/// </summary>
class EchoProxy : RmiProxy
{
    /// <summary>
    /// RMI ID 1001, listed by both the proxy and the stub, so the stub's list names the same ID the
    /// proxy writes.
    /// </summary>
    public const RmiID Echo = (RmiID)1001;

    public override RmiID[] GetRmiIDList() { return new[] { Echo }; }

    public bool SendEcho(HostID remote, string text)
    {
        var msg = new Message();
        msg.WriteRmiID(Echo);
        msg.Write(text);
        // Sends to one host with a default context and returns what RmiSend reports, which Main
        // ignores.
        return RmiSend(new[] { remote }, new RmiContext(), msg, "Echo", Echo);
    }
}

class EchoStub : RmiStub
{
    public int Received;

    public override RmiID[] GetRmiIDList() { return new[] { EchoProxy.Echo }; }

    /// <summary>
    /// Reads the RMI ID, then the string; if either read fails, the message is declined with false
    /// and Received stays unchanged.
    /// </summary>
    public override bool ProcessReceivedMessage(Message message, RmiContext rmiContext)
    {
        RmiID rmiID;
        string text;
        if (!message.ReadRmiID(out rmiID) || !message.Read(out text))
            return false;
        Console.WriteLine("RMI Echo from " + rmiContext.sentFrom + ": " + text);
        // Counted only after a full read; Main's second Pump waits for this to pass zero.
        Received++;
        return true;
    }
}

static class Program
{
    /// <summary>
    /// Static so Pump can drive it; Main assigns it in its using statement.
    /// </summary>
    static NetClient client;

    // Frame-moves the client until done holds; false after ten seconds.
    static bool Pump(Func<bool> done)
    {
        // The condition is checked before the timeout, so a condition already true returns true at
        // once, with no frame moved.
        var clock = Stopwatch.StartNew();
        while (!done())
        {
            if (clock.ElapsedMilliseconds > 10000) return false;
            // Handlers run during this call, so the flags that done reads change only here; the 10
            // ms sleep allows at most about a thousand checks before the timeout.
            client.FrameMove();
            Thread.Sleep(10);
        }
        return true;
    }

    static int Main(string[] args)
    {
        if (args.Length < 2)
        {
            Console.Error.WriteLine("usage: Example HOST PORT [PROTOCOL-GUID]");
            return 2;
        }
        ErrorInfo joinResult = null;
        ErrorInfo leaveResult = null;
        int messages = 0;
        using (client = new NetClient())
        using (var proxy = new EchoProxy())
        using (var stub = new EchoStub())
        {
            // The handlers only store results; Pump polls these locals to learn when each event
            // has come.
            client.JoinServerCompleteHandler = (info, reply) => joinResult = info;
            client.LeaveServerHandler = info => leaveResult = info;
            client.ReceiveUserMessageHandler = (sender, context, payload) =>
            {
                Console.WriteLine("message from " + sender + ": " + Encoding.UTF8.GetString(payload.ToArray()));
                messages++;
            };
            client.AttachProxy(proxy);
            client.AttachStub(stub);

            var param = new NetConnectionParam();
            param.serverIP = args[0];
            // ushort.Parse throws on text that is not a number or is above 65535, such as 70000,
            // ending the program before any connect.
            param.serverPort = ushort.Parse(args[1]);
            param.protocolVersion = new Nettention.Proud.Guid(args.Length > 2 ? args[2] : "00000000-0000-0000-0000-000000000000");
            // Either a connect that cannot start or no join result within ten seconds ends here;
            // the || skips Pump when Connect returns false.
            if (!client.Connect(param) || !Pump(() => joinResult != null))
            {
                Console.Error.WriteLine("no answer from " + args[0] + ":" + args[1]);
                return 1;
            }
            // A join result arrived, but it reports a refusal.
            if (joinResult.errorType != ErrorType.ErrorType_Ok)
            {
                Console.Error.WriteLine("join refused: " + joinResult.GetString());
                return 1;
            }
            NativeNetClient native = client.NativeClient;
            Console.WriteLine("joined as HostID " + (int)native.GetLocalHostID());

            // Raw UTF-8 bytes with no RMI ID; a user message that reaches this client comes
            // through ReceiveUserMessageHandler, not the stub.
            client.SendUserMessage(HostID.HostID_Server, new RmiContext(), new ByteArray(Encoding.UTF8.GetBytes("hello")));
            proxy.SendEcho(HostID.HostID_Server, "hello through an RMI");
            // Waits for one user message and one Echo RMI; the result is not checked, so after ten
            // seconds the program goes on to print the connection facts.
            Pump(() => messages > 0 && stub.Received > 0);

            // NamedAddrPort.From turns each native address into addr and port fields for printing.
            NamedAddrPort server = NamedAddrPort.From(native.GetServerAddrPort());
            NamedAddrPort local = NamedAddrPort.From(native.GetTcpLocalAddr());
            NamedAddrPort seen = NamedAddrPort.From(client.GetPublicAddress());
            Console.WriteLine("server " + server.addr + ":" + server.port + ", local " + local.addr + ":" + local.port + ", seen by the server as " + seen.addr + ":" + seen.port);
            Console.WriteLine("ping " + client.GetRecentReliablePingMs(HostID.HostID_Server) + " ms, server time " + native.GetServerTimeMs() + " ms (difference " + native.GetServerTimeDiffMs() + " ms)");
            NetClientStats stats = native.GetStats();
            Console.WriteLine("sent " + stats.totalTcpSendCount + " messages (" + stats.totalTcpSendBytes + " bytes), received " + stats.totalTcpReceiveCount + " (" + stats.totalTcpReceiveBytes + " bytes)");

            client.Disconnect();
            // Pumps so LeaveServerHandler can run; if it never does, leaveResult stays null and
            // the line below prints no event.
            Pump(() => leaveResult != null);
            Console.WriteLine("left: " + (leaveResult == null ? "no event" : leaveResult.GetString()));
        }
        return 0;
    }
}
