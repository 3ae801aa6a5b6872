/* Stand-in code, not the real native plugin: the value and settings parts of the stand-in
   libProudNetClientPlugin.so (objects with their fields, Guid, addresses, arrays, ErrorInfo,
   NetClientConfig's statics, SWIG's exception path). The client itself is in client.c. */
#define _GNU_SOURCE
#include "plugin.h"
#include "wire.h"
#include <stdio.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <ifaddrs.h>

/* ---- SWIG's registration exports and the pending-exception path ---- */

typedef void (*ExceptionCallback)(const char *message);
typedef void (*ExceptionArgumentCallback)(const char *message, const char *paramName);
typedef char *(*StringCallback)(const char *s);
static ExceptionCallback applicationCallback;
static ExceptionArgumentCallback argumentNullCallback, argumentOutOfRangeCallback;
static StringCallback stringCallback;

EXPORT void SWIGRegisterExceptionCallbacks_ProudNetClientPlugin(ExceptionCallback application) { applicationCallback = application; }
EXPORT void SWIGRegisterExceptionArgumentCallbacks_ProudNetClientPlugin(ExceptionArgumentCallback argumentNull, ExceptionArgumentCallback argumentOutOfRange) {
  argumentNullCallback = argumentNull;
  argumentOutOfRangeCallback = argumentOutOfRange;
}
EXPORT void SWIGRegisterStringCallback_ProudNetClientPlugin(StringCallback callback) { stringCallback = callback; }

/* Parks a managed exception; the wrapper throws it once this call returns. */
void swig_throw(int kind, const char *message, const char *paramName) {
  if (kind == SWIG_ARGUMENT_NULL && argumentNullCallback) argumentNullCallback(message, paramName);
  else if (kind == SWIG_ARGUMENT_OUT_OF_RANGE && argumentOutOfRangeCallback) argumentOutOfRangeCallback(message, paramName);
  else if (applicationCallback) applicationCallback(message);
}

#define REQUIRE(p, ret) do { if (!(p)) { swig_throw(SWIG_ARGUMENT_NULL, #p " is null", #p); return ret; } } while (0)

/* A string return is a heap copy that the runtime frees. */
char *dup_str(const char *s) { return strdup(s ? s : ""); }
/* Copies before freeing, so that a field can be set from itself. */
static void set_str(char **field, const char *v) { char *copy = strdup(v ? v : ""); free(*field); *field = copy; }

/* ---- arrays ---- */

void ba_set(ByteArr *a, const void *data, int count) {
  if (count < 0) count = 0;
  if (count > a->cap) { a->data = realloc(a->data, count); a->cap = count; }
  if (count) memcpy(a->data, data, count);
  a->count = count;
}
void ba_free(ByteArr *a) { free(a->data); a->data = NULL; a->count = a->cap = 0; }
static void ba_add(ByteArr *a, uint8_t v) {
  if (a->count == a->cap) { a->cap = a->cap ? a->cap * 2 : 16; a->data = realloc(a->data, a->cap); }
  a->data[a->count++] = v;
}
void ia_add(IntArr *a, int v) {
  if (a->count == a->cap) { a->cap = a->cap ? a->cap * 2 : 8; a->data = realloc(a->data, a->cap * sizeof(int32_t)); }
  a->data[a->count++] = v;
}
void ia_remove(IntArr *a, int v) {
  for (int i = 0; i < a->count; i++)
    if (a->data[i] == v) { memmove(a->data + i, a->data + i + 1, (a->count - i - 1) * sizeof(int32_t)); a->count--; return; }
}
int ia_contains(const IntArr *a, int v) {
  for (int i = 0; i < a->count; i++) if (a->data[i] == v) return 1;
  return 0;
}
void ia_copy(IntArr *dst, const IntArr *src) {
  dst->count = 0;
  for (int i = 0; i < src->count; i++) ia_add(dst, src->data[i]);
}

EXPORT ByteArr *CSharp_new_NativeByteArray(void) { return calloc(1, sizeof(ByteArr)); }
EXPORT void CSharp_delete_NativeByteArray(ByteArr *a) { if (a) { ba_free(a); free(a); } }
EXPORT void CSharp_NativeByteArray_Add(ByteArr *a, uint8_t v) { ba_add(a, v); }
EXPORT void CSharp_NativeByteArray_Clear(ByteArr *a, uint8_t unused) { (void)unused; a->count = 0; }
EXPORT int CSharp_NativeByteArray_GetCount(ByteArr *a) { return a->count; }
EXPORT uint8_t CSharp_NativeByteArray_At(ByteArr *a, int i) {
  if (i < 0 || i >= a->count) { swig_throw(SWIG_ARGUMENT_OUT_OF_RANGE, "index out of range", "index"); return 0; }
  return a->data[i];
}
EXPORT char *CSharp_NativeByteArray_ToHexString(ByteArr *a) {
  char *s = malloc(a->count * 2 + 1);
  for (int i = 0; i < a->count; i++) sprintf(s + i * 2, "%02X", a->data[i]);
  s[a->count * 2] = 0;
  return s;
}

EXPORT IntArr *CSharp_new_NativeHostIDArray(void) { return calloc(1, sizeof(IntArr)); }
EXPORT void CSharp_delete_NativeHostIDArray(IntArr *a) { if (a) { free(a->data); free(a); } }
EXPORT void CSharp_NativeHostIDArray_add(IntArr *a, int v) { ia_add(a, v); }
EXPORT void CSharp_NativeHostIDArray_Clear(IntArr *a, int unused) { (void)unused; a->count = 0; }
EXPORT int CSharp_NativeHostIDArray_GetCount(IntArr *a) { return a->count; }
EXPORT int CSharp_NativeHostIDArray_at(IntArr *a, int i) {
  if (i < 0 || i >= a->count) { swig_throw(SWIG_ARGUMENT_OUT_OF_RANGE, "index out of range", "index"); return 0; }
  return a->data[i];
}

EXPORT IntArr *CSharp_new_IntArray(void) { return calloc(1, sizeof(IntArr)); }
EXPORT void CSharp_delete_IntArray(IntArr *a) { CSharp_delete_NativeHostIDArray(a); }
EXPORT void CSharp_IntArray_Add(IntArr *a, int v) { ia_add(a, v); }
EXPORT void CSharp_IntArray_Clear(IntArr *a) { a->count = 0; }
EXPORT int CSharp_IntArray_GetCount(IntArr *a) { return a->count; }
EXPORT int CSharp_IntArray_Get(IntArr *a, int i) { return CSharp_NativeHostIDArray_at(a, i); }

/* ---- byte array and address copy helpers (ProudNetClientPlugin's statics) ---- */

EXPORT ByteArr *CSharp_ByteArrayToNative(const void *data, int len) { ByteArr *a = calloc(1, sizeof(ByteArr)); ba_set(a, data, len); return a; }
EXPORT void CSharp_CopyManagedByteArrayToNativeByteArray(const void *data, int len, ByteArr *dst) { ba_set(dst, data, len); }
EXPORT int CSharp_ByteArray_GetCount(ByteArr *a) { return a->count; }
EXPORT void CSharp_CopyNativeByteArrayToManageByteArray__SWIG_0(void *dst, ByteArr *src) { if (src->count) memcpy(dst, src->data, src->count); }
EXPORT void CSharp_CopyNativeByteArrayToManageByteArray__SWIG_1(void *dst, const void *src, int len) { if (len > 0) memcpy(dst, src, len); }
EXPORT char *CSharp_ConvertNatvieStringToManagedString(const char *s) { return dup_str(s); }
EXPORT int CSharp_AddrPort_GetAddrSize(void) { return 16; }
EXPORT void CSharp_CopyNativeAddrToManagedAddr(void *dst, AddrPort *src, int len) { memcpy(dst, src->addr, len < 16 ? len : 16); }
EXPORT int CSharp_PN_IPV6_ADDR_LENGTH_get(void) { return 16; }
EXPORT int CSharp_InvalidSocket_get(void) { return -1; }
EXPORT int CSharp_MessagePriority_Holepunch_get(void) { return 0; }
EXPORT char *CSharp_ToString(int logCategory) {
  static const char *names[] = { "System", "TCP", "UDP", "P2P" };
  return dup_str(logCategory >= 0 && logCategory < 4 ? names[logCategory] : "");
}

/* ---- Guid ---- */

EXPORT PGuid *CSharp_new_Guid(void) { return calloc(1, sizeof(PGuid)); }
EXPORT void CSharp_delete_Guid(PGuid *g) { free(g); }
EXPORT void CSharp_Guid_CopyManagedByteArrayToNativeGuid(PGuid *g, const uint8_t *bytes, int len) { memcpy(g->b, bytes, len < 16 ? len : 16); }
EXPORT BOOL32 CSharp_Guid_ConvertStringToUUID(const char *s, PGuid *g) { REQUIRE(g, 0); return w_parse_guid(s, g->b); }
EXPORT char *CSharp_Guid_GetString__SWIG_0(PGuid *g) { REQUIRE(g, NULL); char s[37]; w_format_guid(g->b, s); return dup_str(s); }
EXPORT char *CSharp_Guid_GetBracketString(PGuid *g) {
  REQUIRE(g, NULL);
  char s[39] = "{";
  w_format_guid(g->b, s + 1);
  strcat(s, "}");
  return dup_str(s);
}

/* ---- addresses ---- */

static const uint8_t v4mapped[12] = { 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0xff, 0xff };
static int is_v4(const AddrPort *a) { return memcmp(a->addr, v4mapped, 12) == 0; }
static int is_any(const AddrPort *a) {
  static const uint8_t zero[16];
  return memcmp(a->addr, zero, 16) == 0 || (is_v4(a) && memcmp(a->addr + 12, zero, 4) == 0);
}
static int is_multi_or_broadcast(const AddrPort *a) {
  if (is_v4(a)) return (a->addr[12] & 0xf0) == 0xe0 || memcmp(a->addr + 12, "\xff\xff\xff\xff", 4) == 0;
  return a->addr[0] == 0xff;
}
void addr_unassigned(AddrPort *a) { memset(a, 0, sizeof *a); }
void addr_from_sockaddr(AddrPort *a, const void *sa) {
  addr_unassigned(a);
  const struct sockaddr *s = sa;
  if (s->sa_family == AF_INET) {
    const struct sockaddr_in *in = sa;
    memcpy(a->addr, v4mapped, 12);
    memcpy(a->addr + 12, &in->sin_addr, 4);
    a->port = ntohs(in->sin_port);
  } else if (s->sa_family == AF_INET6) {
    const struct sockaddr_in6 *in6 = sa;
    memcpy(a->addr, &in6->sin6_addr, 16);
    a->port = ntohs(in6->sin6_port);
  }
}
/* Parses IPv4 or IPv6 text; version 4 or 6 accepts only that form, 0 either. */
static int parse_ip(int version, const char *s, uint8_t out[16]) {
  if (!s) return 0;
  if (version != 6 && inet_pton(AF_INET, s, out + 12) == 1) { memcpy(out, v4mapped, 12); return 4; }
  if (version != 4 && inet_pton(AF_INET6, s, out) == 1) return 6;
  return 0;
}

static AddrPort addrUnassigned;

EXPORT AddrPort *CSharp_new_AddrPort(void) { return calloc(1, sizeof(AddrPort)); }
EXPORT void CSharp_delete_AddrPort(AddrPort *a) { free(a); }
EXPORT void CSharp_AddrPort_port_set(AddrPort *a, uint16_t v) { a->port = v; }
EXPORT uint16_t CSharp_AddrPort_port_get(AddrPort *a) { return a->port; }
EXPORT BOOL32 CSharp_AddrPort_IsIPv4MappedIPv6Addr(AddrPort *a) { return is_v4(a); }
EXPORT char *CSharp_AddrPort_IPToString(AddrPort *a) {
  char s[INET6_ADDRSTRLEN];
  if (is_v4(a)) inet_ntop(AF_INET, a->addr + 12, s, sizeof s);
  else inet_ntop(AF_INET6, a->addr, s, sizeof s);
  return dup_str(s);
}
/* Text that is no address of that version gives the unassigned address. */
EXPORT AddrPort *CSharp_AddrPort_FromIPPort(int version, const char *ip, uint16_t port) {
  AddrPort *a = CSharp_new_AddrPort();
  if (parse_ip(version, ip, a->addr)) a->port = port;
  return a;
}
EXPORT AddrPort *CSharp_AddrPort_FromIPPortV4(const char *ip, uint16_t port) { return CSharp_AddrPort_FromIPPort(4, ip, port); }
EXPORT AddrPort *CSharp_AddrPort_FromIPPortV6(const char *ip, uint16_t port) { return CSharp_AddrPort_FromIPPort(6, ip, port); }
EXPORT AddrPort *CSharp_AddrPort_FromAnyIPPort(int version, uint16_t port) {
  AddrPort *a = CSharp_new_AddrPort();
  if (version == 4) memcpy(a->addr, v4mapped, 12);
  a->port = port;
  return a;
}
EXPORT AddrPort *CSharp_AddrPort_From(AddrPort *src) {
  REQUIRE(src, NULL);
  AddrPort *a = CSharp_new_AddrPort();
  *a = *src;
  return a;
}
EXPORT void CSharp_AddrPort_Unassigned_set(AddrPort *v) { if (v) addrUnassigned = *v; }
EXPORT AddrPort *CSharp_AddrPort_Unassigned_get(void) { return &addrUnassigned; }
EXPORT BOOL32 CSharp_AddrPort_IsUnicastEndpoint(AddrPort *a) { return a->port != 0 && a->port != 0xffff && !is_any(a) && !is_multi_or_broadcast(a); }
EXPORT BOOL32 CSharp_AddrPort_IsAnyOrUnicastEndpoint(AddrPort *a) { return a->port != 0 && a->port != 0xffff && !is_multi_or_broadcast(a); }
EXPORT BOOL32 CSharp_AddrPort_IsEqualAddress(AddrPort *a, AddrPort *b) { REQUIRE(b, 0); return memcmp(a->addr, b->addr, 16) == 0; }
EXPORT uint32_t CSharp_AddrPort_Hash(AddrPort *a) {
  uint32_t h = 2166136261u;
  for (int i = 0; i < 16; i++) h = (h ^ a->addr[i]) * 16777619u;
  return (h ^ a->port) * 16777619u;
}

typedef struct { char *addr; uint16_t port; } NamedAddr;
static NamedAddr namedUnassigned = { NULL, 0 };

EXPORT NamedAddr *CSharp_new_NamedAddrPort(void) { NamedAddr *n = calloc(1, sizeof *n); n->addr = dup_str(""); return n; }
EXPORT void CSharp_delete_NamedAddrPort(NamedAddr *n) { if (n) { free(n->addr); free(n); } }
EXPORT void CSharp_NamedAddrPort_addr_set(NamedAddr *n, const char *v) { set_str(&n->addr, v); }
EXPORT char *CSharp_NamedAddrPort_addr_get(NamedAddr *n) { return dup_str(n->addr); }
EXPORT void CSharp_NamedAddrPort_port_set(NamedAddr *n, uint16_t v) { n->port = v; }
EXPORT uint16_t CSharp_NamedAddrPort_port_get(NamedAddr *n) { return n->port; }
EXPORT void CSharp_NamedAddrPort_Unassigned_set(NamedAddr *v) { if (v) { set_str(&namedUnassigned.addr, v->addr); namedUnassigned.port = v->port; } }
EXPORT NamedAddr *CSharp_NamedAddrPort_Unassigned_get(void) { if (!namedUnassigned.addr) namedUnassigned.addr = dup_str(""); return &namedUnassigned; }
EXPORT NamedAddr *CSharp_NamedAddrPort_FromAddrPort(const char *addr, uint16_t port) {
  NamedAddr *n = CSharp_new_NamedAddrPort();
  set_str(&n->addr, addr);
  n->port = port;
  return n;
}
EXPORT NamedAddr *CSharp_NamedAddrPort_From(AddrPort *src) {
  REQUIRE(src, NULL);
  char *ip = CSharp_AddrPort_IPToString(src);
  NamedAddr *n = CSharp_NamedAddrPort_FromAddrPort(ip, src->port);
  free(ip);
  return n;
}
EXPORT void CSharp_NamedAddrPort_OverwriteHostNameIfExists(NamedAddr *n, const char *hostName) { if (hostName && *hostName) set_str(&n->addr, hostName); }
/* A host name counts as unicast; an IP text must be a unicast address. */
EXPORT BOOL32 CSharp_NamedAddrPort_IsUnicastEndpoint(NamedAddr *n) {
  AddrPort a = { .port = n->port };
  if (!n->addr[0] || n->port == 0 || n->port == 0xffff) return 0;
  return !parse_ip(0, n->addr, a.addr) || CSharp_AddrPort_IsUnicastEndpoint(&a);
}

/* ---- NativeNetUtil ---- */

EXPORT void *CSharp_new_NativeNetUtil(void) { return calloc(1, 1); }
EXPORT void CSharp_delete_NativeNetUtil(void *u) { free(u); }
EXPORT int CSharp_NativeNetUtil_GetIPVersionFromString(const char *s) { uint8_t b[16]; return parse_ip(0, s, b); }
EXPORT BOOL32 CSharp_NativeNetUtil_IsAddressAny(const char *s) { AddrPort a; return parse_ip(0, s, a.addr) && is_any(&a); }
EXPORT BOOL32 CSharp_NativeNetUtil_IsAddressUnspecified(const char *s) { return !s || !*s || CSharp_NativeNetUtil_IsAddressAny(s); }
EXPORT BOOL32 CSharp_NativeNetUtil_IsAddressLoopback(const char *s) {
  AddrPort a;
  int v = parse_ip(0, s, a.addr);
  static const uint8_t v6loopback[16] = { [15] = 1 };
  return (v == 4 && a.addr[12] == 127) || (v == 6 && memcmp(a.addr, v6loopback, 16) == 0);
}
EXPORT BOOL32 CSharp_NativeNetUtil_IsAddressPhysical(const char *s) {
  AddrPort a;
  return parse_ip(0, s, a.addr) && !is_any(&a) && !is_multi_or_broadcast(&a) && !CSharp_NativeNetUtil_IsAddressLoopback(s);
}
/* The machine's own addresses, from its interfaces. */
typedef struct { char **items; int count; } TextList;
EXPORT TextList *CSharp_NativeNetUtil_LocalIPAddresses_New(void) {
  TextList *list = calloc(1, sizeof(TextList));
  struct ifaddrs *all, *i;
  if (getifaddrs(&all) != 0) return list;
  for (i = all; i; i = i->ifa_next) {
    if (!i->ifa_addr || (i->ifa_addr->sa_family != AF_INET && i->ifa_addr->sa_family != AF_INET6)) continue;
    AddrPort a;
    addr_from_sockaddr(&a, i->ifa_addr);
    list->items = realloc(list->items, (list->count + 1) * sizeof(char *));
    list->items[list->count++] = CSharp_AddrPort_IPToString(&a);
  }
  freeifaddrs(all);
  return list;
}
EXPORT void CSharp_NativeNetUtil_LocalIPAddresses_Delete(TextList *list) {
  if (!list) return;
  for (int i = 0; i < list->count; i++) free(list->items[i]);
  free(list->items);
  free(list);
}
EXPORT int CSharp_NativeNetUtil_GetLocalIPAddresseCount(TextList *list) { REQUIRE(list, 0); return list->count; }
EXPORT char *CSharp_NativeNetUtil_GetLocalIPAddress(TextList *list, int i) {
  REQUIRE(list, NULL);
  if (i < 0 || i >= list->count) { swig_throw(SWIG_ARGUMENT_OUT_OF_RANGE, "index out of range", "index"); return NULL; }
  return dup_str(list->items[i]);
}

/* ---- ErrorInfo and NativeException ---- */

static const char *errorTexts[] = {
  "No error", "Unexpected error", "Already connected", "TCP connection failed", "Invalid session key",
  "Encryption failed", "Decryption failed", "Connecting to the server timed out", "Protocol version mismatch",
  "Invalid license", "The server denied the connection", "Reserved", "Disconnected by the remote host",
  "Disconnected by the local host", "Reserved", "Unknown address or port", "Reserved",
  "The server port could not listen", "Already exists", "Permission denied", "Bad session Guid",
  "Invalid credential", "Invalid hero name", "Reserved", "Reserved", "Reserved", "Unit test failed",
  "P2P UDP communication failed", "Reliable UDP failed", "Server UDP communication failed",
  "No P2P group relation", "Exception from a user function", "Requested by the user", "Invalid packet format",
  "Too large message detected", "Reserved", "Value does not exist", "Timed out", "Loaded data not found",
  "Send queue is heavy", "Heartbeat is too slow", "Compression failed", "Local socket creation failed",
  "No port available in the port pool", "Invalid port pool", "Invalid HostID", "Message overload",
  "Database access failed", "Out of memory", "Automatic connection recovery failed", "RMI not implemented",
};
static const char *error_text(int e) { return e >= 0 && e < (int)(sizeof errorTexts / sizeof *errorTexts) ? errorTexts[e] : "Unknown error"; }

ErrorInfo *error_new(int errorType, const char *comment) {
  ErrorInfo *e = calloc(1, sizeof *e);
  e->errorType = errorType;
  e->comment = dup_str(comment);
  e->source = dup_str("");
  return e;
}
void error_delete(ErrorInfo *e) { if (e) { free(e->comment); free(e->source); ba_free(&e->receivedMessage); free(e); } }
static void error_copy(ErrorInfo *dst, const ErrorInfo *src) {
  dst->errorType = src->errorType; dst->detailType = src->detailType; dst->remote = src->remote;
  set_str(&dst->comment, src->comment);
  set_str(&dst->source, src->source);
  ba_set(&dst->receivedMessage, src->receivedMessage.data, src->receivedMessage.count);
}

#define FIELD(T, Name, Type, field) \
  EXPORT void CSharp_##Name##_##field##_set(T *o, Type v) { o->field = v; } \
  EXPORT Type CSharp_##Name##_##field##_get(T *o) { return o->field; }
#define STR_FIELD(T, Name, field) \
  EXPORT void CSharp_##Name##_##field##_set(T *o, const char *v) { set_str(&o->field, v); } \
  EXPORT char *CSharp_##Name##_##field##_get(T *o) { return dup_str(o->field); }
/* An address or array field is copied in and handed out in place. */
#define COPY_FIELD(T, Name, Type, field) \
  EXPORT void CSharp_##Name##_##field##_set(T *o, Type *v) { if (v) o->field = *v; } \
  EXPORT Type *CSharp_##Name##_##field##_get(T *o) { return &o->field; }
#define NEW_DELETE(T, Name) \
  EXPORT T *CSharp_new_##Name(void) { return calloc(1, sizeof(T)); } \
  EXPORT void CSharp_delete_##Name(T *o) { free(o); }

EXPORT ErrorInfo *CSharp_new_ErrorInfo(void) { return error_new(ET_OK, ""); }
EXPORT void CSharp_delete_ErrorInfo(ErrorInfo *e) { error_delete(e); }
FIELD(ErrorInfo, ErrorInfo, int, errorType)
FIELD(ErrorInfo, ErrorInfo, int, detailType)
FIELD(ErrorInfo, ErrorInfo, int, remote)
STR_FIELD(ErrorInfo, ErrorInfo, comment)
STR_FIELD(ErrorInfo, ErrorInfo, source)
EXPORT ErrorInfo *CSharp_ErrorInfo_Clone(ErrorInfo *e) { ErrorInfo *c = error_new(ET_OK, ""); error_copy(c, e); return c; }
EXPORT void CSharp_ErrorInfo_CopyFromNative(ErrorInfo *e, ErrorInfo *src) { REQUIRE(src, ); error_copy(e, src); }
EXPORT uint8_t *CSharp_ErrorInfo_GetNativeReceivedMessage(ErrorInfo *e) { return e->receivedMessage.data; }
EXPORT int CSharp_ErrorInfo_GetNativeReceivedMessageLength(ErrorInfo *e) { return e->receivedMessage.count; }
EXPORT char *CSharp_ErrorInfo_TypeToString(int e) { return dup_str(error_text(e)); }
/* The stand-in has its texts in English only; every language gets them. */
EXPORT char *CSharp_ErrorInfo_TypeToStringByLangID(int e, int languageID) { (void)languageID; return CSharp_ErrorInfo_TypeToString(e); }
EXPORT char *CSharp_ErrorInfo_TypeToString_Kor(int e) { return CSharp_ErrorInfo_TypeToString(e); }
EXPORT char *CSharp_ErrorInfo_TypeToString_Eng(int e) { return CSharp_ErrorInfo_TypeToString(e); }
EXPORT char *CSharp_ErrorInfo_TypeToString_Chn(int e) { return CSharp_ErrorInfo_TypeToString(e); }
EXPORT char *CSharp_ErrorInfo_GetString(ErrorInfo *e) {
  size_t len = 200 + strlen(e->comment) + strlen(e->source);
  char *s = malloc(len);
  int n = snprintf(s, len, "%s", error_text(e->errorType));
  if (e->detailType != ET_OK) n += snprintf(s + n, len - n, ", detail: %s", error_text(e->detailType));
  if (e->remote != HOSTID_NONE) n += snprintf(s + n, len - n, ", remote: %d", e->remote);
  if (*e->comment) n += snprintf(s + n, len - n, ", comment: %s", e->comment);
  if (*e->source) snprintf(s + n, len - n, ", source: %s", e->source);
  return s;
}

enum { EXCEPTION_NONE, EXCEPTION_STRING, EXCEPTION_ERRORINFO = 5 };
typedef struct { int m_remote, m_exceptionType; char *m_userCallbackName, *what; } NativeExc;
static NativeExc *exception_new(int type, int remote, const char *what) {
  NativeExc *x = calloc(1, sizeof *x);
  x->m_exceptionType = type; x->m_remote = remote;
  x->m_userCallbackName = dup_str("");
  x->what = dup_str(what);
  return x;
}
EXPORT NativeExc *CSharp_new_NativeException__SWIG_0(void) { return exception_new(EXCEPTION_NONE, HOSTID_NONE, ""); }
EXPORT NativeExc *CSharp_new_NativeException__SWIG_1(const char *text) { return exception_new(EXCEPTION_STRING, HOSTID_NONE, text); }
/* A null ErrorInfo gives an empty exception of the ErrorInfo kind. */
EXPORT NativeExc *CSharp_new_NativeException__SWIG_2(ErrorInfo *e) {
  if (!e) return exception_new(EXCEPTION_ERRORINFO, HOSTID_NONE, "");
  char *text = CSharp_ErrorInfo_GetString(e);
  NativeExc *x = exception_new(EXCEPTION_ERRORINFO, e->remote, text);
  free(text);
  return x;
}
EXPORT NativeExc *CSharp_new_NativeException__SWIG_3(NativeExc *src) {
  REQUIRE(src, NULL);
  NativeExc *x = exception_new(src->m_exceptionType, src->m_remote, src->what);
  set_str(&x->m_userCallbackName, src->m_userCallbackName);
  return x;
}
EXPORT void CSharp_delete_NativeException(NativeExc *x) { if (x) { free(x->m_userCallbackName); free(x->what); free(x); } }
FIELD(NativeExc, NativeException, int, m_remote)
FIELD(NativeExc, NativeException, int, m_exceptionType)
STR_FIELD(NativeExc, NativeException, m_userCallbackName)
EXPORT char *CSharp_NativeException_what(NativeExc *x) { return dup_str(x->what); }

/* ---- plain records ---- */

NEW_DELETE(FrameMoveRes, FrameMoveResult)
FIELD(FrameMoveRes, FrameMoveResult, uint32_t, processedMessageCount)
FIELD(FrameMoveRes, FrameMoveResult, uint32_t, processedEventCount)

typedef struct { double recentFrameRate; } AppHint;
NEW_DELETE(AppHint, ApplicationHint)
FIELD(AppHint, ApplicationHint, double, recentFrameRate)

typedef struct { int connectCallCount, disconnectCallCount, connectionState, finalWorkerItemCount; int64_t currentTimeMs; int peerCount; } WorkerInfo;
NEW_DELETE(WorkerInfo, ClientWorkerInfo)
FIELD(WorkerInfo, ClientWorkerInfo, int, connectCallCount)
FIELD(WorkerInfo, ClientWorkerInfo, int, disconnectCallCount)
FIELD(WorkerInfo, ClientWorkerInfo, int, connectionState)
FIELD(WorkerInfo, ClientWorkerInfo, int, finalWorkerItemCount)
FIELD(WorkerInfo, ClientWorkerInfo, int64_t, currentTimeMs)
FIELD(WorkerInfo, ClientWorkerInfo, int, peerCount)

NEW_DELETE(ServerConnState, ServerConnectionState)
FIELD(ServerConnState, ServerConnectionState, BOOL32, realUdpEnabled)

NEW_DELETE(DirectP2P, DirectP2PInfo)
COPY_FIELD(DirectP2P, DirectP2PInfo, AddrPort, localUdpSocketAddr)
COPY_FIELD(DirectP2P, DirectP2PInfo, AddrPort, localToRemoteAddr)
COPY_FIELD(DirectP2P, DirectP2PInfo, AddrPort, remoteToLocalAddr)
EXPORT BOOL32 CSharp_DirectP2PInfo_HasBeenHolepunched(DirectP2P *d) { return CSharp_AddrPort_IsUnicastEndpoint(&d->localToRemoteAddr); }

NEW_DELETE(SockInfo, SocketInfo)
EXPORT uint32_t CSharp_SocketInfo_GetTCPSocket(SockInfo *s) { return s->tcpSocket; }
EXPORT uint32_t CSharp_SocketInfo_GetUDPSocket(SockInfo *s) { return s->udpSocket; }

NEW_DELETE(RemoteHostArgs, RemoteOfflineEventArgs)
FIELD(RemoteHostArgs, RemoteOfflineEventArgs, int, remoteHostID)
EXPORT void CSharp_RemoteOfflineEventArgs_CopyFromNative(RemoteHostArgs *a, RemoteHostArgs *src) { REQUIRE(src, ); *a = *src; }
NEW_DELETE(RemoteHostArgs, RemoteOnlineEventArgs)
FIELD(RemoteHostArgs, RemoteOnlineEventArgs, int, remoteHostID)
EXPORT void CSharp_RemoteOnlineEventArgs_CopyFromNative(RemoteHostArgs *a, RemoteHostArgs *src) { REQUIRE(src, ); *a = *src; }

#define RUDP_FIELDS(X) X(m_receivedFrameCount) X(m_receivedStreamCount) X(m_totalReceivedStreamLength) \
  X(m_totalAckFrameCount) X(m_senderWindowLength) X(m_senderWindowMaxLength) X(m_senderWindowWidth) \
  X(m_expectedFrameNumberToReceive) X(m_nextFrameNumberToSend) X(m_sendStreamCount) X(m_senderWindowDataFrameCount) \
  X(m_resendFrameCount) X(m_totalSendStreamLength) X(m_totalFirstSendCount) X(m_totalResendCount) \
  X(m_senderWindowLastFrame) X(m_totalReceiveDataCount) X(m_lastReceivedAckNumber)
#define RUDP_DECLARE(f) int f;
typedef struct { RUDP_FIELDS(RUDP_DECLARE) } RudpStats;
#define RUDP_ACCESSORS(f) FIELD(RudpStats, ReliableUdpHostStats, int, f)
NEW_DELETE(RudpStats, ReliableUdpHostStats)
RUDP_FIELDS(RUDP_ACCESSORS)

EXPORT DiscArgs *CSharp_new_DisconnectArgs(void) {
  DiscArgs *a = calloc(1, sizeof *a);
  a->gracefulDisconnectTimeoutMs = cfg_DefaultGracefulDisconnectTimeoutMs;
  a->disconnectSleepIntervalMs = 10;
  return a;
}
EXPORT void CSharp_delete_DisconnectArgs(DiscArgs *a) { if (a) { ba_free(&a->comment); free(a); } }
FIELD(DiscArgs, DisconnectArgs, int64_t, gracefulDisconnectTimeoutMs)
FIELD(DiscArgs, DisconnectArgs, uint32_t, disconnectSleepIntervalMs)
EXPORT ByteArr *CSharp_DisconnectArgs_GetNativeComment(DiscArgs *a) { return &a->comment; }

RmiCtx *rmictx_new(void) {
  RmiCtx *c = calloc(1, sizeof *c);
  c->priority = 3; /* MessagePriority_Medium */
  c->reliability = 1; /* MessageReliability_Reliable */
  c->enableLoopback = 1;
  c->allowRelaySend = 1;
  c->m_fragmentOnNeed = 1;
  return c;
}
EXPORT RmiCtx *CSharp_new_NativeRmiContext__SWIG_0(void) { return rmictx_new(); }
EXPORT RmiCtx *CSharp_new_NativeRmiContext__SWIG_2(int priority, int reliability, int maxCount) {
  RmiCtx *c = rmictx_new();
  c->priority = priority; c->reliability = reliability; c->unreliableS2CRoutedMulticastMaxCount = maxCount;
  return c;
}
EXPORT RmiCtx *CSharp_new_NativeRmiContext__SWIG_1(int priority, int reliability, int maxCount, int encryptMode) {
  RmiCtx *c = CSharp_new_NativeRmiContext__SWIG_2(priority, reliability, maxCount);
  c->encryptMode = encryptMode;
  return c;
}
EXPORT void CSharp_delete_NativeRmiContext(RmiCtx *c) { free(c); }
EXPORT RmiCtx *CSharp_NativeToRmiContext_New(void) { return rmictx_new(); }
EXPORT void CSharp_NativeToRmiContext_Delete(RmiCtx *c) { free(c); }
EXPORT void CSharp_RmiContext_SetHostTag(RmiCtx *c, int64_t v) { c->hostTag = v; }
EXPORT int64_t CSharp_RmiContext_GetHostTag(RmiCtx *c) { return c->hostTag; }
FIELD(RmiCtx, NativeRmiContext, BOOL32, relayed)
FIELD(RmiCtx, NativeRmiContext, int, sentFrom)
FIELD(RmiCtx, NativeRmiContext, int, unreliableS2CRoutedMulticastMaxCount)
FIELD(RmiCtx, NativeRmiContext, int, unreliableS2CRoutedMulticastMaxPingMs)
FIELD(RmiCtx, NativeRmiContext, int, maxDirectP2PMulticastCount)
FIELD(RmiCtx, NativeRmiContext, int64_t, uniqueID)
FIELD(RmiCtx, NativeRmiContext, int, priority)
FIELD(RmiCtx, NativeRmiContext, int, reliability)
FIELD(RmiCtx, NativeRmiContext, BOOL32, enableLoopback)
FIELD(RmiCtx, NativeRmiContext, BOOL32, enableP2PJitTrigger)
FIELD(RmiCtx, NativeRmiContext, BOOL32, allowRelaySend)
FIELD(RmiCtx, NativeRmiContext, double, forceRelayThresholdRatio)
FIELD(RmiCtx, NativeRmiContext, BOOL32, INTERNAL_USE_isProudNetSpecificRmi)
FIELD(RmiCtx, NativeRmiContext, BOOL32, m_fragmentOnNeed)
FIELD(RmiCtx, NativeRmiContext, int, encryptMode)
FIELD(RmiCtx, NativeRmiContext, int, compressMode)
FIELD(RmiCtx, NativeRmiContext, uint16_t, rmiID)

EXPORT RecvMsg *CSharp_new_NativeReceivedMessage(void) { return calloc(1, sizeof(RecvMsg)); }
EXPORT void CSharp_delete_NativeReceivedMessage(RecvMsg *m) { if (m) { ba_free(&m->buffer); free(m); } }
EXPORT void CSharp_NativeReceivedMessage_Clear(RecvMsg *m) { ba_free(&m->buffer); memset(m, 0, sizeof *m); }
EXPORT uint8_t *CSharp_NativeReceivedMessage_GetMsgBuffer(RecvMsg *m) { return m->buffer.data; }
EXPORT int CSharp_NativeReceivedMessage_GetMsgBufferLength(RecvMsg *m) { return m->buffer.count; }
EXPORT int CSharp_NativeReceivedMessage_GetMsgReadOffset(RecvMsg *m) { return m->readOffset; }
EXPORT AddrPort *CSharp_ReceivedMessage_GetRemoteAddress(RecvMsg *m) { return &m->remoteAddr_onlyUdp; }
FIELD(RecvMsg, NativeReceivedMessage, int, remoteHostID)
COPY_FIELD(RecvMsg, NativeReceivedMessage, AddrPort, remoteAddr_onlyUdp)
FIELD(RecvMsg, NativeReceivedMessage, BOOL32, relayed)
FIELD(RecvMsg, NativeReceivedMessage, int, messageID)
FIELD(RecvMsg, NativeReceivedMessage, BOOL32, hasMessageID)
FIELD(RecvMsg, NativeReceivedMessage, int, encryptMode)
FIELD(RecvMsg, NativeReceivedMessage, int, compressMode)

/* ---- stats and peer info ---- */

#define CORE_FIELDS(X) X(totalTcpReceiveCount) X(totalTcpReceiveBytes) X(totalTcpSendCount) X(totalTcpSendBytes) \
  X(totalUdpReceiveCount) X(totalUdpReceiveBytes) X(totalUdpSendCount) X(totalUdpSendBytes) \
  X(m_totalWebSocketReceiveCount) X(m_totalWebSocketReceiveBytes) X(m_totalWebSocketSendCount) X(m_totalWebSocketSendBytes)
#define CORE_ACCESSORS(f) FIELD(CoreStats, NetCoreStats, uint64_t, f)
CORE_FIELDS(CORE_ACCESSORS)
EXPORT void CSharp_delete_NetCoreStats(CoreStats *s) { free(s); }
EXPORT uint64_t CSharp_NetCoreStats_GetTotalReceiveBytes(CoreStats *s) { return s->totalTcpReceiveBytes + s->totalUdpReceiveBytes + s->m_totalWebSocketReceiveBytes; }
EXPORT uint64_t CSharp_NetCoreStats_GetTotalReceiveCount(CoreStats *s) { return s->totalTcpReceiveCount + s->totalUdpReceiveCount + s->m_totalWebSocketReceiveCount; }
EXPORT uint64_t CSharp_NetCoreStats_GetTotalSendBytes(CoreStats *s) { return s->totalTcpSendBytes + s->totalUdpSendBytes + s->m_totalWebSocketSendBytes; }
EXPORT uint64_t CSharp_NetCoreStats_GetTotalSendCount(CoreStats *s) { return s->totalTcpSendCount + s->totalUdpSendCount + s->m_totalWebSocketSendCount; }

NEW_DELETE(ClientStats, NetClientStats)
EXPORT CoreStats *CSharp_NetClientStats_SWIGUpcast(ClientStats *s) { return s ? &s->base : NULL; }
FIELD(ClientStats, NetClientStats, uint32_t, remotePeerCount)
FIELD(ClientStats, NetClientStats, BOOL32, serverUdpEnabled)
FIELD(ClientStats, NetClientStats, uint32_t, directP2PEnabledPeerCount)
FIELD(ClientStats, NetClientStats, uint32_t, m_sendQueueTotalBytes)
FIELD(ClientStats, NetClientStats, uint32_t, m_sendQueueTcpTotalBytes)
FIELD(ClientStats, NetClientStats, uint32_t, m_sendQueueUdpTotalBytes)

EXPORT PeerInfo *CSharp_new_NetPeerInfo(void) { return calloc(1, sizeof(PeerInfo)); }
EXPORT void CSharp_delete_NetPeerInfo(PeerInfo *p) { if (p) { free(p->joinedP2PGroups.data); free(p); } }
COPY_FIELD(PeerInfo, NetPeerInfo, AddrPort, udpAddrFromServer)
COPY_FIELD(PeerInfo, NetPeerInfo, AddrPort, udpAddrInternal)
FIELD(PeerInfo, NetPeerInfo, int, hostID)
FIELD(PeerInfo, NetPeerInfo, BOOL32, relayedP2P)
EXPORT void CSharp_NetPeerInfo_joinedP2PGroups_set(PeerInfo *p, IntArr *v) { if (v) ia_copy(&p->joinedP2PGroups, v); }
EXPORT IntArr *CSharp_NetPeerInfo_joinedP2PGroups_get(PeerInfo *p) { return &p->joinedP2PGroups; }
FIELD(PeerInfo, NetPeerInfo, BOOL32, isBehindNat)
FIELD(PeerInfo, NetPeerInfo, int, recentPingMs)
FIELD(PeerInfo, NetPeerInfo, int, sendQueuedAmountInBytes)
FIELD(PeerInfo, NetPeerInfo, double, directP2PPeerFrameRate)
FIELD(PeerInfo, NetPeerInfo, uint32_t, toRemotePeerSendUdpMessageTrialCount)
FIELD(PeerInfo, NetPeerInfo, uint32_t, toRemotePeerSendUdpMessageSuccessCount)
FIELD(PeerInfo, NetPeerInfo, int64_t, unreliableMessageReceiveSpeed)
FIELD(PeerInfo, NetPeerInfo, int64_t, m_udpSendDataTotalBytes)
EXPORT char *CSharp_NetPeerInfo_ToString(PeerInfo *p, BOOL32 atServer) {
  char s[128];
  snprintf(s, sizeof s, "%s %d: %s, %d groups, recent ping %d ms", atServer ? "client" : "peer", p->hostID,
           p->relayedP2P ? "relayed" : "direct", p->joinedP2PGroups.count, p->recentPingMs);
  return dup_str(s);
}

/* ---- NetConnectionParam ---- */

EXPORT ConnParam *CSharp_new_NetConnectionParam(void) {
  ConnParam *p = calloc(1, sizeof *p);
  p->serverIP = dup_str("");
  p->clientAddrAtServer = dup_str("");
  p->userWorkerThreadModel = 1; /* ThreadModel_SingleThreaded */
  p->netWorkerThreadModel = 1;
  p->timerCallbackParallelMaxCount = 1;
  return p;
}
EXPORT void CSharp_delete_NetConnectionParam(ConnParam *p) {
  if (!p) return;
  free(p->serverIP); free(p->clientAddrAtServer); free(p->localUdpPortPool.data); ba_free(&p->userData);
  free(p);
}
STR_FIELD(ConnParam, NetConnectionParam, serverIP)
FIELD(ConnParam, NetConnectionParam, uint16_t, serverPort)
EXPORT void CSharp_NetConnectionParam_localUdpPortPool_set(ConnParam *p, IntArr *v) { if (v) ia_copy(&p->localUdpPortPool, v); }
EXPORT IntArr *CSharp_NetConnectionParam_localUdpPortPool_get(ConnParam *p) { return &p->localUdpPortPool; }
COPY_FIELD(ConnParam, NetConnectionParam, PGuid, protocolVersion)
FIELD(ConnParam, NetConnectionParam, BOOL32, slowReliableP2P)
FIELD(ConnParam, NetConnectionParam, int, tunedNetworkerSendIntervalMs_TEST)
FIELD(ConnParam, NetConnectionParam, BOOL32, simplePacketMode)
STR_FIELD(ConnParam, NetConnectionParam, clientAddrAtServer)
FIELD(ConnParam, NetConnectionParam, BOOL32, enableAutoConnectionRecovery)
FIELD(ConnParam, NetConnectionParam, int, userWorkerThreadModel)
FIELD(ConnParam, NetConnectionParam, int, netWorkerThreadModel)
FIELD(ConnParam, NetConnectionParam, uint32_t, timerCallbackIntervalMs)
FIELD(ConnParam, NetConnectionParam, int, timerCallbackParallelMaxCount)
EXPORT ByteArr *CSharp_NetConnectionParam_GetNativeUserData(ConnParam *p) { return &p->userData; }
EXPORT void CSharp_NetConnectionParam_SetExternalUserWorkerThreadPool(ConnParam *p, ThreadPool *pool) { REQUIRE(pool, ); p->userWorkerPool = pool; }
EXPORT void CSharp_NetConnectionParam_SetExternalNetWorkerThreadPool(ConnParam *p, ThreadPool *pool) { REQUIRE(pool, ); p->netWorkerPool = pool; }

/* ---- NetClientConfig: process-wide settings ---- */

#define CONFIG(X) \
  X(int32_t, UdpIssueRecvLength, 51200) X(int32_t, UdpRecvBufferLength_Client, 819200) \
  X(int32_t, UdpRecvBufferLength_Server, 819200) X(int32_t, UdpRecvBufferLength_ServerStaticAssigned, 819200) \
  X(int32_t, TcpIssueRecvLength, 51200) X(int32_t, TcpRecvBufferLength, 819200) X(int32_t, TcpSendBufferLength, 819200) \
  X(int32_t, UdpSendBufferLength_Client, 819200) X(int32_t, UdpSendBufferLength_Server, 819200) \
  X(int32_t, UdpSendBufferLength_ServerStaticAssigned, 819200) X(BOOL32, EnableSocketTcpKeepAliveOption, 0) \
  X(int64_t, ReliableUdpHeartbeatIntervalMs_Real, 10) X(int64_t, ReliableUdpHeartbeatIntervalMs_ForDummyTest, 100) \
  X(int64_t, TcpSocketConnectTimeoutMs, 5000) X(int64_t, ClientConnectServerTimeoutTimeMs, 5000) \
  X(int64_t, DefaultConnectionTimeoutMs, 10000) X(int64_t, MinConnectionTimeoutMs, 1000) \
  X(int64_t, MaxConnectionTimeoutMs, 600000) X(uint32_t, WaitCompletionTimeoutMs, 10000) \
  X(uint32_t, HeartbeatIntervalMs, 30) X(uint32_t, GarbageCollectIntervalMs, 1000) \
  X(int64_t, ServerHolepunchIntervalMs, 3000) X(int64_t, UdpHolepunchIntervalMs, 3000) \
  X(int64_t, ServerUdpRepunchIntervalMs, 30000) X(int32_t, ServerUdpRepunchMaxTrialCount, 5) \
  X(int32_t, ServerUdpHolepunchMaxTrialCount, 5) X(int64_t, P2PHolepunchIntervalMs, 3000) \
  X(int32_t, P2PShotgunStartTurn, 3) X(int32_t, P2PHolepunchMaxTurnCount, 10) \
  X(int64_t, PurgeTooOldUnmatureClientTimeoutMs, 10000) X(int64_t, PurgeTooOldAddMemberAckTimeoutMs, 60000) \
  X(int64_t, DisposeGarbagedHostsTimeoutMs, 10000) X(int64_t, RemoveTooOldUdpSendPacketQueueTimeoutMs, 60000) \
  X(int64_t, AssembleFraggedPacketTimeoutMs, 10000) X(BOOL32, EnablePacketDefragWarning, 0) \
  X(int32_t, ShotgunTrialCount, 3) X(int32_t, ShotgunRange, 5) X(int64_t, UnreliablePingIntervalMs, 3000) \
  X(int64_t, ReliablePingIntervalMs, 1000) X(BOOL32, UseReportRealUdpCount, 0) \
  X(int64_t, ReportRealUdpCountIntervalMs, 10000) X(uint32_t, LanClientHeartbeatIntervalMs, 30) \
  X(int64_t, LanPeerConnectPeerTimeoutTimeMs, 5000) X(int64_t, PurgeTooOldJoiningTimeOutIntervalMs, 30000) \
  X(int64_t, RemoveLookaheadMessageTimeoutIntervalMs, 10000) X(int32_t, RecyclePairReuseTimeMs, 10000) \
  X(int64_t, GarbageTooOldRecyclableUdpSocketsIntervalMs, 10000) X(int32_t, ServerUdpSocketLatentCloseMs, 5000) \
  X(int64_t, TcpInDangerThresholdMs, 3000) X(int64_t, TcpUnstableDetectionWaitTimeMs, 3000) \
  X(int64_t, PauseUdpSendDurationOnTcpInDangerMs, 3000) X(int64_t, RecentAssemblyingPacketIDsClearIntervalMs, 60000) \
  X(int32_t, AutoConnectionRecoveryTimeoutTimeMs, 60000) X(int64_t, AutoConnectionRecoveryTimeoutMinTimeMs, 3000) \
  X(int32_t, EveryRemoteIssueSendOnNeedIntervalMs, 3) X(int32_t, DefaultNoPingTimeoutTimeMs, 10000) \
  X(int32_t, LagLinearProgrammingFactorPercent, 80) X(int32_t, StreamGrowBy, 64) X(int32_t, InternalNetVersion, 1) \
  X(int32_t, InternalLanVersion, 1) X(int32_t, MtuLength, 1300) X(int64_t, ElectSuperPeerIntervalMs, 3000) \
  X(int32_t, MessageMaxLength, 1048576) X(int64_t, DefaultGracefulDisconnectTimeoutMs, 2000) \
  X(int32_t, MaxS2CMulticastRouteCount, 4) X(int32_t, UnreliableS2CRoutedMulticastMaxPingDefaultMs, 100) \
  X(BOOL32, ForceCompressedRelayDestListOnly, 0) X(BOOL32, EnableSpeedHackDetectorByDefault, 0) \
  X(BOOL32, EnableMessagePriority, 1) X(int64_t, SpeedHackDetectorPingIntervalMs, 5000) \
  X(int32_t, DefaultMaxDirectP2PMulticastCount, 10) X(BOOL32, UpnpDetectNatDeviceByDefault, 0) \
  X(BOOL32, UpnpTcpAddPortMappingByDefault, 0) X(int64_t, MeasureClientSendSpeedIntervalMs, 3000) \
  X(int64_t, MeasureSendSpeedDurationMs, 1000) X(int32_t, DefaultDirectP2PStartCondition, 0) \
  X(BOOL32, CatchUnhandledException, 1) X(BOOL32, NetworkerThreadPriorityIsHigh, 0) \
  X(BOOL32, EnableAbortiveSocketClose, 0) X(BOOL32, EnableObjectPooling, 1) X(BOOL32, EnableSocketReuseAddress, 0) \
  X(int64_t, ReportLanP2PPeerPingIntervalMs, 1000) X(int64_t, ReportP2PPeerPingTestIntervalMs, 3000) \
  X(int64_t, ReportServerTimeAndPingIntervalMs, 3000) X(int64_t, LongIntervalMs, 3000) X(int64_t, MinSendSpeed, 10240) \
  X(int32_t, DefaultOverSendSuspectingThresholdInBytes, 102400) X(BOOL32, ForceUnsafeHeapToSafeHeap, 0) \
  X(BOOL32, EnableSendBrake, 0) X(int32_t, UdpCongestionControl_MinPacketLossPercent, 5) \
  X(int64_t, VizReconnectTryIntervalMs, 5000) X(int64_t, SuperPeerSelectionPremiumMs, 200) \
  X(int64_t, HostIDRecycleAllowTimeMs, 60000) X(int32_t, SendQueueHeavyWarningCapacity, 10485760) \
  X(int64_t, SendQueueHeavyWarningTimeMs, 10000) X(int64_t, SendQueueHeavyWarningCheckCoolTimeMs, 10000) \
  X(int64_t, UpdateNetClientStatCloneCoolTimeMs, 1000) X(BOOL32, EnableErrorReportToNettention, 0) \
  X(int64_t, ManagerGarbageFreeTimeMs, 1000) X(uint32_t, ManagerAverageElapsedTimeCollectCount, 10) \
  X(BOOL32, EnableStarvationWarning, 0) X(BOOL32, FraggingOnNeedByDefault, 1) X(BOOL32, CheckDeadLock, 0) \
  X(BOOL32, UseIsSameLanToLocalForMaxDirectP2PMulticast, 0) X(int32_t, TcpSendMaxAmount, 10485760) \
  X(BOOL32, ConcealDeadlockOnDisconnect, 0) X(int32_t, MessageOverloadWarningLimit, 1000) \
  X(int32_t, MessageOverloadWarningLimitTimeMs, 1000) X(int64_t, MessageOverloadTimerIntervalMs, 1000) \
  X(int64_t, LanRemotePeerHeartBeatTimerIntervalMs, 1000) X(int32_t, P2PFallbackTcpRelayResendTimeIntervalMs, 3000) \
  X(int32_t, CleanUpOldPacketIntervalMs, 10000) X(int32_t, NormalizePacketIntervalMs, 1000) \
  X(double, MessageRecovery_MessageIDAckIntervalMs, 100.0) X(BOOL32, ListenSocket_RetryOnInvalidArgError, 0) \
  X(BOOL32, AllowOutputDebugString, 0) X(BOOL32, DefensiveSendReadyListAdd, 0) X(BOOL32, DefensiveCustomValueEvent, 0) \
  X(BOOL32, EnablePeriodicDetectingTransitionNetwork, 0) X(BOOL32, EnableAutoConnectionRecoveryOnServer, 0)
#define CONFIG_ACCESSORS(Type, Name, Default) \
  Type cfg_##Name = Default; \
  EXPORT void CSharp_NetClientConfig_##Name##_set(Type v) { cfg_##Name = v; } \
  EXPORT Type CSharp_NetClientConfig_##Name##_get(void) { return cfg_##Name; }
CONFIG(CONFIG_ACCESSORS)

/* Read-only limits. */
EXPORT int CSharp_NetClientConfig_MessageMinLength_get(void) { return 0; }
EXPORT int CSharp_NetClientConfig_MaxConnectionCount_get(void) { return 60000; }
EXPORT int CSharp_NetClientConfig_OrdinaryHeavyS2CMulticastCount_get(void) { return 100; }
EXPORT BOOL32 CSharp_NetClientConfig_EnableTestSplitter_get(void) { return 0; }
EXPORT uint32_t CSharp_NetClientConfig_ClientListHashTableValue_get(void) { return 101; }
EXPORT int64_t CSharp_NetClientConfig_GetP2PHolepunchEndTimeMs(void) { return cfg_P2PHolepunchIntervalMs * cfg_P2PHolepunchMaxTurnCount; }
EXPORT int64_t CSharp_NetClientConfig_GetFallbackServerUdpToTcpTimeoutMs(void) { return cfg_DefaultNoPingTimeoutTimeMs; }
EXPORT int64_t CSharp_NetClientConfig_GetFallbackP2PUdpToTcpTimeoutMs(void) { return cfg_DefaultNoPingTimeoutTimeMs; }
EXPORT char *CSharp_NetClientConfig_GetVersion(void) { return dup_str("stand-in 1.0"); }
/* These checks have no caller to throw to (the wrappers read no pending exception): they report. */
EXPORT void CSharp_NetClientConfig_AssertTimeoutTimeAppropriate(int64_t ms) {
  if (ms < cfg_MinConnectionTimeoutMs || ms > cfg_MaxConnectionTimeoutMs) fprintf(stderr, "timeout %lld ms is out of range\n", (long long)ms);
}
EXPORT void CSharp_NetClientConfig_ThrowExceptionIfMessageLengthOutOfRange(int length) {
  if (length < 0 || length > cfg_MessageMaxLength) fprintf(stderr, "message length %d is out of range\n", length);
}
EXPORT void *CSharp_new_NetClientConfig(void) { return calloc(1, 1); }
EXPORT void CSharp_delete_NetClientConfig(void *c) { free(c); }

/* The stand-in reports errors only through events and exceptions, so there is no reaction to switch. */
EXPORT void CSharp_ChangeErrorReactionTypeToDebugOutputTypeWhenUnityEngine(void) {}
