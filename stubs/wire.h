/* Stand-in code, not the real native plugin: the framed TCP protocol that the stand-in plugin
   (libProudNetClientPlugin.so) and the stand-in server (standin-server) share. A frame is a
   little-endian u32 length of what follows, a u8 frame type, then the body. */
#ifndef STANDIN_WIRE_H
#define STANDIN_WIRE_H

#include <stdint.h>
#include <string.h>
#include <stdio.h>
#include <sys/socket.h>

enum {
  W_HELLO = 1,   /* C->S: protocol Guid[16], user data */
  W_WELCOME,     /* S->C: i32 hostID, i64 server time, addr[16], u16 port (client as seen), reply data */
  W_REFUSE,      /* S->C: i32 ErrorType, comment text */
  W_SEND,        /* C->S: i32 destination, u8 isRmi, u16 rmiID, payload */
  W_RECV,        /* S->C: i32 sender, u8 relayed, u8 isRmi, u16 rmiID, payload */
  W_PING,        /* C->S: i64 client time */
  W_PONG,        /* S->C: i64 client time, i64 server time */
  W_BYE,         /* C->S: comment of a graceful disconnect */
  W_JOIN,        /* S->C: i32 member, i32 group, i32 member count */
  W_LEAVE        /* S->C: the same as W_JOIN */
};

/* HostID and ErrorType values that both sides use, as the C# enums number them. */
enum { HOSTID_NONE = 0, HOSTID_SERVER = 1, HOSTID_LAST = 2 };
enum { ET_OK = 0, ET_UNEXPECTED = 1, ET_ALREADY_CONNECTED = 2, ET_TCP_CONNECT_FAILURE = 3, ET_CONNECT_SERVER_TIMEOUT = 7,
       ET_PROTOCOL_VERSION_MISMATCH = 8, ET_DISCONNECT_FROM_REMOTE = 12, ET_DISCONNECT_FROM_LOCAL = 13,
       ET_UNKNOWN_ADDR_PORT = 15, ET_INVALID_PACKET_FORMAT = 33, ET_INVALID_HOST_ID = 45, ET_NOT_IMPLEMENTED_RMI = 50 };

#define W_HEADER 5

static inline void w_put16(uint8_t *p, uint16_t v) { p[0] = v; p[1] = v >> 8; }
static inline void w_put32(uint8_t *p, uint32_t v) { for (int i = 0; i < 4; i++) p[i] = v >> (8 * i); }
static inline void w_put64(uint8_t *p, uint64_t v) { for (int i = 0; i < 8; i++) p[i] = v >> (8 * i); }
static inline uint16_t w_get16(const uint8_t *p) { return p[0] | (p[1] << 8); }
static inline uint32_t w_get32(const uint8_t *p) { uint32_t v = 0; for (int i = 3; i >= 0; i--) v = (v << 8) | p[i]; return v; }
static inline uint64_t w_get64(const uint8_t *p) { uint64_t v = 0; for (int i = 7; i >= 0; i--) v = (v << 8) | p[i]; return v; }

/* Sends one frame made of a fixed head and an optional tail; returns the bytes sent, or -1. */
static inline int w_send(int fd, int type, const void *head, int headLen, const void *tail, int tailLen) {
  uint8_t hdr[W_HEADER];
  w_put32(hdr, 1 + headLen + tailLen);
  hdr[4] = (uint8_t)type;
  const void *parts[3] = { hdr, head, tail };
  int lens[3] = { W_HEADER, headLen, tailLen };
  for (int i = 0; i < 3; i++) {
    const uint8_t *p = parts[i];
    int left = lens[i];
    while (left > 0) {
      ssize_t n = send(fd, p, left, MSG_NOSIGNAL);
      if (n <= 0) return -1;
      p += n; left -= n;
    }
  }
  return W_HEADER + headLen + tailLen;
}

/* Reads the text forms "xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx", with or without braces, into the
   16 bytes of System.Guid.ToByteArray (the first three fields little-endian). */
static inline int w_parse_guid(const char *s, uint8_t out[16]) {
  static const int order[16] = { 3, 2, 1, 0, 5, 4, 7, 6, 8, 9, 10, 11, 12, 13, 14, 15 };
  if (!s) return 0;
  size_t len = strlen(s);
  int braces = len == 38 && s[0] == '{' && s[37] == '}';
  if (len != 36 && !braces) return 0;
  if (braces) s++;
  uint8_t b[16];
  int n = 0;
  for (int i = 0; i < 36; i++) {
    char c = s[i];
    if (i == 8 || i == 13 || i == 18 || i == 23) { if (c != '-') return 0; continue; }
    int v = (c >= '0' && c <= '9') ? c - '0' : (c >= 'a' && c <= 'f') ? c - 'a' + 10 : (c >= 'A' && c <= 'F') ? c - 'A' + 10 : -1;
    if (v < 0) return 0;
    if (n % 2 == 0) b[n / 2] = v << 4; else b[n / 2] |= v;
    n++;
  }
  for (int i = 0; i < 16; i++) out[order[i]] = b[i];
  return 1;
}

static inline void w_format_guid(const uint8_t g[16], char out[37]) {
  static const int order[16] = { 3, 2, 1, 0, 5, 4, 7, 6, 8, 9, 10, 11, 12, 13, 14, 15 };
  char *p = out;
  for (int i = 0; i < 16; i++) {
    if (i == 4 || i == 6 || i == 8 || i == 10) *p++ = '-';
    p += sprintf(p, "%02x", g[order[i]]);
  }
}

#endif
