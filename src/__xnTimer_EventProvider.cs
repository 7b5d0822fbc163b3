namespace WelraVan
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects each OnTimer handler to the component through a sink of its own, advised on the
    /// component's connection point for __xnTimer; removing the handler unadvises that sink.
    /// </summary>
    public sealed class __xnTimer_EventProvider : __xnTimer_Event
    {
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        private readonly List<__xnTimer_SinkHelper> m_aEventSinkHelpers = new List<__xnTimer_SinkHelper>();
        private IConnectionPoint m_ConnectionPoint;

        public __xnTimer_EventProvider(object pointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pointContainer;
        }

        public event __xnTimer_OnTimerEventHandler OnTimer
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Guid iid = typeof(__xnTimer).GUID;
                        m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                    }
                    __xnTimer_SinkHelper sink = new __xnTimer_SinkHelper();
                    sink.m_OnTimerDelegate = value;
                    m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                    m_aEventSinkHelpers.Add(sink);
                }
            }
            remove
            {
                lock (this)
                {
                    __xnTimer_SinkHelper sink = m_aEventSinkHelpers.Find(s => value != null && value.Equals(s.m_OnTimerDelegate));
                    if (sink == null)
                    {
                        return;
                    }
                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    m_aEventSinkHelpers.Remove(sink);
                    if (m_aEventSinkHelpers.Count == 0)
                    {
                        m_ConnectionPoint = null;
                    }
                }
            }
        }
    }
}
