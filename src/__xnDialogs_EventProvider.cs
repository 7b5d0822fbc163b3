namespace WelraVan
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Connects each dialog event handler to the component through a sink of its own, advised on
    /// the component's connection point for __xnDialogs; removing the handler unadvises that sink.
    /// </summary>
    public sealed class __xnDialogs_EventProvider : __xnDialogs_Event
    {
        private readonly IConnectionPointContainer m_ConnectionPointContainer;
        private readonly List<__xnDialogs_SinkHelper> m_aEventSinkHelpers = new List<__xnDialogs_SinkHelper>();
        private IConnectionPoint m_ConnectionPoint;

        public __xnDialogs_EventProvider(object pointContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) pointContainer;
        }

        public event __xnDialogs_WMCommandEventHandler WMCommand
        {
            add { Advise(sink => sink.m_WMCommandDelegate = value); }
            remove { Unadvise(value, sink => sink.m_WMCommandDelegate); }
        }

        public event __xnDialogs_InitDialogEventHandler InitDialog
        {
            add { Advise(sink => sink.m_InitDialogDelegate = value); }
            remove { Unadvise(value, sink => sink.m_InitDialogDelegate); }
        }

        public event __xnDialogs_FileChangeEventHandler FileChange
        {
            add { Advise(sink => sink.m_FileChangeDelegate = value); }
            remove { Unadvise(value, sink => sink.m_FileChangeDelegate); }
        }

        public event __xnDialogs_FolderChangeEventHandler FolderChange
        {
            add { Advise(sink => sink.m_FolderChangeDelegate = value); }
            remove { Unadvise(value, sink => sink.m_FolderChangeDelegate); }
        }

        public event __xnDialogs_DialogOKEventHandler DialogOK
        {
            add { Advise(sink => sink.m_DialogOKDelegate = value); }
            remove { Unadvise(value, sink => sink.m_DialogOKDelegate); }
        }

        public event __xnDialogs_TypeChangeEventHandler TypeChange
        {
            add { Advise(sink => sink.m_TypeChangeDelegate = value); }
            remove { Unadvise(value, sink => sink.m_TypeChangeDelegate); }
        }

        public event __xnDialogs_DialogCloseEventHandler DialogClose
        {
            add { Advise(sink => sink.m_DialogCloseDelegate = value); }
            remove { Unadvise(value, sink => sink.m_DialogCloseDelegate); }
        }

        /// <summary>
        /// Advises a new sink that holds one delegate; the connection point is found on the first.
        /// </summary>
        private void Advise(Action<__xnDialogs_SinkHelper> setDelegate)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Guid iid = typeof(__xnDialogs).GUID;
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                }
                __xnDialogs_SinkHelper sink = new __xnDialogs_SinkHelper();
                setDelegate(sink);
                m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                m_aEventSinkHelpers.Add(sink);
            }
        }

        /// <summary>
        /// Unadvises the sink that holds the handler, if any; the last one lets the connection point go.
        /// </summary>
        private void Unadvise(Delegate handler, Func<__xnDialogs_SinkHelper, Delegate> getDelegate)
        {
            lock (this)
            {
                __xnDialogs_SinkHelper sink = m_aEventSinkHelpers.Find(s => handler != null && handler.Equals(getDelegate(s)));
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
