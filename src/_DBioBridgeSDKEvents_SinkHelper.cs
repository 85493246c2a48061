namespace BioBridgeSDKLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The sink that one handler is advised with: the component calls its _DBioBridgeSDKEvents
    /// methods, and each calls the delegate set on it, when one is set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DBioBridgeSDKEvents_SinkHelper : _DBioBridgeSDKEvents
    {
        internal _DBioBridgeSDKEvents_OnConnectEventHandler m_OnConnectDelegate;
        internal _DBioBridgeSDKEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;
        internal _DBioBridgeSDKEvents_OnFingerEventHandler m_OnFingerDelegate;
        internal _DBioBridgeSDKEvents_OnDoorEventHandler m_OnDoorDelegate;
        internal _DBioBridgeSDKEvents_OnAlarmEventHandler m_OnAlarmDelegate;
        internal _DBioBridgeSDKEvents_OnAttTransactionExEventHandler m_OnAttTransactionExDelegate;

        /// <summary>The cookie that the connection point gave when this sink was advised.</summary>
        internal int m_dwCookie;

        public void OnConnect()
        {
            m_OnConnectDelegate?.Invoke();
        }

        public void OnDisconnect()
        {
            m_OnDisconnectDelegate?.Invoke();
        }

        public void OnFinger()
        {
            m_OnFingerDelegate?.Invoke();
        }

        public void OnDoor(int EventType)
        {
            m_OnDoorDelegate?.Invoke(EventType);
        }

        public void OnAlarm(int AlarmType, int EnrollNo, int Verified)
        {
            m_OnAlarmDelegate?.Invoke(AlarmType, EnrollNo, Verified);
        }

        public void OnAttTransactionEx(string EnrollNo, int IsInValid, int AttState, int VerifyMode, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode)
        {
            m_OnAttTransactionExDelegate?.Invoke(EnrollNo, IsInValid, AttState, VerifyMode, Year, Month, Day, Hour, Minute, Second, WorkCode);
        }
    }
}
