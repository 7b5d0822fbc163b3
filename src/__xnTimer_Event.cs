namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The timer's OnTimer as a .NET event; each handler added is connected through its own sink by
    /// __xnTimer_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider)), ComVisible(false)]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
}
