namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The dialog's events as .NET events; each handler added is connected through its own sink by
    /// __xnDialogs_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider)), ComVisible(false)]
    public interface __xnDialogs_Event
    {
        event __xnDialogs_WMCommandEventHandler WMCommand;
        event __xnDialogs_InitDialogEventHandler InitDialog;
        event __xnDialogs_FileChangeEventHandler FileChange;
        event __xnDialogs_FolderChangeEventHandler FolderChange;
        event __xnDialogs_DialogOKEventHandler DialogOK;
        event __xnDialogs_TypeChangeEventHandler TypeChange;
        event __xnDialogs_DialogCloseEventHandler DialogClose;
    }
}
