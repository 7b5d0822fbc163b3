namespace WelraVan
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Dispatch event interface; calls are matched by DispId, so ids must keep the native
    /// numbering.
    /// </summary>
    [Guid("7526E91D-384A-4EC7-A162-D00F34593C2C"), ComImport, TypeLibType((short) 0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void InitDialog([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(3)]
        void FileChange([In] int hDlg);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void FolderChange([In] int hDlg);
        /// <summary>
        /// bCancel is in/out; the receiver may set it to true.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void TypeChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        void DialogClose();
    }
}
