// The terminal stand-in: not the real COM control or terminal, which cannot be had here.
// Built as libole32.so, it answers Mono's CoCreateInstance for BioBridgeSDKClass's class id and
// holds one simulated time-attendance terminal in memory for the life of the process, shared by
// every object it creates (see ../shared/standin.md). Each object keeps its own connection and
// its own connection point for _DBioBridgeSDKEvents.
#include <cstdint>
#include <cstdio>
#include <cstdlib>
#include <cstring>
#include <ctime>
#include <map>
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
static time_t disabledUntil = 0;          // DisableDeviceWithTimeout
static bool disabled = false;
static int commKey = 0;

static bool Disabled() { return disabled || time(nullptr) < disabledUntil; }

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
static short NotYet() { return -9; }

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
static short EnableDevice(Obj *o) { NEED_CONNECTION; disabled = false; disabledUntil = 0; return 0; }
static short DisableDevice(Obj *o) { NEED_CONNECTION; disabled = true; return 0; }
static int DisableDeviceWithTimeout(Obj *o, int seconds) { NEED_CONNECTION; disabledUntil = time(nullptr) + seconds; return 0; }
static short RestartDevice(Obj *o) { NEED_CONNECTION; disabled = false; disabledUntil = 0; return Disconnect(o); }
static short SetDeviceCommKey(Obj *o, int key) { NEED_CONNECTION; commKey = key; return 0; }
static short GetSDKVersion(Obj *, BSTR *v, int) { Out(v, "stand-in 1.0"); return 0; }
static short GetFirmwareVersion(Obj *o, BSTR *v) { NEED_CONNECTION; Out(v, "stand-in firmware 1.0"); return 0; }
static short GetPlatform(Obj *o, BSTR *v) { NEED_CONNECTION; Out(v, "stand-in"); return 0; }
static short GetEncodingCode(Obj *o, BSTR *v) { NEED_CONNECTION; Out(v, "UTF-8"); return 0; }
static short IsTFT(Obj *o) { NEED_CONNECTION; return 1; }

// The table: slots 0-2 IUnknown, 3-6 IDispatch, then _DBioBridgeSDK in declaration order.
// F: answered; W: not yet answered (-9).
#define F(m) (void *)m,
#define W(m) (void *)NotYet,
static void *table[] = {
    (void *)ObjQI, (void *)AddRef, (void *)Release, (void *)NotImpl, (void *)NotImpl, (void *)NotImpl, (void *)NotImpl,
    F(AboutBox) W(ReadUserFile) W(GetUserFileData) W(PutUserFileData) W(WriteUserFile) W(ReadTemplateFile)
    W(GetTemplateFileData) W(PutTemplateFileData) W(WriteTemplateFile) F(Connect_TCPIP) F(Connect_COMM) F(Disconnect)
    F(EnableDevice) F(DisableDevice) F(GetSDKVersion) F(GetFirmwareVersion) W(GetDeviceInfo) W(SetDeviceInfo)
    W(GetDeviceStatus) F(SetDeviceCommKey) W(GetDeviceTime) W(SetDeviceTime) W(SetDeviceTimeLocal) W(UnlockDoor)
    W(BackupData) W(RestoreData) W(GetUserInfo) W(SetUserInfo) W(GetUserTemplate) W(SetUserTemplate) W(ReadAllUserInfo)
    W(GetAllUserInfo) W(DeleteUserData) W(DeleteUserTemplate) W(GetUserGroup) W(SetUserGroup) W(GetUserTimezone)
    W(SetUserTimezone) W(GetGroupTimezone) W(SetGroupTimezone) W(GetTimezoneInfo) W(SetTimezoneInfo) W(GetUnlockGroup)
    W(SetUnlockGroup) W(ReadGeneralLog) W(GetGeneralLog) W(DeleteGeneralLog) W(ClearAllData) W(ClearAdministrator)
    W(ReadTCMSv2) W(GetTCMSv2) W(ConvertFPToOFIS) W(ConvertFPToFT) W(DecryptLog) W(GetUserVerType) W(SetUserVerType)
    W(GetSMS) W(SetSMS) W(SetUserSMS) W(DeleteSMS) W(DeleteUserSMS) W(ClearSMS) W(ClearUserSMS) W(GetUserFileDataCard)
    W(PutUserFileDataCard) W(SSR_ReadUserFile) W(SSR_GetUserFileDataCard) W(SSR_PutUserFileDataCard) W(SSR_WriteUserFile)
    W(SSR_GetGeneralLog) W(SSR_GetAllUserInfo) W(SSR_GetUserInfo) W(SSR_SetUserInfo) W(SSR_GetUserTemplate)
    W(SSR_SetUserTemplate) W(SSR_DeleteUserData) W(SSR_DeleteUserTemplate) W(SSR_SetUnLockGroup) W(SSR_GetUnlockGroup)
    W(SSR_SetGroupTZ) W(SSR_GetGroupTimeZone) W(SSR_SetHoliday) W(SSR_GetHoliday) W(SSR_SetUserSMS) W(SSR_DeleteUserSMS)
    W(SSR_GetWorkCode) W(SSR_SetWorkCode) W(SSR_DeleteWorkCode) W(SSR_ClearWorkCode) W(GetCardNo) W(SetCardNo)
    W(GetSleep) W(SetSleep) W(GetPowerOff) W(SetPowerOff) W(GetPowerOn) W(SetPowerOn) F(GetPlatform) W(UploadPicture)
    W(UploadUserPhoto) W(UploadTheme) W(DeletePicture) W(DeleteUserPhoto) W(DownloadPicture) W(DownloadUserPhoto)
    F(DisableDeviceWithTimeout) W(SetLastCount) W(ReadFinger10File) W(GetFinger10FileData) W(PutFinger10FileData)
    W(WriteFinger10File) W(GetSuccessPhotos) W(GetFailPhotos) W(GetSysOption) F(RestartDevice) W(GetUserFace)
    W(SetUserFace) W(DeleteUserFace) F(Connect_USB) W(ReadFaceFile) W(GetFaceFileData) W(PutFaceFileData)
    W(WriteFaceFile) W(SetSubnetMask) W(GetSubnetMask) W(SetGateway) W(GetGateway) W(SetDeviceID) W(GetDeviceID)
    W(SetAntipassback) W(GetAntipassback) W(SetAdminCardNumber) W(GetAdminCardNumber) W(TurnOffAlarm)
    W(SetGroupTimezoneVerify) W(GetGroupTimezoneVerify) W(BeginBatchUpdate) W(BatchUpdate) W(ReadErrorCard)
    W(GetErrorCardData) W(ClearErrorCard) F(IsTFT) F(GetEncodingCode) W(GetHostIp) W(SetEveryWeekTimeZone)
    W(GetEveryWeekTimeZone) W(SetHolidayParam) W(GetHolidayParam) W(DeleteHolidayParam) W(SetGroupHolidayValid)
    W(GetGroupHolidayValid)};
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
