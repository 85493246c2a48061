/*
 * Declares a managed wrapper for a creatable COM control: constructing the class creates the COM
 * object registered under its Guid, and every member is an extern stub that the runtime routes to
 * the dispatch member with the matching DispId. No member has a managed body, so nothing is
 * computed or kept on the managed side; any state between calls lives in the COM object behind the
 * instance. Data crosses only through arguments: strings travel as BSTRs, ref parameters are sent
 * in and written back after the call, and results come back as raw short or int status values.
 * Events flow the other way, raised by the COM object through the source interface named on the
 * class.
 */
namespace BioBridgeSDKLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid makes `new BioBridgeSDKClass()` create the COM object by class id,
    /// so the component must be registered on the machine or construction throws a COMException.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached only
    /// through the interfaces listed after the colon. ComSourceInterfaces ties the events declared
    /// at the bottom to the outgoing event interface. The TypeLibType flags mark the coclass as
    /// creatable and as a control.
    /// </summary>
    [ComImport, Guid("ADC69C3D-3827-4E66-B927-6ACDDCE149DB"), ComSourceInterfaces(typeof(_DBioBridgeSDKEvents)), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class BioBridgeSDKClass : _DBioBridgeSDK, BioBridgeSDK, _DBioBridgeSDKEvents_Event
    {
        /// <summary>
        /// Negative dispatch ids are reserved for standard members, and -552 is the standard OLE
        /// control id for showing an about box. The return type is void, so this is the one method
        /// here that gives the caller no status value to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Every method here follows the same pattern: InternalCall with MethodCodeType.Runtime
        /// means there is no IL body, and the runtime performs the COM call. PreserveSig hands the
        /// native return value back unchanged instead of turning it into an exception, so a failure
        /// shows up only in the returned short and callers must test it. FileName is converted to a
        /// BSTR for the call; a null string goes across as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern short ReadUserFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// All six parameters are ref, so their current values are sent in and the COM side's
        /// values are copied back afterwards. Because no index or key is passed, which record comes
        /// back depends on state held inside the COM object. For each ref BSTR string, the
        /// marshaler builds a new managed string from what is returned, so the variable may point
        /// to a different string object after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern short GetUserFileData(ref int EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref int TZgrp, [MarshalAs(UnmanagedType.BStr)] ref string TZstr);
        /// <summary>
        /// Takes the same six fields that GetUserFileData returns, this time by value, plus
        /// UserSize, so values read with the getter can be passed straight back. UserSize is not
        /// derived from the other arguments here; whatever the caller passes is sent unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern short PutUserFileData(int EnrollNo, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, int TZgrp, [MarshalAs(UnmanagedType.BStr)] string TZstr, int UserSize);
        /// <summary>
        /// Only the file name crosses the boundary. Any reading or writing of the file happens
        /// inside the COM object, not in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern short WriteUserFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern short ReadTemplateFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// EnrollNo and EnrollId are both ref, so both come back filled in together with
        /// EnrollData. Neither one selects the record on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern short GetTemplateFileData(ref int EnrollNo, ref int EnrollId, [MarshalAs(UnmanagedType.BStr)] ref string EnrollData);
        /// <summary>
        /// The wrapper does not compute TemplateSize from EnrollData. For example, passing a
        /// 400-character EnrollData with TemplateSize 0 sends exactly those two values, with no
        /// check between them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern short PutTemplateFileData(int EnrollNo, int EnrollId, [MarshalAs(UnmanagedType.BStr)] string EnrollData, int TemplateSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern short WriteTemplateFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The address arrives as text and port, key and device number as plain ints. Nothing here
        /// parses or range-checks them, so a malformed address such as "1.2.3" reaches the COM
        /// object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern short Connect_TCPIP([MarshalAs(UnmanagedType.BStr)] string DeviceModel, int DeviceNo, [MarshalAs(UnmanagedType.BStr)] string IpAddress, int PortNo, int CommKey);
        /// <summary>
        /// CommPort and BaudRate are passed as raw ints, so any value, for example BaudRate 0, goes
        /// to the COM side without validation.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern short Connect_COMM([MarshalAs(UnmanagedType.BStr)] string DeviceModel, int DeviceNo, int CommPort, int BaudRate, int CommKey);
        /// <summary>
        /// Takes no arguments, so it acts on whatever connection state this instance's COM object
        /// holds. It cannot target a particular device.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern short Disconnect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern short EnableDevice();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern short DisableDevice();
        /// <summary>
        /// SDKVersion is ref, so the string the caller passes is also sent in and is replaced by
        /// the returned text. Base is an input int forwarded as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(18)]
        public virtual extern short GetSDKVersion([MarshalAs(UnmanagedType.BStr)] ref string SDKVersion, int Base);
        /// <summary>
        /// DispIds are matched by numeric value, so writing them in hex or decimal makes no
        /// difference: 0x13 is 19 and follows 18 above, and 0x17 below is 23. The ids are not
        /// contiguous, and each one must equal the member's id in the type library or the call
        /// reaches a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern short GetFirmwareVersion([MarshalAs(UnmanagedType.BStr)] ref string FirmwareVersion);
        /// <summary>
        /// InfoId chooses the value and InfoValue receives it. Because InfoValue is ref rather than
        /// out, the caller must assign it before the call, and that value is sent in as well.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern short GetDeviceInfo(int InfoId, ref int InfoValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern short SetDeviceInfo(int InfoId, int InfoValue);
        /// <summary>
        /// StatusValue follows the same ref in/out pattern as GetDeviceInfo. StatusId is the only
        /// selector.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern short GetDeviceStatus(int StatusId, ref int StatusValue);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        public virtual extern short SetDeviceCommKey(int CommKey);
        /// <summary>
        /// The time comes back as six separate ints. Building a DateTime from them with the
        /// six-argument constructor throws ArgumentOutOfRangeException for any part out of range,
        /// for example Month 0 or Day 31 in April.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        public virtual extern short GetDeviceTime(ref int Year, ref int Month, ref int Day, ref int Hour, ref int Minute, ref int Second);
        /// <summary>
        /// The six parts are sent as given, with no managed-side check that they form a real date,
        /// so Month 13 or Hour 25 reaches the COM object unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1c)]
        public virtual extern short SetDeviceTime(int Year, int Month, int Day, int Hour, int Minute, int Second);
        /// <summary>
        /// No time value is passed from managed code. Whatever time gets applied is obtained on the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        public virtual extern short SetDeviceTimeLocal();
        /// <summary>
        /// Delay is forwarded as a raw int; its unit is not fixed by anything in this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        public virtual extern short UnlockDoor(int Delay);
        /// <summary>
        /// Takes a file name only; the backup content never passes through managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22)]
        public virtual extern short BackupData([MarshalAs(UnmanagedType.BStr)] string DataFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        public virtual extern short RestoreData([MarshalAs(UnmanagedType.BStr)] string DataFile);
        /// <summary>
        /// EnrollNo here is a by-value key naming the user, while Name, Password, Privilege and
        /// Enabled are ref fields filled on return. Compare GetAllUserInfo, where EnrollNo is
        /// itself ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern short GetUserInfo(int EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref bool Enabled);
        /// <summary>
        /// Mirrors GetUserInfo with every field by value. The fields are not validated here, so an
        /// empty Name is sent as an empty BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25)]
        public virtual extern short SetUserInfo(int EnrollNo, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, bool Enabled);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x26)]
        public virtual extern short GetUserTemplate(int EnrollNo, int EnrollId, [MarshalAs(UnmanagedType.BStr)] ref string EnrollData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x27)]
        public virtual extern short SetUserTemplate(int EnrollNo, int EnrollId, [MarshalAs(UnmanagedType.BStr)] string EnrollData);
        /// <summary>
        /// UserSize is ref, so a count comes back through it alongside the short status.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        public virtual extern short ReadAllUserInfo(ref int UserSize);
        /// <summary>
        /// Unlike GetUserInfo, EnrollNo is ref here, so it is returned along with the other fields
        /// rather than only chosen by the caller. With no other selector, the record returned
        /// depends on COM-side state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        public virtual extern short GetAllUserInfo(ref int EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref bool Enabled);
        /// <summary>
        /// Removes by numeric enrollment number only; the string-keyed counterpart is
        /// SSR_DeleteUserData.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern short DeleteUserData(int EnrollNo);
        /// <summary>
        /// Needs both EnrollNo and EnrollId, so a single template of the user is addressed rather
        /// than all of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        public virtual extern short DeleteUserTemplate(int EnrollNo, int EnrollId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2c)]
        public virtual extern short GetUserGroup(int EnrollNo, ref int UserGroup);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2d)]
        public virtual extern short SetUserGroup(int EnrollNo, int UserGroup);
        /// <summary>
        /// Timezone is plain text in both directions, and its format is not parsed or checked on
        /// the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        public virtual extern short GetUserTimezone(int EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string Timezone);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2f)]
        public virtual extern short SetUserTimezone(int EnrollNo, [MarshalAs(UnmanagedType.BStr)] string Timezone);
        /// <summary>
        /// Same text-based pattern as the user-level calls, keyed by GroupId instead of EnrollNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x30)]
        public virtual extern short GetGroupTimezone(int GroupId, [MarshalAs(UnmanagedType.BStr)] ref string Timezone);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x31)]
        public virtual extern short SetGroupTimezone(int GroupId, [MarshalAs(UnmanagedType.BStr)] string Timezone);
        /// <summary>
        /// TimezoneInfo is returned as one string keyed by TimezoneId. Any structure inside it has
        /// to be split by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(50)]
        public virtual extern short GetTimezoneInfo(int TimezoneId, [MarshalAs(UnmanagedType.BStr)] ref string TimezoneInfo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x33)]
        public virtual extern short SetTimezoneInfo(int TimezoneId, [MarshalAs(UnmanagedType.BStr)] string TimezoneInfo);
        /// <summary>
        /// The whole unlock-group setting moves as a single string here, whereas SSR_GetUnlockGroup
        /// returns the same kind of data as five separate ints per combination.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x34)]
        public virtual extern short GetUnlockGroup([MarshalAs(UnmanagedType.BStr)] ref string UnlockGroup);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x35)]
        public virtual extern short SetUnlockGroup([MarshalAs(UnmanagedType.BStr)] string UnlockGroup);
        /// <summary>
        /// LogSize is ref, so a count comes back through it in addition to the status.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x36)]
        public virtual extern short ReadGeneralLog(ref int LogSize);
        /// <summary>
        /// Ten ref ints and no key, so which log entry is returned depends on COM-side state. The
        /// date and time come back split into six ints, just as GetDeviceTime returns them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x37)]
        public virtual extern short GetGeneralLog(ref int EnrollNo, ref int Year, ref int Month, ref int Day, ref int Hour, ref int Minute, ref int Second, ref int VerifyMode, ref int InOutMode, ref int WorkCode);
        /// <summary>
        /// Takes no arguments, so nothing passed from managed code limits which entries are
        /// affected.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x38)]
        public virtual extern short DeleteGeneralLog();
        /// <summary>
        /// Also parameterless; its scope is decided entirely on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x39)]
        public virtual extern short ClearAllData();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3a)]
        public virtual extern short ClearAdministrator();
        /// <summary>
        /// The date range is passed as two strings, not DateTime values, so their format must match
        /// what the COM object expects and is not checked here. RecordSize comes back by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3e)]
        public virtual extern short ReadTCMSv2([MarshalAs(UnmanagedType.BStr)] string DirPath, [MarshalAs(UnmanagedType.BStr)] string DateFrom, [MarshalAs(UnmanagedType.BStr)] string DateTo, ref int RecordSize);
        /// <summary>
        /// Returns one record through 22 ref parameters: 18 BSTR strings and 4 doubles. Every
        /// string is rebuilt as a new managed string on return, and the four doubles come back as
        /// raw numbers with no unit fixed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x3f)]
        public virtual extern short GetTCMSv2([MarshalAs(UnmanagedType.BStr)] ref string EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string EmpName, [MarshalAs(UnmanagedType.BStr)] ref string EmpNo, [MarshalAs(UnmanagedType.BStr)] ref string Dept, [MarshalAs(UnmanagedType.BStr)] ref string Section, [MarshalAs(UnmanagedType.BStr)] ref string GrpCode, [MarshalAs(UnmanagedType.BStr)] ref string Date, [MarshalAs(UnmanagedType.BStr)] ref string DayType, [MarshalAs(UnmanagedType.BStr)] ref string ScheCode, [MarshalAs(UnmanagedType.BStr)] ref string ShiftNo, [MarshalAs(UnmanagedType.BStr)] ref string In, [MarshalAs(UnmanagedType.BStr)] ref string Break, [MarshalAs(UnmanagedType.BStr)] ref string Resume, [MarshalAs(UnmanagedType.BStr)] ref string Out, [MarshalAs(UnmanagedType.BStr)] ref string Ot, [MarshalAs(UnmanagedType.BStr)] ref string Done, ref double Work, ref double Overtime, ref double DiffOt, ref double Short, [MarshalAs(UnmanagedType.BStr)] ref string LeaveType, [MarshalAs(UnmanagedType.BStr)] ref string Remark);
        /// <summary>
        /// Returns int rather than short, unlike most methods here. EnrollData1 is input only,
        /// while EnrollData2 and EnrollSize are ref and carry the converted result back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(70)]
        public virtual extern int ConvertFPToOFIS([MarshalAs(UnmanagedType.BStr)] string EnrollData1, [MarshalAs(UnmanagedType.BStr)] ref string EnrollData2, ref int EnrollSize);
        /// <summary>
        /// Same shape as ConvertFPToOFIS: one input string in, converted string and size back by
        /// ref, with an int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x47)]
        public virtual extern int ConvertFPToFT([MarshalAs(UnmanagedType.BStr)] string EnrollData1, [MarshalAs(UnmanagedType.BStr)] ref string EnrollData2, ref int EnrollSize);
        /// <summary>
        /// Encrypted goes in by value and Decrypted comes back by ref. The int result is returned
        /// raw like all the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x48)]
        public virtual extern int DecryptLog([MarshalAs(UnmanagedType.BStr)] string Encrypted, [MarshalAs(UnmanagedType.BStr)] ref string Decrypted);
        /// <summary>
        /// VerType is a ref int keyed by EnrollNo; its values are plain ints with no enum to
        /// constrain them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x49)]
        public virtual extern short GetUserVerType(int EnrollNo, ref int VerType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4a)]
        public virtual extern short SetUserVerType(int EnrollNo, int VerType);
        /// <summary>
        /// Id selects the entry, and the remaining four parameters come back by ref. StartTime is
        /// text, not a DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4b)]
        public virtual extern short GetSMS(int Id, ref int Tag, ref int ValidMinutes, [MarshalAs(UnmanagedType.BStr)] ref string StartTime, [MarshalAs(UnmanagedType.BStr)] ref string Content);
        /// <summary>
        /// Mirrors GetSMS with every field by value. ValidMinutes and StartTime are forwarded
        /// without checks.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4c)]
        public virtual extern short SetSMS(int Id, int Tag, int ValidMinutes, [MarshalAs(UnmanagedType.BStr)] string StartTime, [MarshalAs(UnmanagedType.BStr)] string Content);
        /// <summary>
        /// Links a message Id to a numeric EnrollNo; SSR_SetUserSMS does the same with a string
        /// enrollment number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4d)]
        public virtual extern short SetUserSMS(int EnrollNo, int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4e)]
        public virtual extern short DeleteSMS(int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x4f)]
        public virtual extern short DeleteUserSMS(int EnrollNo, int Id);
        /// <summary>
        /// No arguments, so the scope of the clear is set only by the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(80)]
        public virtual extern short ClearSMS();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x51)]
        public virtual extern short ClearUserSMS();
        /// <summary>
        /// Same fields as GetUserFileData plus CardNo, which is a string rather than an int, so
        /// leading zeros such as "00123" survive the round trip.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x52)]
        public virtual extern short GetUserFileDataCard(ref int EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref int TZgrp, [MarshalAs(UnmanagedType.BStr)] ref string TZstr, [MarshalAs(UnmanagedType.BStr)] ref string CardNo);
        /// <summary>
        /// Same as PutUserFileData with the extra CardNo string inserted before UserSize, so
        /// arguments passed by position must follow that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x53)]
        public virtual extern short PutUserFileDataCard(int EnrollNo, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, int TZgrp, [MarshalAs(UnmanagedType.BStr)] string TZstr, [MarshalAs(UnmanagedType.BStr)] string CardNo, int UserSize);
        /// <summary>
        /// The SSR-prefixed family mirrors earlier methods, but where an enrollment number appears
        /// it is a BSTR string rather than an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x54)]
        public virtual extern short SSR_ReadUserFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Unlike SSR_GetUserInfo below, EnrollNo is still an int in this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x55)]
        public virtual extern short SSR_GetUserFileDataCard(ref int EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref int TZgrp, [MarshalAs(UnmanagedType.BStr)] ref string TZstr, [MarshalAs(UnmanagedType.BStr)] ref string CardNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x56)]
        public virtual extern short SSR_PutUserFileDataCard(int EnrollNo, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, int TZgrp, [MarshalAs(UnmanagedType.BStr)] string TZstr, [MarshalAs(UnmanagedType.BStr)] string CardNo, int UserSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x57)]
        public virtual extern short SSR_WriteUserFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Identical to GetGeneralLog except that EnrollNo is a ref string. An id such as "007"
        /// therefore comes back as written instead of as the int 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x58)]
        public virtual extern short SSR_GetGeneralLog([MarshalAs(UnmanagedType.BStr)] ref string EnrollNo, ref int Year, ref int Month, ref int Day, ref int Hour, ref int Minute, ref int Second, ref int VerifyMode, ref int InOutMode, ref int WorkCode);
        /// <summary>
        /// Like GetAllUserInfo but with a string EnrollNo. It is ref, so the id of the returned
        /// record comes back through it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x59)]
        public virtual extern short SSR_GetAllUserInfo([MarshalAs(UnmanagedType.BStr)] ref string EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref bool Enabled);
        /// <summary>
        /// EnrollNo is a by-value string key here, so "12" and "012" are different arguments even
        /// though both would be the int 12.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(90)]
        public virtual extern short SSR_GetUserInfo([MarshalAs(UnmanagedType.BStr)] string EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string Name, [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref bool Enabled);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5b)]
        public virtual extern short SSR_SetUserInfo([MarshalAs(UnmanagedType.BStr)] string EnrollNo, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, bool Enabled);
        /// <summary>
        /// Keyed by string EnrollNo plus int EnrollId; the template comes back through the ref
        /// EnrollData string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5c)]
        public virtual extern short SSR_GetUserTemplate([MarshalAs(UnmanagedType.BStr)] string EnrollNo, int EnrollId, [MarshalAs(UnmanagedType.BStr)] ref string EnrollData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5d)]
        public virtual extern short SSR_SetUserTemplate([MarshalAs(UnmanagedType.BStr)] string EnrollNo, int EnrollId, [MarshalAs(UnmanagedType.BStr)] string EnrollData);
        /// <summary>
        /// String-keyed counterpart of DeleteUserData. The key is sent exactly as written, with no
        /// trimming or normalising.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5e)]
        public virtual extern short SSR_DeleteUserData([MarshalAs(UnmanagedType.BStr)] string EnrollNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x5f)]
        public virtual extern short SSR_DeleteUserTemplate([MarshalAs(UnmanagedType.BStr)] string EnrollNo, int EnrollId);
        /// <summary>
        /// Writes five group numbers for one combination, CombNo. The method name spells "UnLock"
        /// with a capital L, while its getter below uses "Unlock".
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60)]
        public virtual extern short SSR_SetUnLockGroup(int CombNo, int Group1, int Group2, int Group3, int Group4, int Group5);
        /// <summary>
        /// Returns the five groups for CombNo through five ref ints. It takes the same shape as
        /// SSR_SetUnLockGroup, so the values can be passed back unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x61)]
        public virtual extern short SSR_GetUnlockGroup(int CombNo, ref int Group1, ref int Group2, ref int Group3, ref int Group4, ref int Group5);
        /// <summary>
        /// Takes three timezone ids plus ValidHoliday and VerType for one group. Its getter is
        /// named SSR_GetGroupTimeZone, not SSR_GetGroupTZ.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x62)]
        public virtual extern short SSR_SetGroupTZ(int GroupNo, int TZ1, int TZ2, int TZ3, int ValidHoliday, int VerType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x63)]
        public virtual extern short SSR_GetGroupTimeZone(int GroupId, ref int TZ1, ref int TZ2, ref int TZ3, ref int ValidHoliday, ref int VerType);
        /// <summary>
        /// Holiday range given as separate month and day ints with no year, plus a TZgrp id; none
        /// of them are validated here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(100)]
        public virtual extern short SSR_SetHoliday(int HolidayId, int BeginMonth, int BeginDay, int EndMonth, int EndDay, int TZgrp);
        /// <summary>
        /// Returns the same five values SSR_SetHoliday takes, through ref ints keyed by HolidayId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x65)]
        public virtual extern short SSR_GetHoliday(int HolidayId, ref int BeginMonth, ref int BeginDay, ref int EndMonth, ref int EndDay, ref int TZgrp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x66)]
        public virtual extern short SSR_SetUserSMS([MarshalAs(UnmanagedType.BStr)] string EnrollNo, int Id);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x67)]
        public virtual extern short SSR_DeleteUserSMS([MarshalAs(UnmanagedType.BStr)] string EnrollNo, int Id);
        /// <summary>
        /// WorkDesc is returned as text keyed by WorkId, and it can be written back with
        /// SSR_SetWorkCode.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68)]
        public virtual extern short SSR_GetWorkCode(int WorkId, [MarshalAs(UnmanagedType.BStr)] ref string WorkDesc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x69)]
        public virtual extern short SSR_SetWorkCode(int WorkId, [MarshalAs(UnmanagedType.BStr)] string WorkDesc);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6a)]
        public virtual extern short SSR_DeleteWorkCode(int WorkId);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6b)]
        public virtual extern short SSR_ClearWorkCode();
        /// <summary>
        /// Returns int rather than short. CardNo is a ref string, while the admin-card calls
        /// further down use an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6d)]
        public virtual extern int GetCardNo([MarshalAs(UnmanagedType.BStr)] ref string CardNo);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(110)]
        public virtual extern int SetCardNo([MarshalAs(UnmanagedType.BStr)] string CardNo);
        /// <summary>
        /// Hour and Minute come back as two ref ints; GetPowerOff and GetPowerOn use the same pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6f)]
        public virtual extern int GetSleep(ref int Hour, ref int Minute);
        /// <summary>
        /// Hour and Minute go across unchecked, so 24 or 60 is sent as is.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x70)]
        public virtual extern int SetSleep(int Hour, int Minute);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x71)]
        public virtual extern int GetPowerOff(ref int Hour, ref int Minute);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x72)]
        public virtual extern int SetPowerOff(int Hour, int Minute);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x73)]
        public virtual extern int GetPowerOn(ref int Hour, ref int Minute);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x74)]
        public virtual extern int SetPowerOn(int Hour, int Minute);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x75)]
        public virtual extern short GetPlatform([MarshalAs(UnmanagedType.BStr)] ref string Platform);
        /// <summary>
        /// Only the file name is passed; the file is read outside managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x76)]
        public virtual extern short UploadPicture([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x77)]
        public virtual extern short UploadUserPhoto([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(120)]
        public virtual extern short UploadTheme([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x79)]
        public virtual extern short DeletePicture([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7a)]
        public virtual extern short DeleteUserPhoto([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Takes both FileName and Filepath as separate strings. Neither is combined or checked on
        /// the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7b)]
        public virtual extern short DownloadPicture([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Filepath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7c)]
        public virtual extern short DownloadUserPhoto([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string Filepath);
        /// <summary>
        /// Returns int. TimeoutSecond is forwarded as a raw int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7e)]
        public virtual extern int DisableDeviceWithTimeout(int TimeoutSecond);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x7f)]
        public virtual extern int SetLastCount(int Count);
        /// <summary>
        /// The Finger10 methods have the same Read/Get/Put/Write shape and parameters as the
        /// template-file methods above, with separate DispIds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x80)]
        public virtual extern short ReadFinger10File([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x81)]
        public virtual extern short GetFinger10FileData(ref int EnrollNo, ref int EnrollId, [MarshalAs(UnmanagedType.BStr)] ref string EnrollData);
        /// <summary>
        /// As with PutTemplateFileData, TemplateSize is sent as given and not derived from
        /// EnrollData.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(130)]
        public virtual extern short PutFinger10FileData(int EnrollNo, int EnrollId, [MarshalAs(UnmanagedType.BStr)] string EnrollData, int TemplateSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x83)]
        public virtual extern short WriteFinger10File([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Every file name comes back in one ref string; any separator between names is set by the
        /// COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x84)]
        public virtual extern short GetSuccessPhotos([MarshalAs(UnmanagedType.BStr)] string Filepath, [MarshalAs(UnmanagedType.BStr)] ref string Filenames);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x85)]
        public virtual extern short GetFailPhotos([MarshalAs(UnmanagedType.BStr)] string Filepath, [MarshalAs(UnmanagedType.BStr)] ref string Filenames);
        /// <summary>
        /// Option is a string key and Value a ref string result, so every option is read as text
        /// whatever its meaning.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x86)]
        public virtual extern short GetSysOption([MarshalAs(UnmanagedType.BStr)] string Option, [MarshalAs(UnmanagedType.BStr)] ref string Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x87)]
        public virtual extern short RestartDevice();
        /// <summary>
        /// FaceData comes back as a single string keyed by a string EnrollNo.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x88)]
        public virtual extern short GetUserFace([MarshalAs(UnmanagedType.BStr)] string EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string FaceData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x89)]
        public virtual extern short SetUserFace([MarshalAs(UnmanagedType.BStr)] string EnrollNo, [MarshalAs(UnmanagedType.BStr)] string FaceData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8a)]
        public virtual extern short DeleteUserFace([MarshalAs(UnmanagedType.BStr)] string EnrollNo);
        /// <summary>
        /// Unlike the TCP/IP and serial connects, there is no address or port; only model, device
        /// number and key are sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8b)]
        public virtual extern short Connect_USB([MarshalAs(UnmanagedType.BStr)] string DeviceModel, int DeviceNo, int CommKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(140)]
        public virtual extern short ReadFaceFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Like the other file-data getters: no key, EnrollNo and FaceData both ref, and the record
        /// is chosen by COM-side state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8d)]
        public virtual extern short GetFaceFileData(ref int EnrollNo, [MarshalAs(UnmanagedType.BStr)] ref string FaceData);
        /// <summary>
        /// FaceSize is forwarded as given and not computed from FaceData.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8e)]
        public virtual extern short PutFaceFileData(int EnrollNo, [MarshalAs(UnmanagedType.BStr)] string FaceData, int FaceSize);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x8f)]
        public virtual extern short WriteFaceFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The mask is sent as text, so a malformed value is not caught here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x90)]
        public virtual extern short SetSubnetMask([MarshalAs(UnmanagedType.BStr)] string SubnetMask);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x91)]
        public virtual extern short GetSubnetMask([MarshalAs(UnmanagedType.BStr)] ref string SubnetMask);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x92)]
        public virtual extern short SetGateway([MarshalAs(UnmanagedType.BStr)] string Gateway);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x93)]
        public virtual extern short GetGateway([MarshalAs(UnmanagedType.BStr)] ref string Gateway);
        /// <summary>
        /// DeviceID is a string here, while Connect_TCPIP and the other connects take an int device
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x94)]
        public virtual extern short SetDeviceID([MarshalAs(UnmanagedType.BStr)] string DeviceID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x95)]
        public virtual extern short GetDeviceID([MarshalAs(UnmanagedType.BStr)] ref string DeviceID);
        /// <summary>
        /// The setting moves as a string, not a number or flag, in both the setter and
        /// GetAntipassback.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(150)]
        public virtual extern short SetAntipassback([MarshalAs(UnmanagedType.BStr)] string Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x97)]
        public virtual extern short GetAntipassback([MarshalAs(UnmanagedType.BStr)] ref string Value);
        /// <summary>
        /// AdminCard is an int, unlike the string CardNo of GetCardNo and SetCardNo, so a card
        /// number with leading zeros loses them here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x98)]
        public virtual extern short SetAdminCardNumber(int AdminCard);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x99)]
        public virtual extern short GetAdminCardNumber(ref int AdminCard);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9a)]
        public virtual extern short TurnOffAlarm();
        /// <summary>
        /// Takes a GroupId plus two strings, Timezone and VerifyStyle; GetGroupTimezoneVerify
        /// returns the same pair by ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9b)]
        public virtual extern short SetGroupTimezoneVerify(int GroupId, [MarshalAs(UnmanagedType.BStr)] string Timezone, [MarshalAs(UnmanagedType.BStr)] string VerifyStyle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9c)]
        public virtual extern short GetGroupTimezoneVerify(int GroupId, [MarshalAs(UnmanagedType.BStr)] ref string Timezone, [MarshalAs(UnmanagedType.BStr)] ref string VerifyStyle);
        /// <summary>
        /// Takes no arguments and returns only a status, so nothing passed here ties it to a later
        /// BatchUpdate call except the shared COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9d)]
        public virtual extern short BeginBatchUpdate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x9e)]
        public virtual extern short BatchUpdate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(160)]
        public virtual extern short ReadErrorCard();
        /// <summary>
        /// CardNo is a ref int and TimeStamp a ref string; both come back together for one entry
        /// with no key passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa1)]
        public virtual extern short GetErrorCardData(ref int CardNo, [MarshalAs(UnmanagedType.BStr)] ref string TimeStamp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa2)]
        public virtual extern short ClearErrorCard();
        /// <summary>
        /// The only result is the short return value, so the answer and any failure status come
        /// back through the same number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa3)]
        public virtual extern short IsTFT();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa5)]
        public virtual extern short GetEncodingCode([MarshalAs(UnmanagedType.BStr)] ref string sCode);
        /// <summary>
        /// Both the DNS server and the host name are strings passed through unchanged, and the
        /// address comes back as text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa6)]
        public virtual extern short GetHostIp([MarshalAs(UnmanagedType.BStr)] string DnsServer, [MarshalAs(UnmanagedType.BStr)] string HostName, [MarshalAs(UnmanagedType.BStr)] ref string HostIp);
        /// <summary>
        /// Week is a plain int key with no managed-side range check; Timezone and VerifyStyle are
        /// text.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xa9)]
        public virtual extern short SetEveryWeekTimeZone(int Week, [MarshalAs(UnmanagedType.BStr)] string Timezone, [MarshalAs(UnmanagedType.BStr)] string VerifyStyle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(170)]
        public virtual extern short GetEveryWeekTimeZone(int Week, [MarshalAs(UnmanagedType.BStr)] ref string Timezone, [MarshalAs(UnmanagedType.BStr)] ref string VerifyStyle);
        /// <summary>
        /// Parameter order is HolidayId, TimezoneId, then start and end as month/day pairs. This
        /// differs from SSR_SetHoliday, where the timezone group comes last.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xab)]
        public virtual extern short SetHolidayParam(int HolidayId, int TimezoneId, int StartMonth, int StartDay, int EndMonth, int EndDay);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xac)]
        public virtual extern short GetHolidayParam(int HolidayId, ref int TimezoneId, ref int StartMonth, ref int StartDay, ref int EndMonth, ref int EndDay);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xad)]
        public virtual extern short DeleteHolidayParam(int HolidayId);
        /// <summary>
        /// Valid is an int rather than bool, so any integer value is forwarded.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xae)]
        public virtual extern short SetGroupHolidayValid(int GroupId, int Valid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xaf)]
        public virtual extern short GetGroupHolidayValid(int GroupId, ref int Valid);
        /// <summary>
        /// The events of _DBioBridgeSDKEvents_Event, implemented by the runtime through the event
        /// provider that ComEventInterface names.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DBioBridgeSDKEvents_OnConnectEventHandler OnConnect;
        /// <summary>
        /// Each event has its own delegate type, so a handler written for one event cannot be
        /// attached to another. The handler's parameters come from that delegate type, not from
        /// this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DBioBridgeSDKEvents_OnDisconnectEventHandler OnDisconnect;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DBioBridgeSDKEvents_OnFingerEventHandler OnFinger;
        /// <summary>
        /// Like the others, subscribing with += and removing with -= go through the runtime rather
        /// than through a managed field.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DBioBridgeSDKEvents_OnDoorEventHandler OnDoor;
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DBioBridgeSDKEvents_OnAlarmEventHandler OnAlarm;
        /// <summary>
        /// Attaching handlers has no effect on the short status values the methods above return.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern event _DBioBridgeSDKEvents_OnAttTransactionExEventHandler OnAttTransactionEx;
    }
}
