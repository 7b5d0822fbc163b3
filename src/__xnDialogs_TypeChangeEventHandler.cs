namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Gets the dialog handle as an int when the file type changes.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);
}
