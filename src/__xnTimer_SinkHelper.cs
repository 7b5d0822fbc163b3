namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Forwards the native timer's OnTimer call to one delegate; nothing happens while it is null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        /// <summary>
        /// Connection cookie; zero until connected.
        /// </summary>
        public int m_dwCookie;

        public void OnTimer()
        {
            if (m_OnTimerDelegate != null)
            {
                m_OnTimerDelegate();
            }
        }

        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }
    }
}
