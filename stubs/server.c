/* Stand-in code, not the real server: a small server for the stand-in client plugin, speaking the
   framed TCP protocol of wire.h. Started as `standin-server PORT [PROTOCOL-GUID]`, it listens on
   127.0.0.1 (PORT 0 takes a free port) and prints the port it listens on. It checks the protocol
   version (the all-zero Guid when none is given), hands out HostIDs, sends back what is addressed
   to HostID_Server as from the server, relays what is addressed to a client or to the group, keeps
   one P2P group of all joined clients (the group's HostID is the first one handed out), and
   answers pings with its clock. */
#define _GNU_SOURCE
#include "wire.h"
#include <errno.h>
#include <poll.h>
#include <stdlib.h>
#include <time.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>

#define MAX_CLIENTS 256

typedef struct { int fd, hostID; uint8_t *rx; int count, cap; } Conn;

static Conn conns[MAX_CLIENTS];
static int connCount, nextHostID, groupHostID, memberCount;
static uint8_t protocolVersion[16];

static int64_t wall_ms(void) { struct timespec t; clock_gettime(CLOCK_REALTIME, &t); return (int64_t)t.tv_sec * 1000 + t.tv_nsec / 1000000; }

static Conn *find(int hostID) {
  for (int i = 0; i < connCount; i++) if (conns[i].hostID == hostID) return &conns[i];
  return NULL;
}

static void send_member(int fd, int type, int member) {
  uint8_t b[12];
  w_put32(b, member); w_put32(b + 4, groupHostID); w_put32(b + 8, memberCount);
  w_send(fd, type, b, 12, NULL, 0);
}

static void send_recv(int fd, int from, int relayed, const uint8_t *send, const uint8_t *payload, int len) {
  uint8_t b[8];
  w_put32(b, from); b[4] = relayed; b[5] = send[4]; memcpy(b + 6, send + 5, 2);
  w_send(fd, W_RECV, b, 8, payload, len);
}

/* Closes a connection; a joined client leaves the group and the others are told. */
static void drop(int index) {
  Conn c = conns[index];
  close(c.fd);
  free(c.rx);
  conns[index] = conns[--connCount];
  if (c.hostID == 0) return;
  memberCount--;
  printf("client %d left\n", c.hostID);
  for (int i = 0; i < connCount; i++) if (conns[i].hostID) send_member(conns[i].fd, W_LEAVE, c.hostID);
}

static void join(Conn *c, const uint8_t *userData, int len) {
  struct sockaddr_storage ss;
  socklen_t sl = sizeof ss;
  uint8_t b[30] = { 0 };
  c->hostID = nextHostID++;
  memberCount++;
  w_put32(b, c->hostID);
  w_put64(b + 4, wall_ms());
  if (getpeername(c->fd, (struct sockaddr *)&ss, &sl) == 0) {
    if (ss.ss_family == AF_INET) {
      struct sockaddr_in *in = (struct sockaddr_in *)&ss;
      b[22] = b[23] = 0xff;
      memcpy(b + 24, &in->sin_addr, 4);
      w_put16(b + 28, ntohs(in->sin_port));
    } else {
      struct sockaddr_in6 *in6 = (struct sockaddr_in6 *)&ss;
      memcpy(b + 12, &in6->sin6_addr, 16);
      w_put16(b + 28, ntohs(in6->sin6_port));
    }
  }
  w_send(c->fd, W_WELCOME, b, 30, userData, len);
  printf("client %d joined\n", c->hostID);
  for (int i = 0; i < connCount; i++) {
    if (!conns[i].hostID) continue;
    send_member(c->fd, W_JOIN, conns[i].hostID);
    if (&conns[i] != c) send_member(conns[i].fd, W_JOIN, c->hostID);
  }
}

/* Handles one frame; returns 0 when the connection is to be closed. */
static int handle(Conn *c, int type, const uint8_t *b, int len) {
  if (type == W_HELLO) {
    if (len < 16 || c->hostID) return 0;
    if (memcmp(b, protocolVersion, 16) != 0) {
      const char *why = "protocol version mismatch";
      uint8_t e[4];
      w_put32(e, ET_PROTOCOL_VERSION_MISMATCH);
      w_send(c->fd, W_REFUSE, e, 4, why, strlen(why));
      return 0;
    }
    join(c, b + 16, len - 16);
  } else if (!c->hostID) {
    return 0;
  } else if (type == W_SEND && len >= 7) {
    int dest = w_get32(b);
    Conn *to;
    if (dest == HOSTID_SERVER) send_recv(c->fd, HOSTID_SERVER, 0, b, b + 7, len - 7);
    else if (dest == groupHostID) {
      for (int i = 0; i < connCount; i++)
        if (conns[i].hostID && &conns[i] != c) send_recv(conns[i].fd, c->hostID, 1, b, b + 7, len - 7);
    } else if ((to = find(dest))) send_recv(to->fd, c->hostID, 1, b, b + 7, len - 7);
  } else if (type == W_PING && len >= 8) {
    uint8_t p[16];
    memcpy(p, b, 8);
    w_put64(p + 8, wall_ms());
    w_send(c->fd, W_PONG, p, 16, NULL, 0);
  } else if (type == W_BYE) {
    printf("client %d disconnects: %.*s\n", c->hostID, len, (const char *)b);
    return 0;
  }
  return 1;
}

/* Reads from a connection; returns 0 when it is to be closed. */
static int receive(Conn *c) {
  if (c->cap - c->count < 65536) { c->cap = c->cap * 2 + 65536; c->rx = realloc(c->rx, c->cap); }
  ssize_t n = recv(c->fd, c->rx + c->count, c->cap - c->count, 0);
  if (n <= 0) return 0;
  c->count += n;
  int at = 0, open = 1;
  while (open && c->count - at >= W_HEADER) {
    int len = w_get32(c->rx + at);
    if (len < 1) return 0;
    if (c->count - at < 4 + len) break;
    open = handle(c, c->rx[at + 4], c->rx + at + W_HEADER, len - 1);
    at += 4 + len;
  }
  memmove(c->rx, c->rx + at, c->count - at);
  c->count -= at;
  return open;
}

int main(int argc, char **argv) {
  if (argc < 2 || (argc > 2 && !w_parse_guid(argv[2], protocolVersion))) {
    fprintf(stderr, "usage: %s PORT [PROTOCOL-GUID]\n", argv[0]);
    return 2;
  }
  setvbuf(stdout, NULL, _IOLBF, 0);
  groupHostID = HOSTID_LAST;
  nextHostID = groupHostID + 1;
  int listener = socket(AF_INET, SOCK_STREAM, 0), on = 1;
  setsockopt(listener, SOL_SOCKET, SO_REUSEADDR, &on, sizeof on);
  struct sockaddr_in addr = { .sin_family = AF_INET, .sin_port = htons(atoi(argv[1])) };
  addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
  socklen_t len = sizeof addr;
  if (bind(listener, (struct sockaddr *)&addr, len) != 0 || listen(listener, 64) != 0) { perror("listen"); return 1; }
  getsockname(listener, (struct sockaddr *)&addr, &len);
  printf("listening on 127.0.0.1:%d\n", ntohs(addr.sin_port));
  for (;;) {
    struct pollfd fds[MAX_CLIENTS + 1];
    fds[0] = (struct pollfd){ listener, POLLIN, 0 };
    for (int i = 0; i < connCount; i++) fds[i + 1] = (struct pollfd){ conns[i].fd, POLLIN, 0 };
    int n = connCount + 1;
    if (poll(fds, n, -1) < 0 && errno != EINTR) return 1;
    for (int i = n - 1; i >= 1; i--)
      if (fds[i].revents && !receive(&conns[i - 1])) drop(i - 1);
    if (fds[0].revents & POLLIN) {
      int fd = accept(listener, NULL, NULL);
      if (fd >= 0 && connCount < MAX_CLIENTS) conns[connCount++] = (Conn){ .fd = fd };
      else if (fd >= 0) close(fd);
    }
  }
}
