namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Gets the dialog handle as an int from the FolderChange event.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);
}
