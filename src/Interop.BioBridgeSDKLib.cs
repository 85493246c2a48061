/*
 * Declares the managed view of a COM component's outgoing event interface, plus one delegate per
 * event, so .NET code can receive its notifications. The component calls into a client sink
 * through IDispatch using the DispIds below. A sink that implements _DBioBridgeSDKEvents and
 * forwards each call to its matching delegate lets handlers subscribe as to ordinary .NET events.
 * That forwarding depends on each delegate's parameter list matching its interface method exactly.
 */
namespace BioBridgeSDKLib {
    
    
    /// <summary>
    /// Dispatch-only source interface (InterfaceIsIDispatch): the component
    /// raises events by DispId through IDispatch::Invoke, so the DispId values, not method order or
    /// names, must match the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3C751564-E6FE-4470-93BB-2A969CFBB524")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DBioBridgeSDKEvents {
        
        /// <summary>
        /// OnConnect and OnDisconnect (DispId 2) take no arguments, so a handler learns only that
        /// the link state changed, not why.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnConnect();
        
        [System.Runtime.InteropServices.DispId(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDisconnect();
        
        [System.Runtime.InteropServices.DispId(3)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnFinger();
        
        /// <summary>
        /// EventType is passed through as a raw int, and its codes are defined by the component,
        /// not here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDoor(int EventType);
        
        /// <summary>
        /// EnrollNo arrives here as an int, while OnAttTransactionEx delivers its EnrollNo as a
        /// string, so code handling both events must convert between the two.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAlarm(int AlarmType, int EnrollNo, int Verified);
        
        /// <summary>
        /// The BStr marshaling turns the COM string into a managed string. The timestamp comes as
        /// separate ints, so a handler that builds a DateTime from them gets an
        /// ArgumentOutOfRangeException if the values form no valid date.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAttTransactionEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EnrollNo, int IsInValid, int AttState, int VerifyMode, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of any exported type library, so only managed
    /// subscribers use them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBioBridgeSDKEvents_OnAlarmEventHandler(int AlarmType, int EnrollNo, int Verified);

    /// <summary>
    /// Parameter order and types must stay identical to DispId 6 above, including the BStr
    /// attribute on EnrollNo.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBioBridgeSDKEvents_OnAttTransactionExEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string EnrollNo, int IsInValid, int AttState, int VerifyMode, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode);
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBioBridgeSDKEvents_OnConnectEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBioBridgeSDKEvents_OnDisconnectEventHandler();
    
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBioBridgeSDKEvents_OnDoorEventHandler(int EventType);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DBioBridgeSDKEvents_OnFingerEventHandler();
}
