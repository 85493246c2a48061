namespace BioBridgeSDKLib
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Joins .NET handlers to the component's connection point for _DBioBridgeSDKEvents. The runtime
    /// creates it with the COM object. The connection point is found when the first handler is
    /// added; each handler gets its own sink, advised there with its cookie kept, and removing the
    /// handler unadvises that sink. Dispose unadvises them all.
    /// </summary>
    internal sealed class _DBioBridgeSDKEvents_EventProvider : _DBioBridgeSDKEvents_Event, IDisposable
    {
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        private IConnectionPoint m_ConnectionPoint;
        private readonly List<_DBioBridgeSDKEvents_SinkHelper> m_aEventSinkHelpers = new List<_DBioBridgeSDKEvents_SinkHelper>();

        internal _DBioBridgeSDKEvents_EventProvider(object pointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }

        /// <summary>Advises a new sink, after <paramref name="join"/> has set its delegate.</summary>
        private void Add(Action<_DBioBridgeSDKEvents_SinkHelper> join)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Guid iid = typeof(_DBioBridgeSDKEvents).GUID;
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                }
                var sink = new _DBioBridgeSDKEvents_SinkHelper();
                join(sink);
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>Unadvises the first sink whose delegate, read by <paramref name="joined"/>, is <paramref name="handler"/>.</summary>
        private void Remove(Func<_DBioBridgeSDKEvents_SinkHelper, Delegate> joined, Delegate handler)
        {
            lock (this)
            {
                // A sink of another event holds null here, so removing null must match nothing.
                int index = handler == null ? -1 : m_aEventSinkHelpers.FindIndex(sink => Equals(joined(sink), handler));
                if (index < 0)
                {
                    return;
                }
                m_ConnectionPoint.Unadvise(m_aEventSinkHelpers[index].m_dwCookie);
                m_aEventSinkHelpers.RemoveAt(index);
            }
        }

        public event _DBioBridgeSDKEvents_OnConnectEventHandler OnConnect
        {
            add { Add(sink => sink.m_OnConnectDelegate = value); }
            remove { Remove(sink => sink.m_OnConnectDelegate, value); }
        }

        public event _DBioBridgeSDKEvents_OnDisconnectEventHandler OnDisconnect
        {
            add { Add(sink => sink.m_OnDisconnectDelegate = value); }
            remove { Remove(sink => sink.m_OnDisconnectDelegate, value); }
        }

        public event _DBioBridgeSDKEvents_OnFingerEventHandler OnFinger
        {
            add { Add(sink => sink.m_OnFingerDelegate = value); }
            remove { Remove(sink => sink.m_OnFingerDelegate, value); }
        }

        public event _DBioBridgeSDKEvents_OnDoorEventHandler OnDoor
        {
            add { Add(sink => sink.m_OnDoorDelegate = value); }
            remove { Remove(sink => sink.m_OnDoorDelegate, value); }
        }

        public event _DBioBridgeSDKEvents_OnAlarmEventHandler OnAlarm
        {
            add { Add(sink => sink.m_OnAlarmDelegate = value); }
            remove { Remove(sink => sink.m_OnAlarmDelegate, value); }
        }

        public event _DBioBridgeSDKEvents_OnAttTransactionExEventHandler OnAttTransactionEx
        {
            add { Add(sink => sink.m_OnAttTransactionExDelegate = value); }
            remove { Remove(sink => sink.m_OnAttTransactionExDelegate, value); }
        }

        public void Dispose()
        {
            lock (this)
            {
                foreach (var sink in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                m_aEventSinkHelpers.Clear();
            }
        }
    }
}
