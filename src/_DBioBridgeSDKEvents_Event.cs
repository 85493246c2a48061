namespace BioBridgeSDKLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of _DBioBridgeSDKEvents. The runtime routes a handler added on the COM class
    /// to the provider named in ComEventInterface, which creates it with the COM object.
    /// </summary>
    [ComEventInterface(typeof(_DBioBridgeSDKEvents), typeof(_DBioBridgeSDKEvents_EventProvider)), ComVisible(false)]
    public interface _DBioBridgeSDKEvents_Event
    {
        event _DBioBridgeSDKEvents_OnConnectEventHandler OnConnect;
        event _DBioBridgeSDKEvents_OnDisconnectEventHandler OnDisconnect;
        event _DBioBridgeSDKEvents_OnFingerEventHandler OnFinger;
        event _DBioBridgeSDKEvents_OnDoorEventHandler OnDoor;
        event _DBioBridgeSDKEvents_OnAlarmEventHandler OnAlarm;
        event _DBioBridgeSDKEvents_OnAttTransactionExEventHandler OnAttTransactionEx;
    }
}
