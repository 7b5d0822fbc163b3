namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// wParam and lParam are by ref, so handler changes go back to the native caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
}
