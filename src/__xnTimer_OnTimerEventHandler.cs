namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Not visible to COM; invoked only through the timer sink helper.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
}
