/* Stand-in code, not the real native plugin: the objects of the stand-in libProudNetClientPlugin.so
   that its two source files share. The C# wrappers hold pointers to these structs. */
#ifndef STANDIN_PLUGIN_H
#define STANDIN_PLUGIN_H

#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))
/* A C# bool crosses as a 4-byte int (default marshalling). */
typedef int32_t BOOL32;

typedef struct { uint8_t *data; int count, cap; } ByteArr;
typedef struct { int32_t *data; int count, cap; } IntArr;
typedef struct { uint8_t b[16]; } PGuid;
/* IPv4 is kept as an IPv4-mapped IPv6 address. */
typedef struct { uint8_t addr[16]; uint16_t port; } AddrPort;
typedef struct { int errorType, detailType, remote; char *comment, *source; ByteArr receivedMessage; } ErrorInfo;

typedef struct {
  BOOL32 relayed; int sentFrom, unreliableS2CRoutedMulticastMaxCount, unreliableS2CRoutedMulticastMaxPingMs;
  int maxDirectP2PMulticastCount; int64_t uniqueID; int priority, reliability;
  BOOL32 enableLoopback, enableP2PJitTrigger, allowRelaySend; double forceRelayThresholdRatio;
  BOOL32 INTERNAL_USE_isProudNetSpecificRmi, m_fragmentOnNeed; int encryptMode, compressMode;
  uint16_t rmiID; int64_t hostTag;
} RmiCtx;

typedef struct {
  int remoteHostID; AddrPort remoteAddr_onlyUdp; BOOL32 relayed; int messageID; BOOL32 hasMessageID;
  int encryptMode, compressMode; ByteArr buffer; int readOffset;
} RecvMsg;

typedef struct ThreadPool ThreadPool;

typedef struct {
  char *serverIP; uint16_t serverPort; IntArr localUdpPortPool; PGuid protocolVersion;
  BOOL32 slowReliableP2P; int tunedNetworkerSendIntervalMs_TEST; BOOL32 simplePacketMode;
  char *clientAddrAtServer; BOOL32 enableAutoConnectionRecovery; int userWorkerThreadModel, netWorkerThreadModel;
  uint32_t timerCallbackIntervalMs; int timerCallbackParallelMaxCount; ByteArr userData;
  ThreadPool *userWorkerPool, *netWorkerPool;
} ConnParam;

typedef struct {
  uint64_t totalTcpReceiveCount, totalTcpReceiveBytes, totalTcpSendCount, totalTcpSendBytes;
  uint64_t totalUdpReceiveCount, totalUdpReceiveBytes, totalUdpSendCount, totalUdpSendBytes;
  uint64_t m_totalWebSocketReceiveCount, m_totalWebSocketReceiveBytes, m_totalWebSocketSendCount, m_totalWebSocketSendBytes;
} CoreStats;

/* The base comes first, so the upcast is the same address. */
typedef struct {
  CoreStats base; uint32_t remotePeerCount; BOOL32 serverUdpEnabled; uint32_t directP2PEnabledPeerCount;
  uint32_t m_sendQueueTotalBytes, m_sendQueueTcpTotalBytes, m_sendQueueUdpTotalBytes;
} ClientStats;

typedef struct {
  AddrPort udpAddrFromServer, udpAddrInternal; int hostID; BOOL32 relayedP2P; IntArr joinedP2PGroups;
  BOOL32 isBehindNat; int recentPingMs, sendQueuedAmountInBytes; double directP2PPeerFrameRate;
  uint32_t toRemotePeerSendUdpMessageTrialCount, toRemotePeerSendUdpMessageSuccessCount;
  int64_t unreliableMessageReceiveSpeed, m_udpSendDataTotalBytes;
} PeerInfo;

typedef struct { AddrPort localUdpSocketAddr, localToRemoteAddr, remoteToLocalAddr; } DirectP2P;
typedef struct { uint32_t tcpSocket, udpSocket; } SockInfo;
typedef struct { BOOL32 realUdpEnabled; } ServerConnState;
typedef struct { int remoteHostID; } RemoteHostArgs;
typedef struct { uint32_t processedMessageCount, processedEventCount; } FrameMoveRes;
typedef struct { int64_t gracefulDisconnectTimeoutMs; uint32_t disconnectSleepIntervalMs; ByteArr comment; } DiscArgs;

/* Shared helpers, in values.c. */
enum { SWIG_APPLICATION, SWIG_ARGUMENT_NULL, SWIG_ARGUMENT_OUT_OF_RANGE };
void swig_throw(int kind, const char *message, const char *paramName);
char *dup_str(const char *s);
void ba_set(ByteArr *a, const void *data, int count);
void ba_free(ByteArr *a);
void ia_add(IntArr *a, int v);
void ia_remove(IntArr *a, int v);
int ia_contains(const IntArr *a, int v);
void ia_copy(IntArr *dst, const IntArr *src);
void addr_unassigned(AddrPort *a);
void addr_from_sockaddr(AddrPort *a, const void *sockaddr);
ErrorInfo *error_new(int errorType, const char *comment);
void error_delete(ErrorInfo *e);
RmiCtx *rmictx_new(void);

/* NetClientConfig statics that the client reads, in values.c. */
extern int64_t cfg_ClientConnectServerTimeoutTimeMs, cfg_ReliablePingIntervalMs, cfg_DefaultGracefulDisconnectTimeoutMs;
extern int cfg_MessageMaxLength, cfg_InternalNetVersion;

#endif
