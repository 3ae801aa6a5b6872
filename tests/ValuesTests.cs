/*
 * Checks the plugin's value wrappers against fixed inputs: Guid text in and out, AddrPort and
 * NamedAddrPort parsing and endpoint tests, and NativeNetUtil's address kinds and local address
 * list. It also covers the native arrays, ErrorInfo and NativeException, NetClientConfig and the
 * parameter classes, and the plugin's static copy helpers. Some tests check that a wrapper's
 * native object is released by comparing NativeHeap.InUse before and after many create-and-dispose
 * rounds. Another checks that native null-argument errors come out as .NET exceptions and leave
 * later native calls working.
 */
using System;
using System.Runtime.InteropServices;
using Nettention.Proud;
using Xunit;
using Guid = Nettention.Proud.Guid;

namespace ProudNetClientPlugin.Tests
{
    public class ValuesTests
    {
        [Fact]
        public void GuidStringComesBackAsGivenAndParses()
        {
            const string text = "6f9619ff-8b86-d011-b42d-00c04fc964ff";
            var guid = new Guid(text);
            // The text comes back exactly as given, lower case and without braces;
            // GetBracketString only adds the braces.
            Assert.Equal(text, Guid.GetString(guid));
            Assert.Equal("{" + text + "}", Guid.GetBracketString(guid));
            // Building from a System.Guid with the same text gives the same string, so converting
            // from System.Guid keeps the value.
            Assert.Equal(text, Guid.GetString(new Guid(new System.Guid(text))));

            var parsed = new Guid();
            // Upper case and braces are accepted on input. The result is written into parsed,
            // which then prints in lower case without braces.
            Assert.True(Guid.ConvertStringToUUID("{" + text.ToUpperInvariant() + "}", parsed));
            Assert.Equal(text, Guid.GetString(parsed));
            // A string one hex digit short fails, and so does one with a non-hex character in the
            // last place.
            Assert.False(Guid.ConvertStringToUUID("6f9619ff-8b86-d011-b42d-00c04fc964f", parsed));
            Assert.False(Guid.ConvertStringToUUID("6f9619ff-8b86-d011-b42d-00c04fc964fg", parsed));
        }

        [Fact]
        public void AddressesParseAndPrint()
        {
            // NamedAddrPort.From turns the numeric address back into text and keeps the port.
            using (var v4 = NamedAddrPort.From(AddrPort.FromIPPortV4("192.168.0.7", 8080)))
            {
                Assert.Equal("192.168.0.7", v4.addr);
                Assert.Equal(8080, v4.port);
                Assert.True(v4.IsUnicastEndpoint());
            }
            var v6 = AddrPort.FromIPPortV6("fe80::1", 443);
            Assert.Equal("fe80::1", NamedAddrPort.From(v6).addr);
            Assert.False(v6.IsIPv4MappedIPv6Addr());
            // Given version 4, FromIPPort stores the address in IPv4-mapped IPv6 form, unlike
            // FromIPPortV6 with a native IPv6 address.
            Assert.True(AddrPort.FromIPPort(4, "10.0.0.1", 1).IsIPv4MappedIPv6Addr());

            // Text of the other IP version, the any address, a multicast address and a zero port are no unicast endpoints.
            Assert.False(AddrPort.FromIPPortV4("::1", 80).IsUnicastEndpoint());
            var any = AddrPort.FromAnyIPPort(4, 80);
            Assert.False(any.IsUnicastEndpoint());
            // The any address fails IsUnicastEndpoint yet passes IsAnyOrUnicastEndpoint, while the
            // multicast address below fails both.
            Assert.True(any.IsAnyOrUnicastEndpoint());
            Assert.False(AddrPort.FromIPPortV4("224.0.0.1", 80).IsAnyOrUnicastEndpoint());
            Assert.False(AddrPort.FromIPPortV4("10.0.0.1", 0).IsUnicastEndpoint());
            Assert.False(AddrPort.Unassigned.IsUnicastEndpoint());

            var a = AddrPort.FromIPPortV4("10.0.0.1", 5);
            // From gives a separate object: changing b's port below changes b's hash but not a's.
            var b = AddrPort.From(a);
            Assert.True(a.IsEqualAddress(b));
            Assert.Equal(a.Hash(), b.Hash());
            b.port = 6;
            Assert.NotEqual(a.Hash(), b.Hash());
            Assert.False(a.IsEqualAddress(AddrPort.FromIPPortV4("10.0.0.2", 5)));

            var named = NamedAddrPort.FromAddrPort("10.0.0.1", 9000);
            // An empty host name leaves the numeric address in place. A non-empty one replaces it,
            // and the named endpoint still counts as unicast.
            named.OverwriteHostNameIfExists("");
            Assert.Equal("10.0.0.1", named.addr);
            named.OverwriteHostNameIfExists("game.example");
            Assert.Equal("game.example", named.addr);
            Assert.True(named.IsUnicastEndpoint());
            Assert.False(NamedAddrPort.FromAddrPort("0.0.0.0", 9000).IsUnicastEndpoint());
            Assert.False(NamedAddrPort.Unassigned.IsUnicastEndpoint());
        }

        [Fact]
        public void NativeNetUtilTellsAddressKinds()
        {
            Assert.Equal(4, NativeNetUtil.GetIPVersionFromString("127.0.0.1"));
            Assert.Equal(6, NativeNetUtil.GetIPVersionFromString("::1"));
            // A host name is neither version, so the result is 0.
            Assert.Equal(0, NativeNetUtil.GetIPVersionFromString("localhost"));
            Assert.True(NativeNetUtil.IsAddressAny("0.0.0.0"));
            Assert.True(NativeNetUtil.IsAddressAny("::"));
            Assert.False(NativeNetUtil.IsAddressAny("127.0.0.1"));
            Assert.True(NativeNetUtil.IsAddressUnspecified(""));
            Assert.True(NativeNetUtil.IsAddressLoopback("127.0.0.2"));
            Assert.True(NativeNetUtil.IsAddressLoopback("::1"));
            // A private LAN address counts as physical, while the loopback and broadcast addresses
            // do not.
            Assert.True(NativeNetUtil.IsAddressPhysical("192.168.1.10"));
            Assert.False(NativeNetUtil.IsAddressPhysical("127.0.0.1"));
            Assert.False(NativeNetUtil.IsAddressPhysical("255.255.255.255"));

            // The list is native memory owned by the caller; the finally frees it even when an
            // assertion fails.
            IntPtr list = NativeNetUtil.LocalIPAddresses_New();
            try
            {
                int count = NativeNetUtil.GetLocalIPAddresseCount(list);
                var addresses = new string[count];
                for (int i = 0; i < count; i++) addresses[i] = NativeNetUtil.GetLocalIPAddress(list, i);
                Assert.Contains("127.0.0.1", addresses);
                // An index equal to the count is out of range and throws instead of reading past
                // the list.
                Assert.Throws<ArgumentOutOfRangeException>(() => NativeNetUtil.GetLocalIPAddress(list, count));
            }
            finally
            {
                NativeNetUtil.LocalIPAddresses_Delete(list);
            }
        }

        [Fact]
        public void NativeArraysHoldWhatIsAdded()
        {
            var bytes = new NativeByteArray();
            bytes.Add(0x0A);
            bytes.Add(0xFF);
            Assert.Equal(2, bytes.GetCount());
            Assert.Equal(0xFF, bytes.At(1));
            // Each byte prints as two upper-case hex digits in order, so 0x0A then 0xFF gives
            // "0AFF".
            Assert.Equal("0AFF", bytes.ToHexString());
            Assert.Throws<ArgumentOutOfRangeException>(() => bytes.At(2));
            bytes.Clear(0);
            Assert.Equal(0, bytes.GetCount());

            var hosts = new NativeHostIDArray();
            hosts.Add((HostID)7);
            Assert.Equal((HostID)7, hosts.At(0));
            // A negative index throws as well.
            Assert.Throws<ArgumentOutOfRangeException>(() => hosts.At(-1));

            var ints = new IntArray();
            ints.Add(40000);
            ints.Add(40001);
            Assert.Equal(40001, ints.Get(1));
            Assert.Throws<ArgumentOutOfRangeException>(() => ints.Get(2));
        }

        [Fact]
        public void ErrorInfoKeepsFieldsAndDescribesThem()
        {
            var info = new ErrorInfo();
            info.errorType = ErrorType.ErrorType_ProtocolVersionMismatch;
            info.detailType = ErrorType.ErrorType_TimeOut;
            info.remote = HostID.HostID_Server;
            info.comment = "version 2";
            info.source = "test";
            string text = info.GetString();
            // GetString names both the error type and the detail type and includes the comment.
            // ToString returns the same text.
            Assert.Contains(ErrorInfo.TypeToString(ErrorType.ErrorType_ProtocolVersionMismatch), text);
            Assert.Contains(ErrorInfo.TypeToString(ErrorType.ErrorType_TimeOut), text);
            Assert.Contains("version 2", text);
            Assert.Equal(text, info.ToString());
            Assert.NotEqual(ErrorInfo.TypeToString(ErrorType.ErrorType_Ok), ErrorInfo.TypeToString(ErrorType.ErrorType_NotImplementedRmi));
            // TypeToString gives the same text as TypeToString_Eng for this type.
            Assert.Equal(ErrorInfo.TypeToString_Eng(ErrorType.ErrorType_TimeOut), ErrorInfo.TypeToString(ErrorType.ErrorType_TimeOut));

            // Clone copies the fields, so changing the original's comment afterwards leaves the
            // clone with "version 2".
            var clone = info.Clone();
            info.comment = "changed";
            Assert.Equal("version 2", clone.comment);
            Assert.Equal(HostID.HostID_Server, clone.remote);
            Assert.Equal("test", clone.source);

            // A disposed clone frees its native copy.
            info.comment = new string('x', 1 << 20);
            // The comment has 1 << 20 = 1,048,576 characters, so each native copy takes at least 1
            // MiB. 64 clones left unfreed would pass 64 MiB, twice the 32 << 20 limit.
            long inUse = NativeHeap.InUse();
            for (int i = 0; i < 64; i++) info.Clone().Dispose();
            Assert.True(NativeHeap.InUse() - inUse < 32 << 20, "the clones' native copies leaked");
        }

        [Fact]
        public void NativeErrorsThrowThroughThePendingException()
        {
            // Each call hands null to the native side, and the error comes back as
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => NamedAddrPort.From(null));
            Assert.Throws<ArgumentNullException>(() => new NativeException((NativeException)null));
            Assert.Throws<ArgumentNullException>(() => Guid.GetString(null));
            Assert.Throws<ArgumentNullException>(() => Guid.ConvertStringToUUID(StandInServer.ProtocolVersion, null));
            // Each exception was retrieved, so the next native call does not throw.
            Assert.Equal("10.0.0.1", NamedAddrPort.From(AddrPort.FromIPPortV4("10.0.0.1", 1)).addr);
        }

        [Fact]
        public void NativeExceptionCarriesItsText()
        {
            var fromText = new NativeException("broken");
            // what() returns the given text, and the type marks it as built from a string.
            Assert.Equal("broken", fromText.what());
            Assert.Equal(ExceptionType.ExceptionType_String, fromText.m_exceptionType);

            var info = new ErrorInfo();
            info.errorType = ErrorType.ErrorType_TimeOut;
            info.remote = (HostID)9;
            var fromInfo = new NativeException(info);
            // Built from an ErrorInfo, what() is that info's GetString text and m_remote takes its
            // remote host.
            Assert.Equal(info.GetString(), fromInfo.what());
            Assert.Equal((HostID)9, fromInfo.m_remote);

            fromInfo.m_userCallbackName = "OnJoin";
            // The copy keeps the callback name set on its source and the ErrorInfo type.
            var copy = new NativeException(fromInfo);
            Assert.Equal("OnJoin", copy.m_userCallbackName);
            Assert.Equal(ExceptionType.ExceptionType_ErrorInfo, copy.m_exceptionType);
        }

        [Fact]
        public void ConfigurationKeepsWhatIsSet()
        {
            // The timeout is saved first and written back below, because these settings are
            // process-wide and outlive this test.
            long timeout = NetClientConfig.ClientConnectServerTimeoutTimeMs;
            NetClientConfig.ClientConnectServerTimeoutTimeMs = 1234;
            NetClientConfig.EnableMessagePriority = false;
            NetClientConfig.MessageRecovery_MessageIDAckIntervalMs = 12.5;
            NetClientConfig.DefaultDirectP2PStartCondition = DirectP2PStartCondition.DirectP2PStartCondition_Always;
            Assert.Equal(1234, NetClientConfig.ClientConnectServerTimeoutTimeMs);
            Assert.False(NetClientConfig.EnableMessagePriority);
            Assert.Equal(12.5, NetClientConfig.MessageRecovery_MessageIDAckIntervalMs);
            Assert.Equal(DirectP2PStartCondition.DirectP2PStartCondition_Always, NetClientConfig.DefaultDirectP2PStartCondition);
            NetClientConfig.ClientConnectServerTimeoutTimeMs = timeout;
            NetClientConfig.EnableMessagePriority = true;
            Assert.True(NetClientConfig.MessageMaxLength > NetClientConfig.MessageMinLength);

            var param = new NetConnectionParam();
            // A new NetConnectionParam defaults to single-threaded user work.
            Assert.Equal(ThreadModel.ThreadModel_SingleThreaded, param.userWorkerThreadModel);
            param.serverIP = "game.example";
            param.serverPort = 33334;
            param.protocolVersion = new Guid(StandInServer.ProtocolVersion);
            var pool = new IntArray();
            pool.Add(40000);
            param.localUdpPortPool = pool;
            param.simplePacketMode = true;
            param.userWorkerThreadModel = ThreadModel.ThreadModel_UseExternalThreadPool;
            Assert.Equal("game.example", param.serverIP);
            Assert.Equal(33334, param.serverPort);
            Assert.Equal(StandInServer.ProtocolVersion, Guid.GetString(param.protocolVersion));
            // The port pool is read back through the param, so the value assigned from pool
            // reached it.
            Assert.Equal(40000, param.localUdpPortPool.Get(0));
            Assert.True(param.simplePacketMode);
            Assert.Equal(ThreadModel.ThreadModel_UseExternalThreadPool, param.userWorkerThreadModel);

            var args = new DisconnectArgs();
            // A new DisconnectArgs takes its graceful timeout from NetClientConfig's default.
            Assert.Equal(NetClientConfig.DefaultGracefulDisconnectTimeoutMs, args.gracefulDisconnectTimeoutMs);
            args.disconnectSleepIntervalMs = 7;
            Assert.Equal(7u, args.disconnectSleepIntervalMs);
            var hint = new ApplicationHint();
            hint.recentFrameRate = 59.5;
            Assert.Equal(59.5, hint.recentFrameRate);
            var result = new FrameMoveResult();
            result.processedEventCount = 3;
            Assert.Equal(3u, result.processedEventCount);
        }

        [Fact]
        public void PluginStaticsAndCopyHelpers()
        {
            Assert.Equal("UDP", Nettention.Proud.ProudNetClientPlugin.ToString(LogCategory.LogCategory_Udp));
            // The plugin's address size equals the IPv6 address length, so an address buffer has
            // room for either IP version.
            Assert.Equal(Nettention.Proud.ProudNetClientPlugin.AddrPort_GetAddrSize(), Nettention.Proud.ProudNetClientPlugin.PN_IPV6_ADDR_LENGTH);
            Assert.Equal(-1, Nettention.Proud.ProudNetClientPlugin.InvalidSocket);

            byte[] source = { 1, 2, 3 };
            var handle = GCHandle.Alloc(source, GCHandleType.Pinned);
            // Copies the three pinned bytes into a new native byte array. The pin is freed right
            // after, and the hex check below shows the native array holds its own bytes.
            IntPtr native = Nettention.Proud.ProudNetClientPlugin.ByteArrayToNative(handle.AddrOfPinnedObject(), 3);
            handle.Free();
            using (var wrapped = new NativeByteArray(native, true))
            {
                Assert.Equal("010203", wrapped.ToHexString());
                // The managed buffer is sized from the native count and pinned so the native copy
                // can write into it.
                var back = new byte[Nettention.Proud.ProudNetClientPlugin.ByteArray_GetCount(native)];
                var pin = GCHandle.Alloc(back, GCHandleType.Pinned);
                Nettention.Proud.ProudNetClientPlugin.CopyNativeByteArrayToManageByteArray(pin.AddrOfPinnedObject(), native);
                pin.Free();
                Assert.Equal(source, back);
            }

            var address = AddrPort.FromIPPortV4("10.1.2.3", 1);
            var raw = new byte[Nettention.Proud.ProudNetClientPlugin.AddrPort_GetAddrSize()];
            var rawPin = GCHandle.Alloc(raw, GCHandleType.Pinned);
            // Copies raw.Length address bytes out of the native AddrPort into the pinned managed
            // buffer.
            Nettention.Proud.ProudNetClientPlugin.CopyNativeAddrToManagedAddr(rawPin.AddrOfPinnedObject(), AddrPort.getCPtr(address).Handle, raw.Length);
            rawPin.Free();
            // raw[12..] must hold four bytes to equal the expected array, so the address size is
            // 16. An IPv4 address sits in the last four bytes, in IPv4-mapped IPv6 form.
            Assert.Equal(new byte[] { 10, 1, 2, 3 }, raw[12..]);
        }
    }
}
