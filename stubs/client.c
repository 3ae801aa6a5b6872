/* Stand-in code, not the real native plugin: the client part of the stand-in
   libProudNetClientPlugin.so. It talks the framed TCP protocol of wire.h to the stand-in server
   and delivers its events only in FrameMove, or in the external thread pool's Process. There is
   no UDP, hole punching, encryption, compression or connection recovery: the calls for those
   answer that nothing of the kind exists, and all P2P traffic is relayed by the server. */
#define _GNU_SOURCE
#include "plugin.h"
#include "wire.h"
#include <errno.h>
#include <fcntl.h>
#include <netdb.h>
#include <poll.h>
#include <stdio.h>
#include <time.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>

/* The callback shapes of ProudDelegate (src/ProudAsioCInterface.cs); shared/native-abi.md names
   the arguments. */
typedef void (*D0)(void *, void *);
typedef int (*D1)(void *);
typedef void (*D3)(void *, int, void *);
typedef int (*D4)(void *, void *, int64_t);
typedef void (*D5)(void *);
typedef int32_t *(*D6)(void *);
typedef void (*D7)(void *, int, void *, void *, int);
typedef void (*D8)(void *, void *, void *);
typedef void (*D9)(void *, int, int, int, void *);
typedef void (*D10)(void *, int, int, int);
typedef void (*D11)(void *, int, int);
typedef void (*D12)(void *, int);

typedef struct {
  void *handle;
  D8 joinServerComplete; D0 leaveServer; D9 p2pMemberJoin; D10 p2pMemberLeave; D11 changeP2PRelayState;
  D12 changeServerUdpState; D5 synchronizeServerTime; D0 error, warning, information; D3 exception;
  D0 serverOffline, serverOnline, p2pMemberOffline, p2pMemberOnline; D12 noRmiProcessed; D7 receiveUserMessage;
} EventSink;

typedef struct Client Client;
/* A native RMI stub or proxy: the managed owner's handle and its callbacks. */
typedef struct { void *handle; D6 getRmiIDList; D1 getRmiIDListCount; D4 processReceivedMessage; Client *client; } RmiObject;

enum { EV_JOIN, EV_LEAVE, EV_MEMBER_JOIN, EV_MEMBER_LEAVE, EV_SYNC_TIME, EV_RECEIVE };
typedef struct Event {
  struct Event *next;
  int kind, hostID, group, count, relayed, isRmi, rmiID;
  ByteArr data;
  ErrorInfo *error;
} Event;

typedef struct { int group; IntArr members; } Group;
typedef struct { int hostID; int64_t tag; } HostTag;
typedef struct { RmiObject **items; int count; } RmiList;

/* The values of the C# ConnectionState enum. */
enum { CS_DISCONNECTED, CS_CONNECTING, CS_CONNECTED, CS_DISCONNECTING };
enum { THREAD_MODEL_USE_EXTERNAL_THREAD_POOL = 3 };

struct Client {
  int fd, tcpUp, state, hostID, holster;
  int64_t connectStartMs, disconnectStartMs, lastPingSentMs, serverTimeDiffMs;
  int lastPingMs, recentPingMs;
  PGuid protocolVersion;
  ByteArr userData, rx;
  AddrPort publicAddr;
  Event *head, *tail;
  EventSink *sink;
  RmiList stubs, proxies;
  Group *groups; int groupCount;
  HostTag *tags; int tagCount;
  CoreStats stats;
  ThreadPool *pool;
};

struct ThreadPool { int desiredThreadCount; Client **clients; int count; };

void *CSharp_new_AddrPort(void);
void *CSharp_new_NativeHostIDArray(void);
void *CSharp_new_NetPeerInfo(void);
void *CSharp_new_DirectP2PInfo(void);
void *CSharp_new_ReliableUdpHostStats(void);
void *CSharp_new_SocketInfo(void);
void *CSharp_new_NetClientStats(void);

#define REQUIRE(p, ret) do { if (!(p)) { swig_throw(SWIG_ARGUMENT_NULL, #p " is null", #p); return ret; } } while (0)

static int64_t clock_ms(clockid_t id) { struct timespec t; clock_gettime(id, &t); return (int64_t)t.tv_sec * 1000 + t.tv_nsec / 1000000; }
static int64_t now_ms(void) { return clock_ms(CLOCK_MONOTONIC); }
static int64_t wall_ms(void) { return clock_ms(CLOCK_REALTIME); }

static void list_add(RmiList *l, RmiObject *o) {
  for (int i = 0; i < l->count; i++) if (l->items[i] == o) return;
  l->items = realloc(l->items, (l->count + 1) * sizeof *l->items);
  l->items[l->count++] = o;
}
static void list_remove(RmiList *l, RmiObject *o) {
  for (int i = 0; i < l->count; i++)
    if (l->items[i] == o) { memmove(l->items + i, l->items + i + 1, (l->count - i - 1) * sizeof *l->items); l->count--; return; }
}

/* ---- events ---- */

static Event *push(Client *c, int kind) {
  Event *e = calloc(1, sizeof *e);
  e->kind = kind;
  if (c->tail) c->tail->next = e; else c->head = e;
  c->tail = e;
  return e;
}
static void event_free(Event *e) { error_delete(e->error); ba_free(&e->data); free(e); }

static Group *find_group(Client *c, int group) {
  for (int i = 0; i < c->groupCount; i++) if (c->groups[i].group == group) return &c->groups[i];
  return NULL;
}
/* The server, this host, or a member of a group this host is in. */
static int is_known(Client *c, int hostID) {
  if (c->hostID == HOSTID_NONE) return 0;
  if (hostID == HOSTID_SERVER || hostID == c->hostID) return 1;
  for (int i = 0; i < c->groupCount; i++) if (ia_contains(&c->groups[i].members, hostID)) return 1;
  return 0;
}
static int is_peer(Client *c, int hostID) { return hostID != c->hostID && hostID != HOSTID_SERVER && is_known(c, hostID); }
static int64_t tag_of(Client *c, int hostID) {
  for (int i = 0; i < c->tagCount; i++) if (c->tags[i].hostID == hostID) return c->tags[i].tag;
  return 0;
}

/* Ends the connection; a join still pending ends with JoinServerComplete, a joined one with LeaveServer. */
static void finish(Client *c, int reason, const char *comment) {
  if (c->state != CS_DISCONNECTED) push(c, c->hostID != HOSTID_NONE ? EV_LEAVE : EV_JOIN)->error = error_new(reason, comment);
  if (c->fd >= 0) close(c->fd);
  c->fd = -1; c->tcpUp = 0; c->state = CS_DISCONNECTED; c->hostID = HOSTID_NONE;
  c->rx.count = 0; c->tagCount = 0; c->lastPingMs = c->recentPingMs = -1;
  for (int i = 0; i < c->groupCount; i++) free(c->groups[i].members.data);
  c->groupCount = 0;
}

static int send_frame(Client *c, int type, const void *head, int headLen, const void *tail, int tailLen) {
  int n = w_send(c->fd, type, head, headLen, tail, tailLen);
  if (n < 0) return 0;
  c->stats.totalTcpSendCount++;
  c->stats.totalTcpSendBytes += n;
  return 1;
}
static int send_data(Client *c, int remote, int isRmi, int rmiID, const void *payload, int len) {
  uint8_t head[7];
  w_put32(head, remote); head[4] = isRmi; w_put16(head + 5, rmiID);
  return send_frame(c, W_SEND, head, 7, payload, len);
}
static void send_ping(Client *c) {
  uint8_t b[8];
  c->lastPingSentMs = now_ms();
  w_put64(b, c->lastPingSentMs);
  send_frame(c, W_PING, b, 8, NULL, 0);
}

static void handle_frame(Client *c, int type, const uint8_t *b, int len) {
  Event *e;
  switch (type) {
  case W_WELCOME:
    if (len < 30) return;
    c->hostID = w_get32(b);
    c->serverTimeDiffMs = (int64_t)w_get64(b + 4) - wall_ms();
    memcpy(c->publicAddr.addr, b + 12, 16);
    c->publicAddr.port = w_get16(b + 28);
    c->state = CS_CONNECTED;
    e = push(c, EV_JOIN);
    e->error = error_new(ET_OK, "");
    ba_set(&e->data, b + 30, len - 30);
    send_ping(c);
    break;
  case W_REFUSE: {
    char comment[256];
    snprintf(comment, sizeof comment, "%.*s", len > 4 ? len - 4 : 0, (const char *)b + 4);
    finish(c, len >= 4 ? (int)w_get32(b) : ET_INVALID_PACKET_FORMAT, comment);
    break;
  }
  case W_RECV:
    if (len < 8) return;
    e = push(c, EV_RECEIVE);
    e->hostID = w_get32(b); e->relayed = b[4]; e->isRmi = b[5]; e->rmiID = w_get16(b + 6);
    ba_set(&e->data, b + 8, len - 8);
    break;
  case W_PONG: {
    if (len < 16) return;
    int64_t now = now_ms();
    c->lastPingMs = (int)(now - (int64_t)w_get64(b));
    c->recentPingMs = c->recentPingMs < 0 ? c->lastPingMs : (c->recentPingMs * 3 + c->lastPingMs) / 4;
    c->serverTimeDiffMs = (int64_t)w_get64(b + 8) + c->lastPingMs / 2 - wall_ms();
    push(c, EV_SYNC_TIME);
    break;
  }
  case W_JOIN:
  case W_LEAVE: {
    if (len < 12) return;
    int member = w_get32(b), group = w_get32(b + 4);
    Group *g = find_group(c, group);
    if (type == W_JOIN) {
      if (!g) {
        c->groups = realloc(c->groups, (c->groupCount + 1) * sizeof *c->groups);
        g = &c->groups[c->groupCount++];
        memset(g, 0, sizeof *g);
        g->group = group;
      }
      if (!ia_contains(&g->members, member)) ia_add(&g->members, member);
    } else if (g) {
      ia_remove(&g->members, member);
    }
    e = push(c, type == W_JOIN ? EV_MEMBER_JOIN : EV_MEMBER_LEAVE);
    e->hostID = member; e->group = group; e->count = w_get32(b + 8);
    break;
  }
  }
}

/* Reads what the socket holds and turns whole frames into events. */
static void read_frames(Client *c) {
  int closed = 0;
  for (;;) {
    if (c->rx.cap - c->rx.count < 65536) { c->rx.cap = c->rx.cap * 2 + 65536; c->rx.data = realloc(c->rx.data, c->rx.cap); }
    ssize_t n = recv(c->fd, c->rx.data + c->rx.count, c->rx.cap - c->rx.count, MSG_DONTWAIT);
    if (n > 0) { c->rx.count += n; continue; }
    if (n == 0 || (errno != EAGAIN && errno != EWOULDBLOCK && errno != EINTR)) closed = 1;
    break;
  }
  int at = 0;
  while (c->fd >= 0 && c->rx.count - at >= W_HEADER) {
    int len = w_get32(c->rx.data + at);
    if (c->rx.count - at < 4 + len) break;
    c->stats.totalTcpReceiveCount++;
    c->stats.totalTcpReceiveBytes += 4 + len;
    handle_frame(c, c->rx.data[at + 4], c->rx.data + at + W_HEADER, len - 1);
    at += 4 + len;
  }
  if (c->fd < 0) return;
  memmove(c->rx.data, c->rx.data + at, c->rx.count - at);
  c->rx.count -= at;
  if (closed) finish(c, c->state == CS_DISCONNECTING ? ET_DISCONNECT_FROM_LOCAL : ET_DISCONNECT_FROM_REMOTE, "");
}

static void connect_done(Client *c) {
  int err = 0;
  socklen_t len = sizeof err;
  getsockopt(c->fd, SOL_SOCKET, SO_ERROR, &err, &len);
  if (err) { finish(c, ET_TCP_CONNECT_FAILURE, strerror(err)); return; }
  fcntl(c->fd, F_SETFL, fcntl(c->fd, F_GETFL) & ~O_NONBLOCK);
  c->tcpUp = 1;
  send_frame(c, W_HELLO, c->protocolVersion.b, 16, c->userData.data, c->userData.count);
}

/* Moves the connection on, waiting up to waitMs for the socket. */
static void pump(Client *c, int waitMs) {
  if (c->fd < 0) return;
  struct pollfd p = { c->fd, c->tcpUp ? POLLIN : POLLOUT, 0 };
  if (poll(&p, 1, waitMs) > 0) {
    if (!c->tcpUp) connect_done(c);
    else read_frames(c);
  }
  int64_t now = now_ms();
  if (c->state == CS_CONNECTING && now - c->connectStartMs >= cfg_ClientConnectServerTimeoutTimeMs)
    finish(c, ET_CONNECT_SERVER_TIMEOUT, "the server did not answer in time");
  else if (c->state == CS_DISCONNECTING && now - c->disconnectStartMs >= cfg_DefaultGracefulDisconnectTimeoutMs)
    finish(c, ET_DISCONNECT_FROM_LOCAL, "");
  else if (c->state == CS_CONNECTED && now - c->lastPingSentMs >= cfg_ReliablePingIntervalMs)
    send_ping(c);
}

static int route_rmi(Client *c, Event *e) {
  for (int i = 0; i < c->stubs.count; i++) {
    RmiObject *s = c->stubs.items[i];
    int n = s->getRmiIDListCount ? s->getRmiIDListCount(s->handle) : 0;
    int32_t *ids = n > 0 && s->getRmiIDList ? s->getRmiIDList(s->handle) : NULL;
    for (int k = 0; ids && k < n; k++) {
      if (ids[k] != e->rmiID) continue;
      RecvMsg m = { .remoteHostID = e->hostID, .relayed = e->relayed, .buffer = e->data };
      return s->processReceivedMessage && s->processReceivedMessage(s->handle, &m, tag_of(c, e->hostID));
    }
  }
  return 0;
}

static void dispatch(Client *c, Event *e) {
  EventSink *s = c->sink;
  void *h = s->handle;
  switch (e->kind) {
  case EV_JOIN: if (s->joinServerComplete) s->joinServerComplete(h, e->error, &e->data); break;
  case EV_LEAVE: if (s->leaveServer) s->leaveServer(h, e->error); break;
  case EV_MEMBER_JOIN: if (s->p2pMemberJoin) s->p2pMemberJoin(h, e->hostID, e->group, e->count, &e->data); break;
  case EV_MEMBER_LEAVE: if (s->p2pMemberLeave) s->p2pMemberLeave(h, e->hostID, e->group, e->count); break;
  case EV_SYNC_TIME: if (s->synchronizeServerTime) s->synchronizeServerTime(h); break;
  case EV_RECEIVE:
    if (e->isRmi) {
      if (!route_rmi(c, e) && s->noRmiProcessed) s->noRmiProcessed(h, e->rmiID);
    } else if (s->receiveUserMessage) {
      RmiCtx *ctx = rmictx_new();
      ctx->relayed = e->relayed; ctx->sentFrom = e->hostID; ctx->hostTag = tag_of(c, e->hostID);
      s->receiveUserMessage(h, e->hostID, ctx, e->data.data, e->data.count);
      free(ctx);
    }
    break;
  }
}

/* Hands the queued events to the event sink, one at a time, until the queue is empty or holstered. */
static void deliver(Client *c, FrameMoveRes *result) {
  uint32_t messages = 0, events = 0;
  Event *e;
  while (!c->holster && (e = c->head)) {
    c->head = e->next;
    if (!c->head) c->tail = NULL;
    if (c->sink) dispatch(c, e);
    if (e->kind == EV_RECEIVE) messages++; else events++;
    event_free(e);
  }
  if (result) { result->processedMessageCount = messages; result->processedEventCount = events; }
}

/* ---- NativeNetClient ---- */

EXPORT Client *CSharp_NativeNetClient_Create(void) {
  Client *c = calloc(1, sizeof *c);
  c->fd = -1;
  c->lastPingMs = c->recentPingMs = -1;
  return c;
}

static void pool_remove(Client *c) {
  ThreadPool *p = c->pool;
  if (!p) return;
  for (int i = 0; i < p->count; i++)
    if (p->clients[i] == c) { memmove(p->clients + i, p->clients + i + 1, (p->count - i - 1) * sizeof *p->clients); p->count--; break; }
  c->pool = NULL;
}

EXPORT void CSharp_delete_NativeNetClient(Client *c) {
  if (!c) return;
  finish(c, ET_DISCONNECT_FROM_LOCAL, "");
  while (c->head) { Event *e = c->head; c->head = e->next; event_free(e); }
  for (int i = 0; i < c->stubs.count; i++) c->stubs.items[i]->client = NULL;
  for (int i = 0; i < c->proxies.count; i++) c->proxies.items[i]->client = NULL;
  pool_remove(c);
  free(c->stubs.items); free(c->proxies.items); free(c->groups); free(c->tags);
  ba_free(&c->userData); ba_free(&c->rx);
  free(c);
}

/* The managed overload that takes outError reads no pending exception, so a null param is told there. */
EXPORT BOOL32 CSharp_NativeNetClient_Connect__SWIG_1(Client *c, ConnParam *param, ErrorInfo *outError) {
  int error = ET_OK;
  struct addrinfo hints = { .ai_family = AF_UNSPEC, .ai_socktype = SOCK_STREAM }, *ai = NULL;
  char port[8];
  snprintf(port, sizeof port, "%u", param ? param->serverPort : 0);
  if (!param) error = ET_UNEXPECTED;
  else if (c->state != CS_DISCONNECTED) error = ET_ALREADY_CONNECTED;
  else if (getaddrinfo(param->serverIP, port, &hints, &ai) != 0) error = ET_UNKNOWN_ADDR_PORT;
  if (error != ET_OK) {
    if (outError) outError->errorType = error;
    return 0;
  }
  c->fd = socket(ai->ai_family, SOCK_STREAM, 0);
  fcntl(c->fd, F_SETFL, fcntl(c->fd, F_GETFL) | O_NONBLOCK);
  int rc = connect(c->fd, ai->ai_addr, ai->ai_addrlen);
  int err = errno;
  freeaddrinfo(ai);
  c->protocolVersion = param->protocolVersion;
  ba_set(&c->userData, param->userData.data, param->userData.count);
  c->state = CS_CONNECTING;
  c->connectStartMs = now_ms();
  pool_remove(c);
  if (param->userWorkerThreadModel == THREAD_MODEL_USE_EXTERNAL_THREAD_POOL && param->userWorkerPool) {
    ThreadPool *p = c->pool = param->userWorkerPool;
    p->clients = realloc(p->clients, (p->count + 1) * sizeof *p->clients);
    p->clients[p->count++] = c;
  }
  if (rc != 0 && err != EINPROGRESS) finish(c, ET_TCP_CONNECT_FAILURE, strerror(err));
  return 1;
}
EXPORT BOOL32 CSharp_NativeNetClient_Connect__SWIG_0(Client *c, ConnParam *param) { REQUIRE(param, 0); return CSharp_NativeNetClient_Connect__SWIG_1(c, param, NULL); }


/* Sends the comment, then waits for the server to close, so that it has read it. */
EXPORT void CSharp_NativeNetClient_Disconnect__SWIG_1(Client *c, DiscArgs *args) {
  REQUIRE(args, );
  if (c->tcpUp && c->state != CS_DISCONNECTING) {
    send_frame(c, W_BYE, args->comment.data, args->comment.count, NULL, 0);
    shutdown(c->fd, SHUT_WR);
  }
  if (c->tcpUp) {
    int64_t end = now_ms() + args->gracefulDisconnectTimeoutMs;
    char discard[4096];
    struct pollfd p = { c->fd, POLLIN, 0 };
    while (now_ms() < end && poll(&p, 1, (int)(end - now_ms())) > 0 && recv(c->fd, discard, sizeof discard, 0) > 0) {}
  }
  finish(c, ET_DISCONNECT_FROM_LOCAL, "");
}
EXPORT void CSharp_NativeNetClient_Disconnect__SWIG_0(Client *c) {
  DiscArgs args = { .gracefulDisconnectTimeoutMs = cfg_DefaultGracefulDisconnectTimeoutMs };
  CSharp_NativeNetClient_Disconnect__SWIG_1(c, &args);
}
/* Starts the graceful close; FrameMove ends it when the server has closed. */
EXPORT void CSharp_NativeNetClient_DisconnectAsync(Client *c) {
  if (c->state == CS_DISCONNECTED || c->state == CS_DISCONNECTING) return;
  if (!c->tcpUp) { finish(c, ET_DISCONNECT_FROM_LOCAL, ""); return; }
  send_frame(c, W_BYE, NULL, 0, NULL, 0);
  shutdown(c->fd, SHUT_WR);
  c->state = CS_DISCONNECTING;
  c->disconnectStartMs = now_ms();
}

EXPORT void CSharp_NativeNetClient_FrameMove__SWIG_1(Client *c, int maxWaitTime, FrameMoveRes *result) {
  if (c->pool) { if (result) result->processedMessageCount = result->processedEventCount = 0; return; }
  c->holster = 0;
  pump(c, c->head ? 0 : maxWaitTime);
  deliver(c, result);
}
EXPORT void CSharp_NativeNetClient_FrameMove__SWIG_0(Client *c) { CSharp_NativeNetClient_FrameMove__SWIG_1(c, 0, NULL); }
EXPORT void CSharp_NativeNetClient_HolsterMoreCallbackUntilNextFrameMove(Client *c) { c->holster = 1; }

EXPORT BOOL32 CSharp_NativeNetClient_SendUserMessage(Client *c, int remote, RmiCtx *ctx, const void *payload, int len) {
  REQUIRE(ctx, 0);
  if (c->state != CS_CONNECTED || len > cfg_MessageMaxLength) return 0;
  return send_data(c, remote, 0, 0, payload, len);
}

EXPORT BOOL32 CSharp_NativeNetClient_HasServerConnection(Client *c) { return c->state == CS_CONNECTED; }
EXPORT int CSharp_NativeNetClient_GetServerConnectionState(Client *c, ServerConnState *out) { REQUIRE(out, CS_DISCONNECTED); out->realUdpEnabled = 0; return c->state; }
EXPORT int CSharp_NativeNetClient_GetLocalHostID(Client *c) { return c->hostID; }
EXPORT int64_t CSharp_NativeNetClient_GetServerTimeDiffMs(Client *c) { return c->serverTimeDiffMs; }
EXPORT int64_t CSharp_NativeNetClient_GetServerTimeMs(Client *c) { return c->state == CS_CONNECTED ? wall_ms() + c->serverTimeDiffMs : 0; }
/* Every group member shares the server's clock. */
EXPORT int64_t CSharp_NativeNetClient_GetP2PServerTimeMs(Client *c, int group) { return find_group(c, group) ? CSharp_NativeNetClient_GetServerTimeMs(c) : 0; }
EXPORT int64_t CSharp_NativeNetClient_GetIndirectServerTimeMs(Client *c, int peer) { return is_peer(c, peer) ? CSharp_NativeNetClient_GetServerTimeMs(c) : 0; }
EXPORT int CSharp_NativeNetClient_GetInternalVersion(Client *c) { (void)c; return cfg_InternalNetVersion; }
EXPORT int CSharp_NativeNetClient_GetMessageMaxLength(Client *c) { (void)c; return cfg_MessageMaxLength; }

/* Reliable pings go to the server; a peer is reached through it. There is no unreliable ping. */
EXPORT int CSharp_NativeNetClient_GetLastReliablePingMs(Client *c, int remote) { return is_known(c, remote) && remote != c->hostID ? c->lastPingMs : -1; }
EXPORT int CSharp_NativeNetClient_GetRecentReliablePingMs(Client *c, int remote) { return is_known(c, remote) && remote != c->hostID ? c->recentPingMs : -1; }
EXPORT double CSharp_NativeNetClient_GetLastReliablePingSec(Client *c, int remote) { int ms = CSharp_NativeNetClient_GetLastReliablePingMs(c, remote); return ms < 0 ? -1 : ms / 1000.0; }
EXPORT double CSharp_NativeNetClient_GetRecentReliablePingSec(Client *c, int remote) { int ms = CSharp_NativeNetClient_GetRecentReliablePingMs(c, remote); return ms < 0 ? -1 : ms / 1000.0; }
EXPORT int CSharp_NativeNetClient_GetLastUnreliablePingMs(Client *c, int remote) { (void)c; (void)remote; return -1; }
EXPORT double CSharp_NativeNetClient_GetLastUnreliablePingSec(Client *c, int remote) { (void)c; (void)remote; return -1; }
EXPORT int CSharp_NativeNetClient_GetRecentUnreliablePingMs(Client *c, int remote) { (void)c; (void)remote; return -1; }

static AddrPort *socket_addr(Client *c, int peer) {
  AddrPort *a = CSharp_new_AddrPort();
  struct sockaddr_storage ss;
  socklen_t len = sizeof ss;
  if (c->fd >= 0 && (peer ? getpeername(c->fd, (struct sockaddr *)&ss, &len) : getsockname(c->fd, (struct sockaddr *)&ss, &len)) == 0)
    addr_from_sockaddr(a, &ss);
  return a;
}
EXPORT AddrPort *CSharp_NativeNetClient_GetServerAddrPort(Client *c) { return socket_addr(c, 1); }
EXPORT AddrPort *CSharp_NativeNetClient_GetTcpLocalAddr(Client *c) { return socket_addr(c, 0); }
/* This host's address as the server saw it. */
EXPORT AddrPort *CSharp_NativeNetClient_GetPublicAddress(Client *c) {
  AddrPort *a = CSharp_new_AddrPort();
  if (c->state == CS_CONNECTED) *a = c->publicAddr;
  return a;
}
EXPORT BOOL32 CSharp_NativeNetClient_IsLocalHostBehindNat(Client *c) {
  if (c->state != CS_CONNECTED) return 0;
  AddrPort *local = socket_addr(c, 0);
  int behind = memcmp(local, &c->publicAddr, sizeof *local) != 0;
  free(local);
  return behind;
}
EXPORT AddrPort *CSharp_NativeNetClient_GetUdpLocalAddr(Client *c) { (void)c; return CSharp_new_AddrPort(); }
EXPORT AddrPort *CSharp_NativeNetClient_GetLocalUdpSocketAddr(Client *c, int remote) { (void)c; (void)remote; return CSharp_new_AddrPort(); }
EXPORT char *CSharp_NativeNetClient_GetNatDeviceName(Client *c) { (void)c; return dup_str(""); }

EXPORT ClientStats *CSharp_NativeNetClient_GetStats(Client *c) {
  ClientStats *s = CSharp_new_NetClientStats();
  s->base = c->stats;
  IntArr peers = { 0 };
  for (int i = 0; i < c->groupCount; i++)
    for (int k = 0; k < c->groups[i].members.count; k++) {
      int m = c->groups[i].members.data[k];
      if (m != c->hostID && !ia_contains(&peers, m)) ia_add(&peers, m);
    }
  s->remotePeerCount = peers.count;
  free(peers.data);
  return s;
}

EXPORT IntArr *CSharp_NativeNetClient_GetGroupMembers(Client *c, int group) {
  IntArr *a = CSharp_new_NativeHostIDArray();
  Group *g = find_group(c, group);
  if (g) ia_copy(a, &g->members);
  return a;
}
EXPORT IntArr *CSharp_NativeNetClient_GetLocalJoinedP2PGroups(Client *c) {
  IntArr *a = CSharp_new_NativeHostIDArray();
  for (int i = 0; i < c->groupCount; i++) ia_add(a, c->groups[i].group);
  return a;
}
/* An unknown peer gives a record whose hostID is HostID_None. */
EXPORT PeerInfo *CSharp_NativeNetClient_GetPeerInfo(Client *c, int peer) {
  PeerInfo *p = CSharp_new_NetPeerInfo();
  if (!is_peer(c, peer)) return p;
  p->hostID = peer;
  p->relayedP2P = 1;
  p->recentPingMs = c->recentPingMs;
  for (int i = 0; i < c->groupCount; i++)
    if (ia_contains(&c->groups[i].members, peer)) ia_add(&p->joinedP2PGroups, c->groups[i].group);
  return p;
}
EXPORT BOOL32 CSharp_NativeNetClient_GetDirectP2PInfo(Client *c, int peer, void *out) { (void)c; (void)peer; REQUIRE(out, 0); return 0; }
EXPORT int CSharp_NativeNetClient_ForceP2PRelay(Client *c, int peer, BOOL32 enable) { (void)c; (void)peer; (void)enable; return ET_OK; }
EXPORT void *CSharp_NativeNetClient_InvalidateUdpSocket(Client *c, int peer) { (void)c; (void)peer; return CSharp_new_DirectP2PInfo(); }
EXPORT BOOL32 CSharp_NativeNetClient_RestoreUdpSocket(Client *c, int peer) { (void)c; (void)peer; return 0; }
EXPORT void *CSharp_NativeNetClient_GetPeerReliableUdpStats(Client *c, int peer) { (void)c; (void)peer; return CSharp_new_ReliableUdpHostStats(); }
EXPORT int CSharp_NativeNetClient_GetUnreliableMessagingLossRatioPercent(Client *c, int remote) { (void)c; (void)remote; return 0; }
EXPORT int CSharp_NativeNetClient_GetUnreliableMessagingLossRatioPercentErrorType(Client *c, int remote) { (void)c; (void)remote; return ET_OK; }
EXPORT SockInfo *CSharp_NativeNetClient_GetSocketInfo(Client *c, int remote) {
  SockInfo *s = CSharp_new_SocketInfo();
  s->tcpSocket = remote == HOSTID_SERVER && c->fd >= 0 ? (uint32_t)c->fd : (uint32_t)-1;
  s->udpSocket = (uint32_t)-1;
  return s;
}
/* Messages are not coalesced here; the interval is accepted for a host this client knows. */
EXPORT int CSharp_NativeNetClient_SetCoalesceIntervalMs(Client *c, int remote, int ms) { (void)ms; return is_known(c, remote) ? ET_OK : ET_INVALID_HOST_ID; }
EXPORT int CSharp_NativeNetClient_SetCoalesceIntervalToAuto(Client *c, int remote) { return is_known(c, remote) ? ET_OK : ET_INVALID_HOST_ID; }
EXPORT BOOL32 CSharp_NativeNetClient_SetHostTag(Client *c, int hostID, void *tag) {
  if (!is_known(c, hostID)) return 0;
  for (int i = 0; i < c->tagCount; i++) if (c->tags[i].hostID == hostID) { c->tags[i].tag = (int64_t)(intptr_t)tag; return 1; }
  c->tags = realloc(c->tags, (c->tagCount + 1) * sizeof *c->tags);
  c->tags[c->tagCount++] = (HostTag){ hostID, (int64_t)(intptr_t)tag };
  return 1;
}
/* The test hooks act on UDP, packet loss and recovery, which the stand-in does not have. */
EXPORT void CSharp_NativeNetClient_TEST_FallbackUdpToTcp(Client *c, int mode) { (void)c; (void)mode; }
EXPORT void CSharp_NativeNetClient_TEST_EnableVirtualSpeedHack(Client *c, int64_t speed) { (void)c; (void)speed; }
EXPORT void CSharp_NativeNetClient_TEST_SetPacketTruncatePercent(Client *c, int hostType, int percent) { (void)c; (void)hostType; (void)percent; }
EXPORT void CSharp_NativeNetClient_TEST_FakeTurnOffSendAndReceive(Client *c) { (void)c; }
EXPORT void CSharp_NativeNetClient_TEST_SetAutoConnectionRecoverySimulatedDelay(Client *c, int ms) { (void)c; (void)ms; }
EXPORT char *CSharp_NativeNetClient_TEST_GetDebugText(Client *c) {
  char s[64];
  snprintf(s, sizeof s, "hostID %d, state %d, %d groups", c->hostID, c->state, c->groupCount);
  return dup_str(s);
}

/* ---- event sink, RMI stubs and proxies ---- */

EXPORT EventSink *CSharp_NativeToNetClientEventWrap_New(void) { return calloc(1, sizeof(EventSink)); }
EXPORT void CSharp_NativeToNetClientEventWrap_Delete(EventSink *s) { free(s); }
EXPORT void CSharp_NativeNetClient_SetEventSink(Client *c, EventSink *s) { c->sink = s; }
EXPORT void CSharp_NetClientEvent_SetCSharpHandle(EventSink *s, void *handle) { s->handle = handle; }
#define SINK_SETTER(Name, Type, field) EXPORT void CSharp_NetClientEvent_SetCallback##Name(EventSink *s, Type cb) { s->field = cb; }
SINK_SETTER(JoinServerComplete, D8, joinServerComplete)
SINK_SETTER(LeaveServer, D0, leaveServer)
SINK_SETTER(P2PMemberJoin, D9, p2pMemberJoin)
SINK_SETTER(P2PMemberLeave, D10, p2pMemberLeave)
SINK_SETTER(ChangeP2PRelayState, D11, changeP2PRelayState)
SINK_SETTER(ChangeServerUdpState, D12, changeServerUdpState)
SINK_SETTER(SynchronizeServerTime, D5, synchronizeServerTime)
SINK_SETTER(Error, D0, error)
SINK_SETTER(Warning, D0, warning)
SINK_SETTER(Information, D0, information)
SINK_SETTER(Exception, D3, exception)
SINK_SETTER(ServerOffline, D0, serverOffline)
SINK_SETTER(ServerOnline, D0, serverOnline)
SINK_SETTER(P2PMemberOffline, D0, p2pMemberOffline)
SINK_SETTER(P2PMemberOnline, D0, p2pMemberOnline)
SINK_SETTER(NoRmiProcessed, D12, noRmiProcessed)
SINK_SETTER(ReceiveUserMessage, D7, receiveUserMessage)

EXPORT RmiObject *CSharp_NativeToRmiStubWrap_New(void) { return calloc(1, sizeof(RmiObject)); }
EXPORT void CSharp_NativeToRmiStubWrap_Delete(RmiObject *s) { if (s && s->client) list_remove(&s->client->stubs, s); free(s); }
EXPORT RmiObject *CSharp_NativeToRmiProxyWrap_New(void) { return calloc(1, sizeof(RmiObject)); }
EXPORT void CSharp_NativeToRmiProxyWrap_Delete(RmiObject *p) { if (p && p->client) list_remove(&p->client->proxies, p); free(p); }
EXPORT void CSharp_RmiStub_SetCSharpHandle(RmiObject *o, void *handle) { o->handle = handle; }
EXPORT void CSharp_RmiProxy_SetCSharpHandle(RmiObject *o, void *handle) { o->handle = handle; }
EXPORT void CSharp_RmiStub_SetCallbackGetRmiIDList(RmiObject *o, D6 cb) { o->getRmiIDList = cb; }
EXPORT void CSharp_RmiStub_SetCallbackGetRmiIDListCount(RmiObject *o, D1 cb) { o->getRmiIDListCount = cb; }
EXPORT void CSharp_RmiStub_SetCallbackProcessReceivedMessage(RmiObject *o, D4 cb) { o->processReceivedMessage = cb; }
EXPORT void CSharp_RmiProxy_SetCallbackGetRmiIDList(RmiObject *o, D6 cb) { o->getRmiIDList = cb; }
EXPORT void CSharp_RmiProxy_SetCallbackGetRmiIDListCount(RmiObject *o, D1 cb) { o->getRmiIDListCount = cb; }
EXPORT void CSharp_NativeNetClient_AttachStub(Client *c, RmiObject *s) { REQUIRE(s, ); s->client = c; list_add(&c->stubs, s); }
EXPORT void CSharp_NativeNetClient_AttachProxy(Client *c, RmiObject *p) { REQUIRE(p, ); p->client = c; list_add(&c->proxies, p); }

/* Sends the RMI to each remote like a user message, marked with its RMI ID. */
EXPORT BOOL32 CSharp_RmiProxy_RmiSend(RmiObject *p, const int32_t *remotes, int remoteCount, RmiCtx *ctx, const void *data, int len, const char *name, int rmiID) {
  (void)name;
  REQUIRE(ctx, 0);
  Client *c = p ? p->client : NULL;
  if (!c || c->state != CS_CONNECTED || len > cfg_MessageMaxLength) return 0;
  int ok = 1;
  for (int i = 0; i < remoteCount; i++) ok &= send_data(c, remotes[i], 1, rmiID, data, len);
  return ok;
}

/* ---- the external user worker thread pool ---- */

EXPORT ThreadPool *CSharp_NativeThreadPool_Create(int threadCount) { ThreadPool *p = calloc(1, sizeof *p); p->desiredThreadCount = threadCount; return p; }
EXPORT void CSharp_NativeThreadPool_SetDesiredThreadCount(ThreadPool *p, int threadCount) { p->desiredThreadCount = threadCount; }
EXPORT void CSharp_delete_NativeThreadPool(ThreadPool *p) {
  if (!p) return;
  while (p->count) pool_remove(p->clients[0]);
  free(p->clients);
  free(p);
}
/* Moves every client of the pool on, waiting up to timeoutMs when none has an event, then
   delivers their events on the calling thread. */
EXPORT void CSharp_NativeThreadPool_Process(ThreadPool *p, int timeoutMs) {
  int ready = 0;
  for (int i = 0; i < p->count; i++) { pump(p->clients[i], 0); ready |= p->clients[i]->head != NULL; }
  if (!ready && timeoutMs > 0 && p->count) {
    struct pollfd fds[p->count];
    for (int i = 0; i < p->count; i++) fds[i] = (struct pollfd){ p->clients[i]->fd, p->clients[i]->tcpUp ? POLLIN : POLLOUT, 0 };
    poll(fds, p->count, timeoutMs);
    for (int i = 0; i < p->count; i++) pump(p->clients[i], 0);
  }
  for (int i = 0; i < p->count; i++) { p->clients[i]->holster = 0; deliver(p->clients[i], NULL); }
}
