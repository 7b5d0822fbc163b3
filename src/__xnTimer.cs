namespace WelraVan
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Dispatch event interface of the timer; OnTimer is matched by DispId 1.
    /// </summary>
    [TypeLibType((short) 0x1090), Guid("CFA0340A-A680-475B-A865-3D956037BBA4"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface __xnTimer
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnTimer();
    }
}
