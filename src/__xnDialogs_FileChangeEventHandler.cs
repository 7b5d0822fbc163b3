namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Gets the dialog handle as an int from the FileChange event.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);
}
