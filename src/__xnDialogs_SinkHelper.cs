namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives dispatch calls from the native dialog and forwards each to its delegate; a null
    /// delegate makes that event a no-op.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        /// <summary>
        /// Connection cookie for this sink; zero means not yet connected.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The ref values go back to the native caller, so a handler may change them.
        /// </summary>
        public void WMCommand(int a, ref int b, ref int c)
        {
            if (m_WMCommandDelegate != null)
            {
                m_WMCommandDelegate(a, ref b, ref c);
            }
        }

        public void InitDialog(int a)
        {
            if (m_InitDialogDelegate != null)
            {
                m_InitDialogDelegate(a);
            }
        }

        public void FileChange(int a)
        {
            if (m_FileChangeDelegate != null)
            {
                m_FileChangeDelegate(a);
            }
        }

        public void FolderChange(int a)
        {
            if (m_FolderChangeDelegate != null)
            {
                m_FolderChangeDelegate(a);
            }
        }

        /// <summary>
        /// Setting a to true in the handler is passed back to the native dialog as bCancel.
        /// </summary>
        public void DialogOK(ref bool a)
        {
            if (m_DialogOKDelegate != null)
            {
                m_DialogOKDelegate(ref a);
            }
        }

        public void TypeChange(int a)
        {
            if (m_TypeChangeDelegate != null)
            {
                m_TypeChangeDelegate(a);
            }
        }

        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null)
            {
                m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// Internal so only this assembly creates sinks; everything starts unhooked with a zero
        /// cookie.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }
}
