namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Not visible to COM; only the sink helper invokes it.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();
}
