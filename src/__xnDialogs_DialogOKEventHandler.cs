namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Setting bCancel to true is passed back to the native dialog through the sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);
}
