/*
 * Declares the managed view of a COM dispatch interface, so that .NET code can call a native
 * component that connects to devices over TCP/IP, a serial port or USB. Through it the code reads
 * and writes users, templates, faces, logs, time zones, holidays, messages and device settings.
 * Every call is late-bound through IDispatch by its DispId, and arguments travel as BSTR strings,
 * ints, doubles and bools. Each method hands back a short or int result, which the caller has to
 * check. Many data sets come as Read, Get, Put and Write families. The enumerating Get members
 * take no position argument, so the record each call yields is chosen by state kept inside the COM
 * object between calls.
 */
namespace BioBridgeSDKLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport means the runtime supplies no implementation here: a caller gets an instance by
    /// casting a COM object wrapper to this type, and that cast asks the object for the IID in the
    /// Guid attribute. InterfaceIsIDispatch sends every call through IDispatch::Invoke, which finds
    /// the member by DispId rather than by name or position. Reordering or renaming members
    /// therefore leaves the binding unchanged, but editing a DispId points the call at a different
    /// member. DispIds do not have to be contiguous.
    /// </summary>
    [ComImport()]
    [Guid("76200F69-9D4D-4881-B79A-4994BDB3ED91")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DBioBridgeSDK {
        
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime marks a member with no C# body, whose call the
        /// interop layer builds; every member repeats that pair. PreserveSig keeps the declared
        /// return value as the result the caller sees. -552 is the standard reserved dispatch ID
        /// for an about box. This is the only void member, so the call yields no status.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        
        /// <summary>
        /// FileName goes in as a BSTR that the callee only reads. The short result is returned
        /// unchanged, so the caller decides what counts as success.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ReadUserFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Every argument is ref, the EnrollNo key included. The caller's starting values are
        /// marshalled in, and whatever comes back overwrites them. With no index parameter, the
        /// record returned is chosen by the component. Time-zone data comes in two forms: TZgrp as
        /// an int and TZstr as a string.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetUserFileData(ref int EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref int TZgrp, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string TZstr);
        
        /// <summary>
        /// Takes the same fields as GetUserFileData, but by value, plus a trailing UserSize int. A
        /// value read with the Get call can be passed straight back here.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short PutUserFileData(int EnrollNo, [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, int TZgrp, [In()] [MarshalAs(UnmanagedType.BStr)] string TZstr, int UserSize);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short WriteUserFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Works with the file-based template calls that follow. A template is keyed by the pair
        /// EnrollNo and EnrollId rather than by EnrollNo alone.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ReadTemplateFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Both halves of the key, EnrollNo and EnrollId, are ref, so the component reports which
        /// user and which slot the returned EnrollData belongs to.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetTemplateFileData(ref int EnrollNo, ref int EnrollId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EnrollData);
        
        /// <summary>
        /// TemplateSize travels beside EnrollData as a separate int. Nothing in the signature ties
        /// it to the string's length, so the caller has to supply a value that matches the data.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short PutTemplateFileData(int EnrollNo, int EnrollId, [In()] [MarshalAs(UnmanagedType.BStr)] string EnrollData, int TemplateSize);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short WriteTemplateFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Connect_TCPIP, Connect_COMM and Connect_USB all take DeviceModel, DeviceNo and CommKey.
        /// Only the transport arguments differ: here the address is a string and the port an int.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Connect_TCPIP([In()] [MarshalAs(UnmanagedType.BStr)] string DeviceModel, int DeviceNo, [In()] [MarshalAs(UnmanagedType.BStr)] string IpAddress, int PortNo, int CommKey);
        
        /// <summary>
        /// The serial transport is given as a CommPort number and a BaudRate, both plain ints. The
        /// shared DeviceModel, DeviceNo and CommKey keep their positions.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Connect_COMM([In()] [MarshalAs(UnmanagedType.BStr)] string DeviceModel, int DeviceNo, int CommPort, int BaudRate, int CommKey);
        
        /// <summary>
        /// Takes no arguments, so whichever connection it acts on is the one held inside this COM
        /// object.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Disconnect();
        
        /// <summary>
        /// EnableDevice and DisableDevice take no arguments and act on the current connection.
        /// DisableDeviceWithTimeout further down adds a timeout value and returns int rather than
        /// short.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short EnableDevice();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DisableDevice();
        
        /// <summary>
        /// The version comes back in the ref string. Base is a separate by-value int whose meaning
        /// this signature does not define.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetSDKVersion([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string SDKVersion, int Base);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetFirmwareVersion([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FirmwareVersion);
        
        /// <summary>
        /// A generic getter keyed by a numeric InfoId, with the value returned through ref
        /// InfoValue. The valid ids are not declared in this interface, so callers must supply
        /// them. SetDeviceInfo writes through the same keying.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetDeviceInfo(int InfoId, ref int InfoValue);
        
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetDeviceInfo(int InfoId, int InfoValue);
        
        /// <summary>
        /// Read-only counterpart keyed by StatusId. This interface declares no matching setter for
        /// status values.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetDeviceStatus(int StatusId, ref int StatusValue);
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetDeviceCommKey(int CommKey);
        
        /// <summary>
        /// The clock comes back as six separate ints rather than a DateTime. When building a
        /// DateTime from them, check the range first: for example, Month 0 or Day 32 makes the
        /// DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetDeviceTime(ref int Year, ref int Month, ref int Day, ref int Hour, ref int Minute, ref int Second);
        
        /// <summary>
        /// A DateTime d is passed as d.Year, d.Month, d.Day, d.Hour, d.Minute and d.Second. No
        /// time-zone or kind information travels with it.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetDeviceTime(int Year, int Month, int Day, int Hour, int Minute, int Second);
        
        /// <summary>
        /// Takes no arguments, so the time it writes is chosen by the component rather than by the
        /// caller.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetDeviceTimeLocal();
        
        /// <summary>
        /// Delay is a plain int, and its unit is not fixed by this signature.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short UnlockDoor(int Delay);
        
        /// <summary>
        /// BackupData and RestoreData each take a single path string that the callee only reads.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short BackupData([In()] [MarshalAs(UnmanagedType.BStr)] string DataFile);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short RestoreData([In()] [MarshalAs(UnmanagedType.BStr)] string DataFile);
        
        /// <summary>
        /// EnrollNo is passed by value and acts as the lookup key; the other fields come back
        /// through ref parameters. Enabled is a bool, which goes through IDispatch as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetUserInfo(int EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref bool Enabled);
        
        /// <summary>
        /// Writes the same fields that GetUserInfo returns, all by value and keyed by EnrollNo.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetUserInfo(int EnrollNo, [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, bool Enabled);
        
        /// <summary>
        /// Keyed by both EnrollNo and EnrollId, which go in by value. Only EnrollData comes back.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetUserTemplate(int EnrollNo, int EnrollId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EnrollData);
        
        [DispId(39)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetUserTemplate(int EnrollNo, int EnrollId, [In()] [MarshalAs(UnmanagedType.BStr)] string EnrollData);
        
        /// <summary>
        /// UserSize is ref, so the component reports a count to the caller here.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ReadAllUserInfo(ref int UserSize);
        
        /// <summary>
        /// Unlike GetUserInfo, EnrollNo here is ref, so each call reports which user it returned
        /// instead of being asked for one.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetAllUserInfo(ref int EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref bool Enabled);
        
        /// <summary>
        /// DeleteUserData removes by EnrollNo alone. DeleteUserTemplate also needs EnrollId, so it
        /// targets one template slot.
        /// </summary>
        [DispId(42)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteUserData(int EnrollNo);
        
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteUserTemplate(int EnrollNo, int EnrollId);
        
        /// <summary>
        /// Group membership is a single int per EnrollNo. GetUserGroup reads it through ref and
        /// SetUserGroup writes it by value.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetUserGroup(int EnrollNo, ref int UserGroup);
        
        [DispId(45)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetUserGroup(int EnrollNo, int UserGroup);
        
        /// <summary>
        /// Per-user time-zone data here is a string. The SSR group calls further down carry time
        /// zones as separate ints, so the two families are not interchangeable.
        /// </summary>
        [DispId(46)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetUserTimezone(int EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Timezone);
        
        [DispId(47)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetUserTimezone(int EnrollNo, [In()] [MarshalAs(UnmanagedType.BStr)] string Timezone);
        
        /// <summary>
        /// Keyed by GroupId instead of EnrollNo, with the same string form as the per-user
        /// time-zone calls.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetGroupTimezone(int GroupId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Timezone);
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetGroupTimezone(int GroupId, [In()] [MarshalAs(UnmanagedType.BStr)] string Timezone);
        
        /// <summary>
        /// TimezoneId selects a definition, and its content travels as a single string in both
        /// directions.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetTimezoneInfo(int TimezoneId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string TimezoneInfo);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetTimezoneInfo(int TimezoneId, [In()] [MarshalAs(UnmanagedType.BStr)] string TimezoneInfo);
        
        /// <summary>
        /// The whole unlock-group setting travels as one string. SSR_GetUnlockGroup instead returns
        /// five ints for a given CombNo.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetUnlockGroup([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string UnlockGroup);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetUnlockGroup([In()] [MarshalAs(UnmanagedType.BStr)] string UnlockGroup);
        
        /// <summary>
        /// LogSize is ref, so a count comes back before any log record is fetched.
        /// </summary>
        [DispId(54)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ReadGeneralLog(ref int LogSize);
        
        /// <summary>
        /// Returns one log record per call in ten ref ints, with no position argument. EnrollNo is
        /// an int here, while SSR_GetGeneralLog returns it as a string.
        /// </summary>
        [DispId(55)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetGeneralLog(ref int EnrollNo, ref int Year, ref int Month, ref int Day, ref int Hour, ref int Minute, ref int Second, ref int VerifyMode, ref int InOutMode, ref int WorkCode);
        
        /// <summary>
        /// Takes no arguments, so no range or filter can be given.
        /// </summary>
        [DispId(56)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteGeneralLog();
        
        /// <summary>
        /// ClearAllData and ClearAdministrator take no arguments, so the scope of each is fixed by
        /// the component.
        /// </summary>
        [DispId(57)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ClearAllData();
        
        [DispId(58)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ClearAdministrator();
        
        /// <summary>
        /// Date bounds are passed as strings, so their format is set by the component and is not
        /// checked in managed code. RecordSize comes back through ref.
        /// </summary>
        [DispId(62)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ReadTCMSv2([In()] [MarshalAs(UnmanagedType.BStr)] string DirPath, [In()] [MarshalAs(UnmanagedType.BStr)] string DateFrom, [In()] [MarshalAs(UnmanagedType.BStr)] string DateTo, ref int RecordSize);
        
        /// <summary>
        /// Carries 22 ref parameters: sixteen strings, four doubles from Work to Short, then two
        /// strings. The parameter names In, Out, Break and Short compile because C# keywords are
        /// lowercase. They are distinct from the [In()] and [Out()] attributes beside them.
        /// </summary>
        [DispId(63)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetTCMSv2([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EmpName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EmpNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Dept, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Section, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string GrpCode, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Date, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DayType, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string ScheCode, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string ShiftNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string In, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Break, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Resume, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Out, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Ot, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Done, ref double Work, ref double Overtime, ref double DiffOt, ref double Short, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string LeaveType, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Remark);
        
        /// <summary>
        /// Returns int rather than short. EnrollData1 is only read, and EnrollData2 and EnrollSize
        /// both carry results back. ConvertFPToFT has the same shape.
        /// </summary>
        [DispId(70)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ConvertFPToOFIS([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollData1, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EnrollData2, ref int EnrollSize);
        
        [DispId(71)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ConvertFPToFT([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollData1, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EnrollData2, ref int EnrollSize);
        
        /// <summary>
        /// Encrypted is only read. The result lands in the ref Decrypted string, and the status
        /// comes back as int.
        /// </summary>
        [DispId(72)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DecryptLog([In()] [MarshalAs(UnmanagedType.BStr)] string Encrypted, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Decrypted);
        
        /// <summary>
        /// Verification type is an int per EnrollNo, read through ref and written by value in
        /// SetUserVerType.
        /// </summary>
        [DispId(73)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetUserVerType(int EnrollNo, ref int VerType);
        
        [DispId(74)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetUserVerType(int EnrollNo, int VerType);
        
        /// <summary>
        /// Id selects a message. StartTime comes back as a string rather than a date type, so the
        /// caller parses it in whatever format the component uses.
        /// </summary>
        [DispId(75)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetSMS(int Id, ref int Tag, ref int ValidMinutes, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string StartTime, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Content);
        
        [DispId(76)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetSMS(int Id, int Tag, int ValidMinutes, [In()] [MarshalAs(UnmanagedType.BStr)] string StartTime, [In()] [MarshalAs(UnmanagedType.BStr)] string Content);
        
        /// <summary>
        /// Links a message Id to an EnrollNo. DeleteUserSMS removes the same pair, which is
        /// separate from DeleteSMS removing the message itself.
        /// </summary>
        [DispId(77)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetUserSMS(int EnrollNo, int Id);
        
        [DispId(78)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteSMS(int Id);
        
        [DispId(79)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteUserSMS(int EnrollNo, int Id);
        
        /// <summary>
        /// ClearSMS and ClearUserSMS both take no arguments. One is named for messages and the
        /// other for user links, which is how callers tell them apart.
        /// </summary>
        [DispId(80)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ClearSMS();
        
        [DispId(81)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ClearUserSMS();
        
        /// <summary>
        /// Same fields as GetUserFileData plus a CardNo string, with every argument ref and no
        /// position argument.
        /// </summary>
        [DispId(82)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetUserFileDataCard(ref int EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref int TZgrp, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string TZstr, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string CardNo);
        
        [DispId(83)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short PutUserFileDataCard(int EnrollNo, [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, int TZgrp, [In()] [MarshalAs(UnmanagedType.BStr)] string TZstr, [In()] [MarshalAs(UnmanagedType.BStr)] string CardNo, int UserSize);
        
        /// <summary>
        /// The SSR_ members largely mirror earlier calls, but several take or return EnrollNo as a
        /// BSTR string instead of an int. A caller holding an int must convert it, for example 42
        /// to "42".
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_ReadUserFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(85)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_GetUserFileDataCard(ref int EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref int TZgrp, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string TZstr, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string CardNo);
        
        [DispId(86)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_PutUserFileDataCard(int EnrollNo, [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, int TZgrp, [In()] [MarshalAs(UnmanagedType.BStr)] string TZstr, [In()] [MarshalAs(UnmanagedType.BStr)] string CardNo, int UserSize);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_WriteUserFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Same ten fields as GetGeneralLog, except that EnrollNo is a ref string. Code that
        /// switches families must change the variable's type.
        /// </summary>
        [DispId(88)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_GetGeneralLog([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EnrollNo, ref int Year, ref int Month, ref int Day, ref int Hour, ref int Minute, ref int Second, ref int VerifyMode, ref int InOutMode, ref int WorkCode);
        
        [DispId(89)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_GetAllUserInfo([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref bool Enabled);
        
        /// <summary>
        /// EnrollNo is an input-only string key here; Name, Password, Privilege and Enabled come
        /// back through ref.
        /// </summary>
        [DispId(90)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_GetUserInfo([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Name, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Password, ref int Privilege, ref bool Enabled);
        
        [DispId(91)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_SetUserInfo([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo, [In()] [MarshalAs(UnmanagedType.BStr)] string Name, [In()] [MarshalAs(UnmanagedType.BStr)] string Password, int Privilege, bool Enabled);
        
        [DispId(92)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_GetUserTemplate([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo, int EnrollId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EnrollData);
        
        [DispId(93)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_SetUserTemplate([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo, int EnrollId, [In()] [MarshalAs(UnmanagedType.BStr)] string EnrollData);
        
        [DispId(94)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_DeleteUserData([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo);
        
        [DispId(95)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_DeleteUserTemplate([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo, int EnrollId);
        
        /// <summary>
        /// The name has a capital L, unlike SSR_GetUnlockGroup. Binding uses the DispId, but C#
        /// callers must match each spelling exactly. CombNo selects the entry, and Group1 to Group5
        /// go by value.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_SetUnLockGroup(int CombNo, int Group1, int Group2, int Group3, int Group4, int Group5);
        
        [DispId(97)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_GetUnlockGroup(int CombNo, ref int Group1, ref int Group2, ref int Group3, ref int Group4, ref int Group5);
        
        /// <summary>
        /// Takes three time-zone ints, a ValidHoliday int and a VerType int for a GroupNo. The
        /// getter for this is spelled SSR_GetGroupTimeZone.
        /// </summary>
        [DispId(98)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_SetGroupTZ(int GroupNo, int TZ1, int TZ2, int TZ3, int ValidHoliday, int VerType);
        
        [DispId(99)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_GetGroupTimeZone(int GroupId, ref int TZ1, ref int TZ2, ref int TZ3, ref int ValidHoliday, ref int VerType);
        
        /// <summary>
        /// All six arguments are ints, and the time-zone group comes last. SetHolidayParam puts its
        /// TimezoneId second instead, so moving code between the two can silently shift every value
        /// by one place.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_SetHoliday(int HolidayId, int BeginMonth, int BeginDay, int EndMonth, int EndDay, int TZgrp);
        
        [DispId(101)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_GetHoliday(int HolidayId, ref int BeginMonth, ref int BeginDay, ref int EndMonth, ref int EndDay, ref int TZgrp);
        
        [DispId(102)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_SetUserSMS([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo, int Id);
        
        [DispId(103)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_DeleteUserSMS([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo, int Id);
        
        /// <summary>
        /// Work codes are keyed by an int WorkId with a string description. SSR_DeleteWorkCode
        /// removes one entry, and SSR_ClearWorkCode takes no arguments.
        /// </summary>
        [DispId(104)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_GetWorkCode(int WorkId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string WorkDesc);
        
        [DispId(105)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_SetWorkCode(int WorkId, [In()] [MarshalAs(UnmanagedType.BStr)] string WorkDesc);
        
        [DispId(106)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_DeleteWorkCode(int WorkId);
        
        [DispId(107)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SSR_ClearWorkCode();
        
        /// <summary>
        /// Returns int, and the card number is a string here. GetErrorCardData returns CardNo as an
        /// int, so the two are not directly interchangeable.
        /// </summary>
        [DispId(109)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetCardNo([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string CardNo);
        
        [DispId(110)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetCardNo([In()] [MarshalAs(UnmanagedType.BStr)] string CardNo);
        
        /// <summary>
        /// GetSleep, GetPowerOff and GetPowerOn each return an Hour and Minute pair through ref
        /// ints. Their Set counterparts take the pair by value, and all of them return int.
        /// </summary>
        [DispId(111)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSleep(ref int Hour, ref int Minute);
        
        [DispId(112)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetSleep(int Hour, int Minute);
        
        [DispId(113)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetPowerOff(ref int Hour, ref int Minute);
        
        [DispId(114)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetPowerOff(int Hour, int Minute);
        
        [DispId(115)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetPowerOn(ref int Hour, ref int Minute);
        
        [DispId(116)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetPowerOn(int Hour, int Minute);
        
        /// <summary>
        /// Reports the platform as a ref string, with a short status.
        /// </summary>
        [DispId(117)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetPlatform([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Platform);
        
        /// <summary>
        /// UploadPicture, UploadUserPhoto and UploadTheme each take a single file name that the
        /// callee only reads.
        /// </summary>
        [DispId(118)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short UploadPicture([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(119)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short UploadUserPhoto([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(120)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short UploadTheme([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(121)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeletePicture([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(122)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteUserPhoto([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Takes two string arguments in order, FileName then Filepath. Both are strings, so
        /// swapping them still compiles.
        /// </summary>
        [DispId(123)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DownloadPicture([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string Filepath);
        
        [DispId(124)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DownloadUserPhoto([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [MarshalAs(UnmanagedType.BStr)] string Filepath);
        
        /// <summary>
        /// The only argument is TimeoutSecond, and the status comes back as int.
        /// </summary>
        [DispId(126)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DisableDeviceWithTimeout(int TimeoutSecond);
        
        /// <summary>
        /// Count is passed by value, and the status comes back as int.
        /// </summary>
        [DispId(127)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetLastCount(int Count);
        
        /// <summary>
        /// The Finger10 calls repeat the template-file shape, keyed by EnrollNo and EnrollId, with
        /// a TemplateSize on the Put side.
        /// </summary>
        [DispId(128)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ReadFinger10File([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [DispId(129)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetFinger10FileData(ref int EnrollNo, ref int EnrollId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string EnrollData);
        
        [DispId(130)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short PutFinger10FileData(int EnrollNo, int EnrollId, [In()] [MarshalAs(UnmanagedType.BStr)] string EnrollData, int TemplateSize);
        
        [DispId(131)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short WriteFinger10File([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Filepath is only read. Whatever names the component reports arrive in one ref string,
        /// and any splitting is left to the caller. GetFailPhotos has the same shape.
        /// </summary>
        [DispId(132)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetSuccessPhotos([In()] [MarshalAs(UnmanagedType.BStr)] string Filepath, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Filenames);
        
        [DispId(133)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetFailPhotos([In()] [MarshalAs(UnmanagedType.BStr)] string Filepath, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Filenames);
        
        /// <summary>
        /// A string-keyed read: Option names the setting and Value returns it. No matching setter
        /// is declared.
        /// </summary>
        [DispId(134)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetSysOption([In()] [MarshalAs(UnmanagedType.BStr)] string Option, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Value);
        
        /// <summary>
        /// Takes no arguments and returns a short status.
        /// </summary>
        [DispId(135)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short RestartDevice();
        
        /// <summary>
        /// Face data is keyed by a string EnrollNo here. GetFaceFileData and PutFaceFileData below
        /// use an int EnrollNo for the same kind of record.
        /// </summary>
        [DispId(136)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetUserFace([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FaceData);
        
        [DispId(137)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetUserFace([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo, [In()] [MarshalAs(UnmanagedType.BStr)] string FaceData);
        
        [DispId(138)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteUserFace([In()] [MarshalAs(UnmanagedType.BStr)] string EnrollNo);
        
        /// <summary>
        /// Shares DeviceModel, DeviceNo and CommKey with the other Connect calls and needs no
        /// transport address.
        /// </summary>
        [DispId(139)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short Connect_USB([In()] [MarshalAs(UnmanagedType.BStr)] string DeviceModel, int DeviceNo, int CommKey);
        
        [DispId(140)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ReadFaceFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// EnrollNo is ref, so the file-based face read reports which user each FaceData belongs
        /// to, with no position argument.
        /// </summary>
        [DispId(141)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetFaceFileData(ref int EnrollNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string FaceData);
        
        [DispId(142)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short PutFaceFileData(int EnrollNo, [In()] [MarshalAs(UnmanagedType.BStr)] string FaceData, int FaceSize);
        
        [DispId(143)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short WriteFaceFile([In()] [MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// SetSubnetMask, SetGateway and their getters pass network values as strings, so no
        /// address parsing happens in managed code.
        /// </summary>
        [DispId(144)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetSubnetMask([In()] [MarshalAs(UnmanagedType.BStr)] string SubnetMask);
        
        [DispId(145)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetSubnetMask([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string SubnetMask);
        
        [DispId(146)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetGateway([In()] [MarshalAs(UnmanagedType.BStr)] string Gateway);
        
        [DispId(147)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetGateway([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Gateway);
        
        /// <summary>
        /// The device identity is a string here, while the Connect calls take DeviceNo as an int.
        /// </summary>
        [DispId(148)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetDeviceID([In()] [MarshalAs(UnmanagedType.BStr)] string DeviceID);
        
        [DispId(149)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetDeviceID([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string DeviceID);
        
        /// <summary>
        /// The anti-passback setting travels as a string value in both directions.
        /// </summary>
        [DispId(150)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetAntipassback([In()] [MarshalAs(UnmanagedType.BStr)] string Value);
        
        [DispId(151)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetAntipassback([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Value);
        
        /// <summary>
        /// The admin card is an int, unlike the string card number used by GetCardNo and SetCardNo.
        /// </summary>
        [DispId(152)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetAdminCardNumber(int AdminCard);
        
        [DispId(153)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetAdminCardNumber(ref int AdminCard);
        
        [DispId(154)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short TurnOffAlarm();
        
        /// <summary>
        /// Time zone and verify style are both strings keyed by an int GroupId, and the getter
        /// returns both through ref.
        /// </summary>
        [DispId(155)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetGroupTimezoneVerify(int GroupId, [In()] [MarshalAs(UnmanagedType.BStr)] string Timezone, [In()] [MarshalAs(UnmanagedType.BStr)] string VerifyStyle);
        
        [DispId(156)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetGroupTimezoneVerify(int GroupId, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Timezone, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string VerifyStyle);
        
        /// <summary>
        /// BeginBatchUpdate and BatchUpdate take no arguments, so anything gathered between them is
        /// held inside the COM object.
        /// </summary>
        [DispId(157)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short BeginBatchUpdate();
        
        [DispId(158)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short BatchUpdate();
        
        /// <summary>
        /// ReadErrorCard takes no arguments. GetErrorCardData then returns an int CardNo and a
        /// string TimeStamp through ref, with no position argument.
        /// </summary>
        [DispId(160)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ReadErrorCard();
        
        [DispId(161)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetErrorCardData(ref int CardNo, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string TimeStamp);
        
        [DispId(162)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short ClearErrorCard();
        
        /// <summary>
        /// Returns short rather than bool, so the caller has to interpret the numeric result.
        /// </summary>
        [DispId(163)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short IsTFT();
        
        [DispId(165)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetEncodingCode([In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string sCode);
        
        /// <summary>
        /// DnsServer and HostName are only read, and the resolved address comes back as a string in
        /// HostIp.
        /// </summary>
        [DispId(166)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetHostIp([In()] [MarshalAs(UnmanagedType.BStr)] string DnsServer, [In()] [MarshalAs(UnmanagedType.BStr)] string HostName, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string HostIp);
        
        /// <summary>
        /// Week is an int key. Timezone and VerifyStyle are strings, and GetEveryWeekTimeZone
        /// returns both through ref.
        /// </summary>
        [DispId(169)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetEveryWeekTimeZone(int Week, [In()] [MarshalAs(UnmanagedType.BStr)] string Timezone, [In()] [MarshalAs(UnmanagedType.BStr)] string VerifyStyle);
        
        [DispId(170)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetEveryWeekTimeZone(int Week, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string Timezone, [In()] [Out()] [MarshalAs(UnmanagedType.BStr)] ref string VerifyStyle);
        
        /// <summary>
        /// TimezoneId comes second, before the start and end month and day. SSR_SetHoliday places
        /// its time-zone value last.
        /// </summary>
        [DispId(171)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetHolidayParam(int HolidayId, int TimezoneId, int StartMonth, int StartDay, int EndMonth, int EndDay);
        
        [DispId(172)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetHolidayParam(int HolidayId, ref int TimezoneId, ref int StartMonth, ref int StartDay, ref int EndMonth, ref int EndDay);
        
        /// <summary>
        /// Removes by HolidayId alone.
        /// </summary>
        [DispId(173)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short DeleteHolidayParam(int HolidayId);
        
        /// <summary>
        /// Valid is an int rather than a bool, unlike the Enabled flags elsewhere, so the caller
        /// picks the numeric value.
        /// </summary>
        [DispId(174)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short SetGroupHolidayValid(int GroupId, int Valid);
        
        [DispId(175)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        short GetGroupHolidayValid(int GroupId, ref int Valid);
    }
}
