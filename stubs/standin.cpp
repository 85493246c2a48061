// The terminal stand-in: not the real COM control or terminal, which cannot be had here.
// Built as libole32.so, it answers Mono's CoCreateInstance for BioBridgeSDKClass's class id and
// holds one simulated time-attendance terminal in memory for the life of the process, shared by
// every object it creates (see ../shared/standin.md). Each object keeps its own connection and
// its own connection point for _DBioBridgeSDKEvents.
#include <algorithm>
#include <chrono>
#include <arpa/inet.h>
#include <netdb.h>
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <ctime>
#include <fstream>
#include <functional>
#include <iterator>
#include <map>
#include <set>
#include <string>
#include <vector>

typedef char16_t *BSTR;
typedef const char16_t *CB;
typedef int32_t HRESULT;
typedef std::vector<std::string> Row;

// ---- text: BSTR (UTF-16, byte length before it) <-> UTF-8 ----
static std::string S(CB b) {
    std::string r;
    if (!b) return r;
    size_t n = ((const uint32_t *)b)[-1] / 2;
    for (size_t i = 0; i < n; i++) {
        uint32_t c = b[i];
        if (c >= 0xD800 && c < 0xDC00 && i + 1 < n && b[i + 1] >= 0xDC00 && b[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (b[++i] - 0xDC00);
        if (c < 0x80) r += (char)c;
        else if (c < 0x800) { r += (char)(0xC0 | c >> 6); r += (char)(0x80 | (c & 63)); }
        else if (c < 0x10000) { r += (char)(0xE0 | c >> 12); r += (char)(0x80 | (c >> 6 & 63)); r += (char)(0x80 | (c & 63)); }
        else { r += (char)(0xF0 | c >> 18); r += (char)(0x80 | (c >> 12 & 63)); r += (char)(0x80 | (c >> 6 & 63)); r += (char)(0x80 | (c & 63)); }
    }
    return r;
}

static BSTR B(const std::string &s) {
    std::u16string u;
    for (size_t i = 0; i < s.size();) {
        uint32_t c = (unsigned char)s[i++];
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more) c &= 0x3F >> more;
        while (more-- && i < s.size()) c = c << 6 | ((unsigned char)s[i++] & 63);
        if (c >= 0x10000) { c -= 0x10000; u += (char16_t)(0xD800 + (c >> 10)); u += (char16_t)(0xDC00 + (c & 0x3FF)); }
        else u += (char16_t)c;
    }
    uint32_t bytes = u.size() * 2;
    char *m = (char *)malloc(4 + bytes + 2);
    memcpy(m, &bytes, 4);
    memcpy(m + 4, u.data(), bytes);
    memset(m + 4 + bytes, 0, 2);
    return (BSTR)(m + 4);
}

// Length of a BSTR in UTF-16 units, as .NET's String.Length counts it.
static int Len(CB b) { return b ? ((const uint32_t *)b)[-1] / 2 : 0; }
static void Out(BSTR *p, const std::string &s) { *p = B(s); }
static std::string N(long v) { return std::to_string(v); }
static int I(const std::string &s) { return atoi(s.c_str()); }

// ---- the terminal ----
static std::map<std::string, Row> store;  // every kept thing, by a text key
static std::chrono::steady_clock::time_point disabledUntil;  // DisableDeviceWithTimeout
static bool disabled = false;
static int commKey = 0;

static Row *Find(const std::string &key) {
    auto it = store.find(key);
    return it == store.end() ? nullptr : &it->second;
}
// Calls f(key, row) for each entry whose key begins with prefix, in key order.
template <class F> static void Each(const std::string &prefix, F f) {
    for (auto it = store.lower_bound(prefix); it != store.end() && it->first.compare(0, prefix.size(), prefix) == 0; ++it) f(it->first, it->second);
}
static void ErasePrefix(const std::string &prefix) {
    store.erase(store.lower_bound(prefix), store.lower_bound(prefix + '\xff'));
}

// A field of a dump or an exchange file, escaped so that tabs and line ends stay inside it.
static std::string Escape(const std::string &s) {
    std::string r;
    for (char c : s) {
        if (c == '\\') r += "\\\\";
        else if (c == '\t') r += "\\t";
        else if (c == '\n') r += "\\n";
        else if (c == '\r') r += "\\r";
        else r += c;
    }
    return r;
}
static Row Split(const std::string &line) {
    Row row(1);
    for (size_t i = 0; i < line.size(); i++) {
        char c = line[i];
        if (c == '\t') { row.emplace_back(); continue; }
        if (c == '\\' && i + 1 < line.size()) {
            c = line[++i];
            c = c == 't' ? '\t' : c == 'n' ? '\n' : c == 'r' ? '\r' : c;
        }
        row.back() += c;
    }
    return row;
}
static std::string Join(const Row &row) {
    std::string r;
    for (size_t i = 0; i < row.size(); i++) r += (i ? "\t" : "") + Escape(row[i]);
    return r + "\n";
}
static bool ReadLines(const std::string &file, std::vector<Row> &rows) {
    rows.clear();
    std::ifstream in(file, std::ios::binary);
    if (!in) return false;
    for (std::string line; std::getline(in, line);) rows.push_back(Split(line));
    return true;
}
static bool WriteLines(const std::string &file, const std::vector<Row> &rows) {
    std::ofstream out(file, std::ios::binary | std::ios::trunc);
    for (const Row &row : rows) out << Join(row);
    return (bool)out;
}

// Users: "user/<EnrollNo>", their templates "template/<EnrollNo>/<EnrollId>", faces "face/<EnrollNo>".
enum { Name, Password, Privilege, Enabled, Group, Timezone, VerType, Card };
static bool batching = false;               // BeginBatchUpdate .. BatchUpdate
static std::vector<std::function<void()>> held;
static std::set<std::string> heldUsers;    // the users that the held writes add
static std::string cardForNextUser, cardOfUserReadLast;
static bool cardSet = false;
static std::vector<std::pair<std::string, Row>> users;  // ReadAllUserInfo's snapshot
static size_t nextUser = 0;

static void UserWrite(std::function<void()> write) {
    if (batching) held.push_back(write);
    else write();
}
static Row *User(const std::string &no) { return Find("user/" + no); }
// A user of the terminal, or one that the held batch adds.
static bool Known(const std::string &no) { return User(no) || heldUsers.count(no); }
static void EraseUser(const std::string &no) {
    store.erase("user/" + no);
    store.erase("face/" + no);
    ErasePrefix("template/" + no + "/");
    ErasePrefix("usersms/" + no + "/");
}

static bool Disabled() { return disabled || std::chrono::steady_clock::now() < disabledUntil; }

// The terminal's clock: this machine's local clock plus an offset that SetDeviceTime sets.
static time_t clockOffset = 0;
static struct tm Clock() {
    time_t now = time(nullptr) + clockOffset;
    struct tm t;
    localtime_r(&now, &t);
    return t;
}
static std::string Stamp(const struct tm &t, const char *format) {
    char text[32];
    strftime(text, sizeof text, format, &t);
    return text;
}

// Adds a row under "<prefix><number>", numbered after the last one there, so that rows keep their order.
static void Append(const std::string &prefix, const Row &row) {
    auto last = store.lower_bound(prefix + '\xff');
    long number = 1;
    if (last != store.begin() && (--last)->first.compare(0, prefix.size(), prefix) == 0) number = atol(last->first.c_str() + prefix.size()) + 1;
    char key[24];
    snprintf(key, sizeof key, "%010ld", number);
    store[prefix + key] = row;
}
static std::vector<Row> Rows(const std::string &prefix) {
    std::vector<Row> rows;
    Each(prefix, [&](const std::string &, Row &row) { rows.push_back(row); });
    return rows;
}

// ---- COM objects ----
static const uint8_t IID_IUnknown[16] = {0, 0, 0, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46};
static const uint8_t IID_IDispatch[16] = {0, 4, 2, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46};
static const uint8_t IID_SDK[16] = {0x69, 0x0F, 0x20, 0x76, 0x4D, 0x9D, 0x81, 0x48, 0xB7, 0x9A, 0x49, 0x94, 0xBD, 0xB3, 0xED, 0x91};
static const uint8_t CLSID_SDK[16] = {0x3D, 0x9C, 0xC6, 0xAD, 0x27, 0x38, 0x66, 0x4E, 0xB9, 0x27, 0x6A, 0xCD, 0xDC, 0xE1, 0x49, 0xDB};
static const uint8_t IID_Events[16] = {0x64, 0x15, 0x75, 0x3C, 0xFE, 0xE6, 0x70, 0x44, 0x93, 0xBB, 0x2A, 0x96, 0x9C, 0xFB, 0xB5, 0x24};
static const uint8_t IID_CPC[16] = {0x84, 0xB2, 0x96, 0xB1, 0xB4, 0xBA, 0x1A, 0x10, 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07};
static const uint8_t IID_CP[16] = {0x86, 0xB2, 0x96, 0xB1, 0xB4, 0xBA, 0x1A, 0x10, 0xB6, 0x9C, 0x00, 0xAA, 0x00, 0x34, 0x1D, 0x07};
static const HRESULT E_NOINTERFACE = (HRESULT)0x80004002, E_NOTIMPL = (HRESULT)0x80004001;
static const HRESULT CONNECT_E_NOCONNECTION = (HRESULT)0x80040200, REGDB_E_CLASSNOTREG = (HRESULT)0x80040154;

struct Obj;
struct Part { void **vt; Obj *o; };  // the connection point container, or the connection point
struct Obj {
    void **vt;
    Part container, point;
    std::map<uint32_t, void *> sinks;  // cookie -> the sink's _DBioBridgeSDKEvents
    bool connected = false;
    std::string model;
    int deviceNo = 0;
};
static std::vector<Obj *> objects;  // kept for the process: Release never frees them
static uint32_t nextCookie = 1;

static bool Is(const void *a, const uint8_t *b) { return memcmp(a, b, 16) == 0; }
static uint32_t AddRef(void *) { return 2; }
static uint32_t Release(void *) { return 1; }
static HRESULT NotImpl() { return E_NOTIMPL; }

// Calls slot 7 + the event's position on each sink of the object (copied: a handler may unadvise).
template <class... A> static void Raise(Obj *o, int slot, A... a) {
    std::map<uint32_t, void *> sinks = o->sinks;
    for (auto &s : sinks) ((void (*)(void *, A...))(*(void ***)s.second)[slot])(s.second, a...);
}
enum { EvConnect = 7, EvDisconnect, EvFinger, EvDoor, EvAlarm, EvAttTransactionEx };
// What happens at the terminal reaches every connected object.
template <class... A> static void RaiseAll(int slot, A... a) {
    for (Obj *o : objects)
        if (o->connected) Raise(o, slot, a...);
}

static HRESULT ObjQI(Obj *o, const uint8_t *iid, void **out) {
    if (Is(iid, IID_IUnknown) || Is(iid, IID_IDispatch) || Is(iid, IID_SDK)) *out = o;
    else if (Is(iid, IID_CPC)) *out = &o->container;
    else { *out = nullptr; return E_NOINTERFACE; }
    return 0;
}
static HRESULT ContainerQI(Part *p, const uint8_t *iid, void **out) {
    if (Is(iid, IID_CPC)) { *out = p; return 0; }
    return ObjQI(p->o, iid, out);
}
static HRESULT FindConnectionPoint(Part *p, const uint8_t *iid, void **out) {
    *out = Is(iid, IID_Events) ? &p->o->point : nullptr;
    return *out ? 0 : CONNECT_E_NOCONNECTION;
}
static HRESULT PointQI(Part *p, const uint8_t *iid, void **out) {
    if (Is(iid, IID_IUnknown) || Is(iid, IID_CP)) { *out = p; return 0; }
    *out = nullptr;
    return E_NOINTERFACE;
}
static HRESULT GetConnectionInterface(Part *, uint8_t *iid) { memcpy(iid, IID_Events, 16); return 0; }
static HRESULT GetConnectionPointContainer(Part *p, void **out) { *out = &p->o->container; return 0; }
static HRESULT Advise(Part *p, void *unk, uint32_t *cookie) {
    void *sink = nullptr;
    HRESULT hr = ((HRESULT(*)(void *, const uint8_t *, void **))(*(void ***)unk)[0])(unk, IID_Events, &sink);
    if (hr != 0) return hr;
    *cookie = nextCookie++;
    p->o->sinks[*cookie] = sink;
    return 0;
}
static HRESULT Unadvise(Part *p, uint32_t cookie) {
    auto it = p->o->sinks.find(cookie);
    if (it == p->o->sinks.end()) return CONNECT_E_NOCONNECTION;
    void *sink = it->second;
    p->o->sinks.erase(it);
    ((uint32_t(*)(void *))(*(void ***)sink)[2])(sink);
    return 0;
}
static void *containerTable[] = {(void *)ContainerQI, (void *)AddRef, (void *)Release, (void *)NotImpl, (void *)FindConnectionPoint};
static void *pointTable[] = {(void *)PointQI, (void *)AddRef, (void *)Release, (void *)GetConnectionInterface,
                             (void *)GetConnectionPointContainer, (void *)Advise, (void *)Unadvise, (void *)NotImpl};

// ---- members of _DBioBridgeSDK ----
#define NEED_CONNECTION if (!o->connected) return -1

static void AboutBox(Obj *) { puts("BioBridgeSDK terminal stand-in (stubs/standin.cpp): a simulated terminal in memory"); fflush(stdout); }

static short Connected(Obj *o, CB model, int deviceNo, int key) {
    if (key != commKey) return -4;
    o->connected = true;
    o->model = S(model);
    o->deviceNo = deviceNo;
    Raise(o, EvConnect);
    return 0;
}
static short Connect_TCPIP(Obj *o, CB model, int deviceNo, CB ip, int port, int key) {
    if (S(ip).empty() || port <= 0) return -3;
    return Connected(o, model, deviceNo, key);
}
static short Connect_COMM(Obj *o, CB model, int deviceNo, int, int, int key) { return Connected(o, model, deviceNo, key); }
static short Connect_USB(Obj *o, CB model, int deviceNo, int key) { return Connected(o, model, deviceNo, key); }
static short Disconnect(Obj *o) {
    NEED_CONNECTION;
    o->connected = false;
    Raise(o, EvDisconnect);
    return 0;
}
static short EnableDevice(Obj *o) { NEED_CONNECTION; disabled = false; disabledUntil = {}; return 0; }
static short DisableDevice(Obj *o) { NEED_CONNECTION; disabled = true; return 0; }
static int DisableDeviceWithTimeout(Obj *o, int seconds) { NEED_CONNECTION; disabledUntil = std::chrono::steady_clock::now() + std::chrono::seconds(seconds); return 0; }
static short RestartDevice(Obj *o) { NEED_CONNECTION; disabled = false; disabledUntil = {}; return Disconnect(o); }
static short SetDeviceCommKey(Obj *o, int key) { NEED_CONNECTION; commKey = key; return 0; }
static short GetSDKVersion(Obj *, BSTR *v, int) { Out(v, "stand-in 1.0"); return 0; }
static short GetFirmwareVersion(Obj *o, BSTR *v) { NEED_CONNECTION; Out(v, "stand-in firmware 1.0"); return 0; }
static short GetPlatform(Obj *o, BSTR *v) { NEED_CONNECTION; Out(v, "stand-in"); return 0; }
static short GetEncodingCode(Obj *o, BSTR *v) { NEED_CONNECTION; Out(v, "UTF-8"); return 0; }
static short IsTFT(Obj *o) { NEED_CONNECTION; return 1; }

// A plain store that gives back what was set (never set: -2).
static short Keep(Obj *o, const std::string &key, const Row &row) {
    NEED_CONNECTION;
    store[key] = row;
    return 0;
}
static short Take(Obj *o, const std::string &key, Row *row) {
    NEED_CONNECTION;
    Row *kept = Find(key);
    if (!kept) return -2;
    *row = *kept;
    return 0;
}

// ---- users ----
static short SetUser(Obj *o, const std::string &no, CB name, CB password, int privilege, short enabled) {
    NEED_CONNECTION;
    if (no.empty()) return -3;
    Row fields = {S(name), S(password), N(privilege), enabled ? "1" : "0"};
    bool withCard = cardSet;
    std::string card = cardForNextUser;
    cardSet = false;
    if (batching) heldUsers.insert(no);
    UserWrite([=] {
        Row &row = store["user/" + no];
        if (row.empty()) row = {"", "", "0", "1", "1", "", "0", ""};
        std::copy(fields.begin(), fields.end(), row.begin());
        if (withCard) row[Card] = card;
    });
    return 0;
}
// Hands out a user read by GetUserInfo or GetAllUserInfo, whose card GetCardNo then gives.
static short GiveUser(const Row &row, BSTR *name, BSTR *password, int *privilege, short *enabled) {
    Out(name, row[Name]);
    Out(password, row[Password]);
    *privilege = I(row[Privilege]);
    *enabled = row[Enabled] == "1" ? -1 : 0;
    cardOfUserReadLast = row[Card];
    return 0;
}
static short GetUser(Obj *o, const std::string &no, BSTR *name, BSTR *password, int *privilege, short *enabled) {
    NEED_CONNECTION;
    Row *row = User(no);
    return row ? GiveUser(*row, name, password, privilege, enabled) : -2;
}
static short SetUserInfo(Obj *o, int no, CB name, CB password, int privilege, short enabled) {
    return no > 0 ? SetUser(o, N(no), name, password, privilege, enabled) : o->connected ? -3 : -1;
}
static short SSR_SetUserInfo(Obj *o, CB no, CB name, CB password, int privilege, short enabled) {
    return SetUser(o, S(no), name, password, privilege, enabled);
}
static short GetUserInfo(Obj *o, int no, BSTR *name, BSTR *password, int *privilege, short *enabled) {
    return GetUser(o, N(no), name, password, privilege, enabled);
}
static short SSR_GetUserInfo(Obj *o, CB no, BSTR *name, BSTR *password, int *privilege, short *enabled) {
    return GetUser(o, S(no), name, password, privilege, enabled);
}
static short ReadAllUserInfo(Obj *o, int *size) {
    NEED_CONNECTION;
    users.clear();
    Each("user/", [](const std::string &key, Row &row) { users.emplace_back(key.substr(5), row); });
    nextUser = 0;
    *size = users.size();
    return 0;
}
static short NextUser(Obj *o, std::string *no, BSTR *name, BSTR *password, int *privilege, short *enabled) {
    NEED_CONNECTION;
    if (nextUser >= users.size()) return -2;
    auto &user = users[nextUser++];
    *no = user.first;
    return GiveUser(user.second, name, password, privilege, enabled);
}
static short GetAllUserInfo(Obj *o, int *no, BSTR *name, BSTR *password, int *privilege, short *enabled) {
    std::string text;
    short r = NextUser(o, &text, name, password, privilege, enabled);
    if (r == 0) *no = I(text);
    return r;
}
static short SSR_GetAllUserInfo(Obj *o, BSTR *no, BSTR *name, BSTR *password, int *privilege, short *enabled) {
    std::string text;
    short r = NextUser(o, &text, name, password, privilege, enabled);
    if (r == 0) Out(no, text);
    return r;
}
static short DeleteUser(Obj *o, const std::string &no) {
    NEED_CONNECTION;
    if (!Known(no)) return -2;
    UserWrite([=] { EraseUser(no); });
    return 0;
}
static short DeleteUserData(Obj *o, int no) { return DeleteUser(o, N(no)); }
static short SSR_DeleteUserData(Obj *o, CB no) { return DeleteUser(o, S(no)); }
static int SetCardNo(Obj *o, CB card) {
    NEED_CONNECTION;
    cardForNextUser = S(card);
    cardSet = true;
    return 0;
}
static int GetCardNo(Obj *o, BSTR *card) { NEED_CONNECTION; Out(card, cardOfUserReadLast); return 0; }

// One field of a known user.
static short GetField(Obj *o, int no, int field, std::string *value) {
    Row row;
    short r = Take(o, "user/" + N(no), &row);
    if (!r) *value = row[field];
    return r;
}
static short SetField(Obj *o, int no, int field, const std::string &value) {
    NEED_CONNECTION;
    if (!Known(N(no))) return -2;
    UserWrite([=] { if (Row *row = User(N(no))) (*row)[field] = value; });
    return 0;
}
static short GetUserGroup(Obj *o, int no, int *group) { std::string v; short r = GetField(o, no, Group, &v); if (!r) *group = I(v); return r; }
static short SetUserGroup(Obj *o, int no, int group) { return SetField(o, no, Group, N(group)); }
static short GetUserVerType(Obj *o, int no, int *type) { std::string v; short r = GetField(o, no, VerType, &v); if (!r) *type = I(v); return r; }
static short SetUserVerType(Obj *o, int no, int type) { return SetField(o, no, VerType, N(type)); }
static short GetUserTimezone(Obj *o, int no, BSTR *tz) { std::string v; short r = GetField(o, no, Timezone, &v); if (!r) Out(tz, v); return r; }
static short SetUserTimezone(Obj *o, int no, CB tz) { return SetField(o, no, Timezone, S(tz)); }

// Templates (EnrollId 0-9) and faces of a known user; a Get of one never set is -2.
static short UserData(Obj *o, const std::string &no, int id, std::string *key) {
    NEED_CONNECTION;
    if (id < 0 || id > 9) return -3;
    if (!Known(no)) return -2;
    if (key->empty()) *key = "template/" + no + "/" + N(id);
    return 0;
}
static short GetData(Obj *o, const std::string &no, int id, std::string key, BSTR *data) {
    short r = UserData(o, no, id, &key);
    if (r) return r;
    Row *row = Find(key);
    if (!row) return -2;
    Out(data, (*row)[0]);
    return 0;
}
static short SetData(Obj *o, const std::string &no, int id, std::string key, CB data) {
    short r = UserData(o, no, id, &key);
    if (r) return r;
    std::string value = S(data);
    UserWrite([=] { store[key] = {value}; });
    return 0;
}
static short DeleteData(Obj *o, const std::string &no, int id, std::string key) {
    short r = UserData(o, no, id, &key);
    if (r) return r;
    if (!Find(key)) return -2;
    UserWrite([=] { store.erase(key); });
    return 0;
}
static short GetUserTemplate(Obj *o, int no, int id, BSTR *data) { return GetData(o, N(no), id, "", data); }
static short SetUserTemplate(Obj *o, int no, int id, CB data) { return SetData(o, N(no), id, "", data); }
static short DeleteUserTemplate(Obj *o, int no, int id) { return DeleteData(o, N(no), id, ""); }
static short SSR_GetUserTemplate(Obj *o, CB no, int id, BSTR *data) { return GetData(o, S(no), id, "", data); }
static short SSR_SetUserTemplate(Obj *o, CB no, int id, CB data) { return SetData(o, S(no), id, "", data); }
static short SSR_DeleteUserTemplate(Obj *o, CB no, int id) { return DeleteData(o, S(no), id, ""); }
static short GetUserFace(Obj *o, CB no, BSTR *data) { return GetData(o, S(no), 0, "face/" + S(no), data); }
static short SetUserFace(Obj *o, CB no, CB data) { return SetData(o, S(no), 0, "face/" + S(no), data); }
static short DeleteUserFace(Obj *o, CB no) { return DeleteData(o, S(no), 0, "face/" + S(no)); }

static short ClearAdministrator(Obj *o) {
    NEED_CONNECTION;
    UserWrite([] { Each("user/", [](const std::string &, Row &row) { row[Privilege] = "0"; }); });
    return 0;
}
static short ClearAllData(Obj *o) {
    NEED_CONNECTION;
    for (const char *prefix : {"user/", "template/", "face/", "usersms/", "record/", "errorcard/", "photo/"}) ErasePrefix(prefix);
    return 0;
}
static short BeginBatchUpdate(Obj *o) {
    NEED_CONNECTION;
    batching = true;
    held.clear();
    heldUsers.clear();
    return 0;
}
static short BatchUpdate(Obj *o) {
    NEED_CONNECTION;
    if (!batching) return -2;
    batching = false;
    for (auto &write : held) write();
    held.clear();
    heldUsers.clear();
    return 0;
}
static short BackupData(Obj *o, CB file) {
    NEED_CONNECTION;
    std::vector<Row> rows;
    for (auto &entry : store) {
        rows.push_back(entry.second);
        rows.back().insert(rows.back().begin(), entry.first);
    }
    return WriteLines(S(file), rows) ? 0 : -2;
}
static short RestoreData(Obj *o, CB file) {
    NEED_CONNECTION;
    std::vector<Row> rows;
    if (!ReadLines(S(file), rows)) return -2;
    store.clear();
    for (Row &row : rows) store[row[0]] = Row(row.begin() + 1, row.end());
    return 0;
}

// ---- at the terminal: C functions for the tests and the example, playing the person there ----
// Records "record/<n>": EnrollNo, Year, Month, Day, Hour, Minute, Second, VerifyMode, InOutMode, WorkCode.
// Error cards "errorcard/<n>": CardNo, TimeStamp. Photos "photo/<n>": "success" or "fail", file name.
static int alarm = 0;  // the alarm type set at the terminal; 0 when none is set

extern "C" int standin_verify(const char *enrollNo, int verified, int verifyMode, int inOutMode, int workCode) {
    if (Disabled()) return -4;
    std::string no = enrollNo ? enrollNo : "";
    if (no.empty()) return -3;
    struct tm t = Clock();
    Row *user = User(no);
    bool valid = verified && user && (*user)[Enabled] == "1";
    if (valid) Append("record/", {no, N(t.tm_year + 1900), N(t.tm_mon + 1), N(t.tm_mday), N(t.tm_hour), N(t.tm_min), N(t.tm_sec), N(verifyMode), N(inOutMode), N(workCode)});
    Append("photo/", {valid ? "success" : "fail", Stamp(t, "%Y%m%d%H%M%S-") + no + ".jpg"});
    RaiseAll(EvFinger);
    BSTR text = B(no);
    RaiseAll(EvAttTransactionEx, text, valid ? 0 : 1, inOutMode, verifyMode, t.tm_year + 1900, t.tm_mon + 1, t.tm_mday, t.tm_hour, t.tm_min, t.tm_sec, workCode);
    free((char *)text - 4);
    return 0;
}

extern "C" int standin_card(int cardNo) {
    if (Disabled()) return -4;
    std::string holder;
    Each("user/", [&](const std::string &key, Row &row) {
        if (holder.empty() && !row[Card].empty() && atoll(row[Card].c_str()) == cardNo) holder = key.substr(5);
    });
    if (!holder.empty()) return standin_verify(holder.c_str(), 1, 2 /* by card */, 0, 0);
    Append("errorcard/", {N(cardNo), Stamp(Clock(), "%Y-%m-%d %H:%M:%S")});
    return -2;
}

extern "C" int standin_alarm(int alarmType, int enrollNo, int verified) {
    if (Disabled()) return -4;
    alarm = alarmType;
    RaiseAll(EvAlarm, alarmType, enrollNo, verified);
    return 0;
}

extern "C" int standin_door(int eventType) {
    if (Disabled()) return -4;
    RaiseAll(EvDoor, eventType);
    return 0;
}

// ---- records ----
static int lastCount = 0;
static std::vector<Row> records, errorCards;  // the snapshots that ReadGeneralLog and ReadErrorCard take
static size_t nextRecord = 0, nextErrorCard = 0;

static int SetLastCount(Obj *o, int count) { NEED_CONNECTION; lastCount = count; return 0; }
static short ReadGeneralLog(Obj *o, int *size) {
    NEED_CONNECTION;
    records = Rows("record/");
    records.erase(records.begin(), records.begin() + std::min<size_t>(std::max(lastCount, 0), records.size()));
    nextRecord = 0;
    *size = records.size();
    return 0;
}
static short NextRecord(Obj *o, std::string *no, int *year, int *month, int *day, int *hour, int *minute, int *second, int *verifyMode, int *inOutMode, int *workCode) {
    NEED_CONNECTION;
    if (nextRecord >= records.size()) return -2;
    Row &r = records[nextRecord++];
    *no = r[0];
    int *parts[] = {year, month, day, hour, minute, second, verifyMode, inOutMode, workCode};
    for (int i = 0; i < 9; i++) *parts[i] = I(r[i + 1]);
    return 0;
}
static short GetGeneralLog(Obj *o, int *no, int *year, int *month, int *day, int *hour, int *minute, int *second, int *verifyMode, int *inOutMode, int *workCode) {
    std::string text;
    short r = NextRecord(o, &text, year, month, day, hour, minute, second, verifyMode, inOutMode, workCode);
    if (r == 0) *no = I(text);
    return r;
}
static short SSR_GetGeneralLog(Obj *o, BSTR *no, int *year, int *month, int *day, int *hour, int *minute, int *second, int *verifyMode, int *inOutMode, int *workCode) {
    std::string text;
    short r = NextRecord(o, &text, year, month, day, hour, minute, second, verifyMode, inOutMode, workCode);
    if (r == 0) Out(no, text);
    return r;
}
static short DeleteGeneralLog(Obj *o) { NEED_CONNECTION; ErasePrefix("record/"); return 0; }
static short ReadErrorCard(Obj *o) { NEED_CONNECTION; errorCards = Rows("errorcard/"); nextErrorCard = 0; return 0; }
static short GetErrorCardData(Obj *o, int *card, BSTR *stamp) {
    NEED_CONNECTION;
    if (nextErrorCard >= errorCards.size()) return -2;
    Row &r = errorCards[nextErrorCard++];
    *card = I(r[0]);
    Out(stamp, r[1]);
    return 0;
}
static short ClearErrorCard(Obj *o) { NEED_CONNECTION; ErasePrefix("errorcard/"); return 0; }

// Writes the photos of one kind as blank files into the folder and gives their names.
static short Photos(Obj *o, const char *kind, CB folder, BSTR *names) {
    NEED_CONNECTION;
    std::string list;
    for (Row &r : Rows("photo/")) {
        if (r[0] != kind) continue;
        if (!std::ofstream(S(folder) + "/" + r[1])) return -2;
        list += (list.empty() ? "" : "\n") + r[1];
    }
    if (list.empty()) return -2;
    Out(names, list);
    return 0;
}
static short GetSuccessPhotos(Obj *o, CB folder, BSTR *names) { return Photos(o, "success", folder, names); }
static short GetFailPhotos(Obj *o, CB folder, BSTR *names) { return Photos(o, "fail", folder, names); }

static short GetDeviceStatus(Obj *o, int id, int *value) {
    NEED_CONNECTION;
    static const char *counted[] = {"user/", "user/", "template/", "face/", "record/", "errorcard/"};
    if (id < 1 || id > 6) return -3;
    *value = 0;
    Each(counted[id - 1], [&](const std::string &, Row &row) { *value += id != 2 || I(row[Privilege]) > 0; });
    return 0;
}
static short UnlockDoor(Obj *o, int delay) {
    NEED_CONNECTION;
    if (delay <= 0) return -3;
    RaiseAll(EvDoor, 1);
    return 0;
}
static short TurnOffAlarm(Obj *o) {
    NEED_CONNECTION;
    if (!alarm) return -2;
    alarm = 0;
    return 0;
}

// Whether the parts form a valid local date and time, which is then *when.
static bool ValidTime(int year, int month, int day, int hour, int minute, int second, time_t *when) {
    struct tm t = {};
    t.tm_year = year - 1900, t.tm_mon = month - 1, t.tm_mday = day, t.tm_hour = hour, t.tm_min = minute, t.tm_sec = second, t.tm_isdst = -1;
    *when = mktime(&t);  // normalizes parts out of range: they then differ from what was given
    return *when != -1 && t.tm_year == year - 1900 && t.tm_mon == month - 1 && t.tm_mday == day && t.tm_hour == hour && t.tm_min == minute && t.tm_sec == second;
}

// ---- terminal settings: "setting/<member's name>", each one text field ----
static short GetDeviceTime(Obj *o, int *year, int *month, int *day, int *hour, int *minute, int *second) {
    NEED_CONNECTION;
    struct tm t = Clock();
    *year = t.tm_year + 1900, *month = t.tm_mon + 1, *day = t.tm_mday, *hour = t.tm_hour, *minute = t.tm_min, *second = t.tm_sec;
    return 0;
}
static short SetDeviceTime(Obj *o, int year, int month, int day, int hour, int minute, int second) {
    NEED_CONNECTION;
    time_t when;
    if (!ValidTime(year, month, day, hour, minute, second, &when)) return -3;
    clockOffset = when - time(nullptr);
    return 0;
}
static short SetDeviceTimeLocal(Obj *o) { NEED_CONNECTION; clockOffset = 0; return 0; }

static short SetSetting(Obj *o, const std::string &name, const std::string &value) { return Keep(o, "setting/" + name, {value}); }
static short GetSetting(Obj *o, const std::string &name, std::string *value) {
    Row row;
    short r = Take(o, "setting/" + name, &row);
    if (!r) *value = row[0];
    return r;
}
static short GetTexts(Obj *o, const std::string &key, std::initializer_list<BSTR *> fields) {
    Row row;
    short r = Take(o, key, &row);
    int i = 0;
    if (!r) for (BSTR *field : fields) Out(field, row[i++]);
    return r;
}
static short GetInts(Obj *o, const std::string &key, std::initializer_list<int *> fields) {
    Row row;
    short r = Take(o, key, &row);
    int i = 0;
    if (!r) for (int *field : fields) *field = I(row[i++]);
    return r;
}
static short GetTextSetting(Obj *o, const std::string &name, BSTR *value) { return GetTexts(o, "setting/" + name, {value}); }
static short GetIntSetting(Obj *o, const std::string &name, int *value) { return GetInts(o, "setting/" + name, {value}); }
static short SetDeviceInfo(Obj *o, int id, int value) { return SetSetting(o, "DeviceInfo" + N(id), N(value)); }
static short GetDeviceInfo(Obj *o, int id, int *value) { return GetIntSetting(o, "DeviceInfo" + N(id), value); }
static short SetSubnetMask(Obj *o, CB value) { return SetSetting(o, "SubnetMask", S(value)); }
static short GetSubnetMask(Obj *o, BSTR *value) { return GetTextSetting(o, "SubnetMask", value); }
static short SetGateway(Obj *o, CB value) { return SetSetting(o, "Gateway", S(value)); }
static short GetGateway(Obj *o, BSTR *value) { return GetTextSetting(o, "Gateway", value); }
static short SetDeviceID(Obj *o, CB value) { return SetSetting(o, "DeviceID", S(value)); }
static short GetDeviceID(Obj *o, BSTR *value) { return GetTextSetting(o, "DeviceID", value); }
static short SetAntipassback(Obj *o, CB value) { return SetSetting(o, "Antipassback", S(value)); }
static short GetAntipassback(Obj *o, BSTR *value) { return GetTextSetting(o, "Antipassback", value); }
static short SetAdminCardNumber(Obj *o, int value) { return SetSetting(o, "AdminCardNumber", N(value)); }
static short GetAdminCardNumber(Obj *o, int *value) { return GetIntSetting(o, "AdminCardNumber", value); }
static short GetSysOption(Obj *o, CB option, BSTR *value) {
    NEED_CONNECTION;
    std::string name = S(option);
    if (name == "DeviceModel" || name == "DeviceNo") {
        Out(value, name == "DeviceModel" ? o->model : N(o->deviceNo));
        return 0;
    }
    return GetTextSetting(o, name, value);
}

// The power schedule: "HH:MM".
static int SetTimeSetting(Obj *o, const char *name, int hour, int minute) {
    NEED_CONNECTION;
    if (hour < 0 || hour > 23 || minute < 0 || minute > 59) return -3;
    char text[8];
    snprintf(text, sizeof text, "%02d:%02d", hour, minute);
    return SetSetting(o, name, text);
}
static int GetTimeSetting(Obj *o, const char *name, int *hour, int *minute) {
    std::string v;
    short r = GetSetting(o, name, &v);
    if (!r) sscanf(v.c_str(), "%d:%d", hour, minute);
    return r;
}
static int SetSleep(Obj *o, int hour, int minute) { return SetTimeSetting(o, "Sleep", hour, minute); }
static int GetSleep(Obj *o, int *hour, int *minute) { return GetTimeSetting(o, "Sleep", hour, minute); }
static int SetPowerOff(Obj *o, int hour, int minute) { return SetTimeSetting(o, "PowerOff", hour, minute); }
static int GetPowerOff(Obj *o, int *hour, int *minute) { return GetTimeSetting(o, "PowerOff", hour, minute); }
static int SetPowerOn(Obj *o, int hour, int minute) { return SetTimeSetting(o, "PowerOn", hour, minute); }
static int GetPowerOn(Obj *o, int *hour, int *minute) { return GetTimeSetting(o, "PowerOn", hour, minute); }

// Resolves with this machine's resolver; DnsServer is not contacted.
static short GetHostIp(Obj *, CB, CB host, BSTR *ip) {
    std::string name = S(host);
    if (name.empty()) return -3;
    addrinfo hints = {}, *found = nullptr;
    hints.ai_family = AF_INET;
    if (getaddrinfo(name.c_str(), nullptr, &hints, &found) != 0) return -2;
    char text[INET_ADDRSTRLEN];
    inet_ntop(AF_INET, &((sockaddr_in *)found->ai_addr)->sin_addr, text, sizeof text);
    freeaddrinfo(found);
    Out(ip, text);
    return 0;
}

// SMS "sms/<Id>": Tag, ValidMinutes, StartTime, Content; a user's link to one "usersms/<EnrollNo>/<Id>".
static short GetSMS(Obj *o, int id, int *tag, int *minutes, BSTR *start, BSTR *content) {
    Row row;
    short r = Take(o, "sms/" + N(id), &row);
    if (r) return r;
    *tag = I(row[0]), *minutes = I(row[1]);
    Out(start, row[2]);
    Out(content, row[3]);
    return 0;
}
static short SetSMS(Obj *o, int id, int tag, int minutes, CB start, CB content) { return Keep(o, "sms/" + N(id), {N(tag), N(minutes), S(start), S(content)}); }
static short DeleteSMS(Obj *o, int id) {
    NEED_CONNECTION;
    if (!store.erase("sms/" + N(id))) return -2;
    std::vector<std::string> links;
    Each("usersms/", [&](const std::string &key, Row &) { if (key.substr(key.rfind('/') + 1) == N(id)) links.push_back(key); });
    for (auto &key : links) store.erase(key);
    return 0;
}
static short ClearSMS(Obj *o) { NEED_CONNECTION; ErasePrefix("sms/"); ErasePrefix("usersms/"); return 0; }
static short ClearUserSMS(Obj *o) { NEED_CONNECTION; ErasePrefix("usersms/"); return 0; }
static short LinkSMS(Obj *o, const std::string &no, int id) {
    NEED_CONNECTION;
    if (!User(no) || !Find("sms/" + N(id))) return -2;
    store["usersms/" + no + "/" + N(id)] = {};
    return 0;
}
static short UnlinkSMS(Obj *o, const std::string &no, int id) {
    NEED_CONNECTION;
    return store.erase("usersms/" + no + "/" + N(id)) ? 0 : -2;
}
static short SetUserSMS(Obj *o, int no, int id) { return LinkSMS(o, N(no), id); }
static short SSR_SetUserSMS(Obj *o, CB no, int id) { return LinkSMS(o, S(no), id); }
static short DeleteUserSMS(Obj *o, int no, int id) { return UnlinkSMS(o, N(no), id); }
static short SSR_DeleteUserSMS(Obj *o, CB no, int id) { return UnlinkSMS(o, S(no), id); }

// Work codes "workcode/<WorkId>": WorkDesc.
static short SSR_SetWorkCode(Obj *o, int id, CB desc) { return Keep(o, "workcode/" + N(id), {S(desc)}); }
static short SSR_GetWorkCode(Obj *o, int id, BSTR *desc) { return GetTexts(o, "workcode/" + N(id), {desc}); }
static short SSR_DeleteWorkCode(Obj *o, int id) { NEED_CONNECTION; return store.erase("workcode/" + N(id)) ? 0 : -2; }
static short SSR_ClearWorkCode(Obj *o) { NEED_CONNECTION; ErasePrefix("workcode/"); return 0; }

// ---- access control: plain stores ----
static short SetGroupTimezone(Obj *o, int group, CB tz) { return Keep(o, "grouptimezone/" + N(group), {S(tz)}); }
static short GetGroupTimezone(Obj *o, int group, BSTR *tz) { return GetTexts(o, "grouptimezone/" + N(group), {tz}); }
static short SetTimezoneInfo(Obj *o, int id, CB info) { return Keep(o, "timezone/" + N(id), {S(info)}); }
static short GetTimezoneInfo(Obj *o, int id, BSTR *info) { return GetTexts(o, "timezone/" + N(id), {info}); }
static short SetUnlockGroup(Obj *o, CB groups) { return SetSetting(o, "UnlockGroup", S(groups)); }
static short GetUnlockGroup(Obj *o, BSTR *groups) { return GetTextSetting(o, "UnlockGroup", groups); }
static short SSR_SetUnLockGroup(Obj *o, int comb, int g1, int g2, int g3, int g4, int g5) { return Keep(o, "unlockgroup/" + N(comb), {N(g1), N(g2), N(g3), N(g4), N(g5)}); }
static short SSR_GetUnlockGroup(Obj *o, int comb, int *g1, int *g2, int *g3, int *g4, int *g5) { return GetInts(o, "unlockgroup/" + N(comb), {g1, g2, g3, g4, g5}); }
static short SSR_SetGroupTZ(Obj *o, int group, int tz1, int tz2, int tz3, int holiday, int type) { return Keep(o, "grouptz/" + N(group), {N(tz1), N(tz2), N(tz3), N(holiday), N(type)}); }
static short SSR_GetGroupTimeZone(Obj *o, int group, int *tz1, int *tz2, int *tz3, int *holiday, int *type) { return GetInts(o, "grouptz/" + N(group), {tz1, tz2, tz3, holiday, type}); }
static short SetGroupTimezoneVerify(Obj *o, int group, CB tz, CB style) { return Keep(o, "grouptimezoneverify/" + N(group), {S(tz), S(style)}); }
static short GetGroupTimezoneVerify(Obj *o, int group, BSTR *tz, BSTR *style) { return GetTexts(o, "grouptimezoneverify/" + N(group), {tz, style}); }
static short SetEveryWeekTimeZone(Obj *o, int week, CB tz, CB style) { return Keep(o, "weektimezone/" + N(week), {S(tz), S(style)}); }
static short GetEveryWeekTimeZone(Obj *o, int week, BSTR *tz, BSTR *style) { return GetTexts(o, "weektimezone/" + N(week), {tz, style}); }
static short SetGroupHolidayValid(Obj *o, int group, int valid) { return Keep(o, "groupholiday/" + N(group), {N(valid)}); }
static short GetGroupHolidayValid(Obj *o, int group, int *valid) { return GetInts(o, "groupholiday/" + N(group), {valid}); }

// Holidays "holiday/<HolidayId>": BeginMonth, BeginDay, EndMonth, EndDay, TimezoneId; both forms see the same one.
static bool ValidDayOfYear(int month, int day) {
    static const int days[] = {31, 29, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31};
    return month >= 1 && month <= 12 && day >= 1 && day <= days[month - 1];
}
static short SSR_SetHoliday(Obj *o, int id, int beginMonth, int beginDay, int endMonth, int endDay, int tz) {
    NEED_CONNECTION;
    if (!ValidDayOfYear(beginMonth, beginDay) || !ValidDayOfYear(endMonth, endDay)) return -3;
    return Keep(o, "holiday/" + N(id), {N(beginMonth), N(beginDay), N(endMonth), N(endDay), N(tz)});
}
static short SSR_GetHoliday(Obj *o, int id, int *beginMonth, int *beginDay, int *endMonth, int *endDay, int *tz) { return GetInts(o, "holiday/" + N(id), {beginMonth, beginDay, endMonth, endDay, tz}); }
static short SetHolidayParam(Obj *o, int id, int tz, int startMonth, int startDay, int endMonth, int endDay) { return SSR_SetHoliday(o, id, startMonth, startDay, endMonth, endDay, tz); }
static short GetHolidayParam(Obj *o, int id, int *tz, int *startMonth, int *startDay, int *endMonth, int *endDay) { return SSR_GetHoliday(o, id, startMonth, startDay, endMonth, endDay, tz); }
static short DeleteHolidayParam(Obj *o, int id) { NEED_CONNECTION; return store.erase("holiday/" + N(id)) ? 0 : -2; }

// ---- exchange files: UTF-8, a record a line, fields separated by tabs ----
// User file: EnrollNo, Name, Password, Privilege, TZgrp, TZstr, CardNo. Template and Finger10 files:
// EnrollNo, EnrollId, EnrollData. Face file: EnrollNo, FaceData.
struct Exchange {
    std::vector<Row> pending, loaded;  // what Put adds and Write writes; what Read loads and Get gives
    size_t next = 0;
};
static Exchange userFile, templateFile, finger10File, faceFile;

static short Write(Exchange &file, CB name) {
    if (!WriteLines(S(name), file.pending)) return -2;
    file.pending.clear();
    return 0;
}
static short Read(Exchange &file, CB name) {
    file.next = 0;
    return ReadLines(S(name), file.loaded) ? 0 : -2;
}
static Row *Next(Exchange &file, size_t fields) {
    if (file.next >= file.loaded.size()) return nullptr;
    Row *row = &file.loaded[file.next++];
    row->resize(fields);
    return row;
}

static short ReadUserFile(Obj *, CB name) { return Read(userFile, name); }
static short WriteUserFile(Obj *, CB name) { return Write(userFile, name); }
static short PutUserFileDataCard(Obj *, int no, CB name, CB password, int privilege, int tzGroup, CB tz, CB card, int) {
    userFile.pending.push_back({N(no), S(name), S(password), N(privilege), N(tzGroup), S(tz), S(card)});
    return 0;
}
static short PutUserFileData(Obj *o, int no, CB name, CB password, int privilege, int tzGroup, CB tz, int size) {
    return PutUserFileDataCard(o, no, name, password, privilege, tzGroup, tz, nullptr, size);
}
static short GetUserFileDataCard(Obj *, int *no, BSTR *name, BSTR *password, int *privilege, int *tzGroup, BSTR *tz, BSTR *card) {
    Row *row = Next(userFile, 7);
    if (!row) return -2;
    *no = I((*row)[0]), *privilege = I((*row)[3]), *tzGroup = I((*row)[4]);
    Out(name, (*row)[1]);
    Out(password, (*row)[2]);
    Out(tz, (*row)[5]);
    if (card) Out(card, (*row)[6]);
    return 0;
}
static short GetUserFileData(Obj *o, int *no, BSTR *name, BSTR *password, int *privilege, int *tzGroup, BSTR *tz) {
    return GetUserFileDataCard(o, no, name, password, privilege, tzGroup, tz, nullptr);
}
static auto &SSR_ReadUserFile = ReadUserFile;
static auto &SSR_WriteUserFile = WriteUserFile;
static auto &SSR_PutUserFileDataCard = PutUserFileDataCard;
static auto &SSR_GetUserFileDataCard = GetUserFileDataCard;

static short PutFingers(Exchange &file, int no, int id, CB data, int size) {
    if (size != Len(data)) return -3;
    file.pending.push_back({N(no), N(id), S(data)});
    return 0;
}
static short GetFingers(Exchange &file, int *no, int *id, BSTR *data) {
    Row *row = Next(file, 3);
    if (!row) return -2;
    *no = I((*row)[0]), *id = I((*row)[1]);
    Out(data, (*row)[2]);
    return 0;
}
static short ReadTemplateFile(Obj *, CB name) { return Read(templateFile, name); }
static short WriteTemplateFile(Obj *, CB name) { return Write(templateFile, name); }
static short PutTemplateFileData(Obj *, int no, int id, CB data, int size) { return PutFingers(templateFile, no, id, data, size); }
static short GetTemplateFileData(Obj *, int *no, int *id, BSTR *data) { return GetFingers(templateFile, no, id, data); }
static short ReadFinger10File(Obj *, CB name) { return Read(finger10File, name); }
static short WriteFinger10File(Obj *, CB name) { return Write(finger10File, name); }
static short PutFinger10FileData(Obj *, int no, int id, CB data, int size) { return PutFingers(finger10File, no, id, data, size); }
static short GetFinger10FileData(Obj *, int *no, int *id, BSTR *data) { return GetFingers(finger10File, no, id, data); }

static short ReadFaceFile(Obj *, CB name) { return Read(faceFile, name); }
static short WriteFaceFile(Obj *, CB name) { return Write(faceFile, name); }
static short PutFaceFileData(Obj *, int no, CB data, int size) {
    if (size != Len(data)) return -3;
    faceFile.pending.push_back({N(no), S(data)});
    return 0;
}
static short GetFaceFileData(Obj *, int *no, BSTR *data) {
    Row *row = Next(faceFile, 2);
    if (!row) return -2;
    *no = I((*row)[0]);
    Out(data, (*row)[1]);
    return 0;
}

// ---- pictures: "picture/<name>", "userphoto/<name>", "theme/<name>", each the file's bytes ----
static std::string BaseName(const std::string &path) { return path.substr(path.find_last_of('/') + 1); }
static short Upload(Obj *o, const char *kind, CB file) {
    NEED_CONNECTION;
    std::ifstream in(S(file), std::ios::binary);
    if (!in) return -2;
    store[kind + BaseName(S(file))] = {std::string(std::istreambuf_iterator<char>(in), {})};
    return 0;
}
static short DeletePictureOf(Obj *o, const char *kind, CB file) {
    NEED_CONNECTION;
    return store.erase(kind + BaseName(S(file))) ? 0 : -2;
}
static short Download(Obj *o, const char *kind, CB file, CB folder) {
    NEED_CONNECTION;
    Row *row = Find(kind + BaseName(S(file)));
    if (!row) return -2;
    std::ofstream out(S(folder) + "/" + BaseName(S(file)), std::ios::binary | std::ios::trunc);
    out << (*row)[0];
    return out ? 0 : -2;
}
static short UploadPicture(Obj *o, CB file) { return Upload(o, "picture/", file); }
static short DeletePicture(Obj *o, CB file) { return DeletePictureOf(o, "picture/", file); }
static short DownloadPicture(Obj *o, CB file, CB folder) { return Download(o, "picture/", file, folder); }
static short UploadUserPhoto(Obj *o, CB file) { return Upload(o, "userphoto/", file); }
static short DeleteUserPhoto(Obj *o, CB file) { return DeletePictureOf(o, "userphoto/", file); }
static short DownloadUserPhoto(Obj *o, CB file, CB folder) { return Download(o, "userphoto/", file, folder); }
static short UploadTheme(Obj *o, CB file) { return Upload(o, "theme/", file); }

// ---- what the stand-in only passes through ----
static int ConvertFPToOFIS(Obj *, CB data, BSTR *converted, int *size) {
    Out(converted, S(data));
    *size = Len(data);
    return 0;
}
static auto &ConvertFPToFT = ConvertFPToOFIS;
static int DecryptLog(Obj *, CB encrypted, BSTR *decrypted) { Out(decrypted, S(encrypted)); return 0; }

// The report: DirPath/report.txt, 22 tab-separated fields in GetTCMSv2's order, Date (the 7th) as yyyy-MM-dd.
static std::vector<Row> report;
static size_t nextReportRow = 0;
static bool ValidDate(const std::string &text) {
    int year, month, day, end = 0;
    time_t when;
    return text.size() == 10 && text[4] == '-' && text[7] == '-' && sscanf(text.c_str(), "%4d-%2d-%2d%n", &year, &month, &day, &end) == 3 && end == 10 &&
           ValidTime(year, month, day, 12, 0, 0, &when);
}
static short ReadTCMSv2(Obj *, CB folder, CB dateFrom, CB dateTo, int *size) {
    std::string from = S(dateFrom), to = S(dateTo);
    report.clear();
    if (!ValidDate(from) || !ValidDate(to)) return -3;
    std::vector<Row> rows;
    if (!ReadLines(S(folder) + "/report.txt", rows)) return -2;
    for (Row &row : rows) {
        row.resize(22);
        if (row[6] >= from && row[6] <= to) report.push_back(row);
    }
    nextReportRow = 0;
    *size = report.size();
    return 0;
}
static short GetTCMSv2(Obj *, BSTR *f0, BSTR *f1, BSTR *f2, BSTR *f3, BSTR *f4, BSTR *f5, BSTR *f6, BSTR *f7, BSTR *f8, BSTR *f9, BSTR *f10,
                       BSTR *f11, BSTR *f12, BSTR *f13, BSTR *f14, BSTR *f15, double *work, double *overtime, double *diffOt, double *shortTime,
                       BSTR *leaveType, BSTR *remark) {
    if (nextReportRow >= report.size()) return -2;
    Row &row = report[nextReportRow++];
    BSTR *texts[] = {f0, f1, f2, f3, f4, f5, f6, f7, f8, f9, f10, f11, f12, f13, f14, f15};
    for (int i = 0; i < 16; i++) Out(texts[i], row[i]);
    double *numbers[] = {work, overtime, diffOt, shortTime};
    for (int i = 0; i < 4; i++) *numbers[i] = strtod(row[16 + i].c_str(), nullptr);
    Out(leaveType, row[20]);
    Out(remark, row[21]);
    return 0;
}

// The table: slots 0-2 IUnknown, 3-6 IDispatch, then _DBioBridgeSDK in declaration order.
#define F(m) (void *)m,
static void *table[] = {
    (void *)ObjQI, (void *)AddRef, (void *)Release, (void *)NotImpl, (void *)NotImpl, (void *)NotImpl, (void *)NotImpl,
    F(AboutBox) F(ReadUserFile) F(GetUserFileData) F(PutUserFileData) F(WriteUserFile) F(ReadTemplateFile)
    F(GetTemplateFileData) F(PutTemplateFileData) F(WriteTemplateFile) F(Connect_TCPIP) F(Connect_COMM) F(Disconnect)
    F(EnableDevice) F(DisableDevice) F(GetSDKVersion) F(GetFirmwareVersion) F(GetDeviceInfo) F(SetDeviceInfo)
    F(GetDeviceStatus) F(SetDeviceCommKey) F(GetDeviceTime) F(SetDeviceTime) F(SetDeviceTimeLocal) F(UnlockDoor)
    F(BackupData) F(RestoreData) F(GetUserInfo) F(SetUserInfo) F(GetUserTemplate) F(SetUserTemplate) F(ReadAllUserInfo)
    F(GetAllUserInfo) F(DeleteUserData) F(DeleteUserTemplate) F(GetUserGroup) F(SetUserGroup) F(GetUserTimezone)
    F(SetUserTimezone) F(GetGroupTimezone) F(SetGroupTimezone) F(GetTimezoneInfo) F(SetTimezoneInfo) F(GetUnlockGroup)
    F(SetUnlockGroup) F(ReadGeneralLog) F(GetGeneralLog) F(DeleteGeneralLog) F(ClearAllData) F(ClearAdministrator)
    F(ReadTCMSv2) F(GetTCMSv2) F(ConvertFPToOFIS) F(ConvertFPToFT) F(DecryptLog) F(GetUserVerType) F(SetUserVerType)
    F(GetSMS) F(SetSMS) F(SetUserSMS) F(DeleteSMS) F(DeleteUserSMS) F(ClearSMS) F(ClearUserSMS) F(GetUserFileDataCard)
    F(PutUserFileDataCard) F(SSR_ReadUserFile) F(SSR_GetUserFileDataCard) F(SSR_PutUserFileDataCard) F(SSR_WriteUserFile)
    F(SSR_GetGeneralLog) F(SSR_GetAllUserInfo) F(SSR_GetUserInfo) F(SSR_SetUserInfo) F(SSR_GetUserTemplate)
    F(SSR_SetUserTemplate) F(SSR_DeleteUserData) F(SSR_DeleteUserTemplate) F(SSR_SetUnLockGroup) F(SSR_GetUnlockGroup)
    F(SSR_SetGroupTZ) F(SSR_GetGroupTimeZone) F(SSR_SetHoliday) F(SSR_GetHoliday) F(SSR_SetUserSMS) F(SSR_DeleteUserSMS)
    F(SSR_GetWorkCode) F(SSR_SetWorkCode) F(SSR_DeleteWorkCode) F(SSR_ClearWorkCode) F(GetCardNo) F(SetCardNo)
    F(GetSleep) F(SetSleep) F(GetPowerOff) F(SetPowerOff) F(GetPowerOn) F(SetPowerOn) F(GetPlatform) F(UploadPicture)
    F(UploadUserPhoto) F(UploadTheme) F(DeletePicture) F(DeleteUserPhoto) F(DownloadPicture) F(DownloadUserPhoto)
    F(DisableDeviceWithTimeout) F(SetLastCount) F(ReadFinger10File) F(GetFinger10FileData) F(PutFinger10FileData)
    F(WriteFinger10File) F(GetSuccessPhotos) F(GetFailPhotos) F(GetSysOption) F(RestartDevice) F(GetUserFace)
    F(SetUserFace) F(DeleteUserFace) F(Connect_USB) F(ReadFaceFile) F(GetFaceFileData) F(PutFaceFileData)
    F(WriteFaceFile) F(SetSubnetMask) F(GetSubnetMask) F(SetGateway) F(GetGateway) F(SetDeviceID) F(GetDeviceID)
    F(SetAntipassback) F(GetAntipassback) F(SetAdminCardNumber) F(GetAdminCardNumber) F(TurnOffAlarm)
    F(SetGroupTimezoneVerify) F(GetGroupTimezoneVerify) F(BeginBatchUpdate) F(BatchUpdate) F(ReadErrorCard)
    F(GetErrorCardData) F(ClearErrorCard) F(IsTFT) F(GetEncodingCode) F(GetHostIp) F(SetEveryWeekTimeZone)
    F(GetEveryWeekTimeZone) F(SetHolidayParam) F(GetHolidayParam) F(DeleteHolidayParam) F(SetGroupHolidayValid)
    F(GetGroupHolidayValid)};
static_assert(sizeof(table) / sizeof(table[0]) == 7 + 151, "one slot for each member of _DBioBridgeSDK");

extern "C" HRESULT CoCreateInstance(const uint8_t *clsid, void *, uint32_t, const uint8_t *iid, void **out) {
    *out = nullptr;
    if (!Is(clsid, CLSID_SDK)) return REGDB_E_CLASSNOTREG;
    Obj *o = new Obj();
    o->vt = table;
    o->container = {containerTable, o};
    o->point = {pointTable, o};
    objects.push_back(o);
    return ObjQI(o, iid, out);
}
