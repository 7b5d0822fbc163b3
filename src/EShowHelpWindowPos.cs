namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Window display modes passed as an int; SW_MAXIMIZE and SW_SHOWMAXIMIZED are both 3.
    /// </summary>
    [Guid("35B98B6B-05D8-4EA1-BFF2-A22403432CCE")]
    public enum EShowHelpWindowPos : int
    {
        SW_HIDE = 0,

        SW_MAXIMIZE = 3,

        SW_MINIMIZE = 6,

        SW_SHOW = 5,

        SW_SHOWMAXIMIZED = 3,

        SW_SHOWMINIMIZED = 2,

        SW_SHOWMINNOACTIVE = 7,

        SW_SHOWNA = 8,

        SW_SHOWNOACTIVATE = 4,

        SW_SHOWNORMAL = 1,
    }
}
