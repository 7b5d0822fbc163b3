namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Gets the dialog handle as an int when the dialog is initialised.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);
}
