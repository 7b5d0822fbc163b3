namespace WelraVan.Tests
{
    using System.Collections.Generic;
    using WelraVan.Stubs;
    using Xunit;

    /// <summary>
    /// Dialog events through __xnDialogs_EventProvider on the stand-in component.
    /// </summary>
    public class __xnDialogs_EventProviderTests
    {
        private readonly ConnectionPointSource m_Dialog = new ConnectionPointSource(typeof(__xnDialogs));
        private readonly List<string> m_Got = new List<string>();

        [Fact]
        public void EachEventReachesItsHandlerAndRefValuesGoBack()
        {
            __xnDialogs_Event events = new __xnDialogs_EventProvider(m_Dialog);
            events.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
            {
                m_Got.Add($"WMCommand {hDlg} {wParam} {lParam}");
                wParam = 100;
                lParam = 200;
            };
            events.InitDialog += hDlg => m_Got.Add($"InitDialog {hDlg}");
            events.FileChange += hDlg => m_Got.Add($"FileChange {hDlg}");
            events.FolderChange += hDlg => m_Got.Add($"FolderChange {hDlg}");
            events.DialogOK += (ref bool bCancel) =>
            {
                m_Got.Add($"DialogOK {bCancel}");
                bCancel = true;
            };
            events.TypeChange += hDlg => m_Got.Add($"TypeChange {hDlg}");
            events.DialogClose += () => m_Got.Add("DialogClose");

            int w = 1, l = 2;
            bool cancel = false;
            m_Dialog.Fire<__xnDialogs>(s => s.WMCommand(11, ref w, ref l));
            m_Dialog.Fire<__xnDialogs>(s => s.InitDialog(12));
            m_Dialog.Fire<__xnDialogs>(s => s.FileChange(13));
            m_Dialog.Fire<__xnDialogs>(s => s.FolderChange(14));
            m_Dialog.Fire<__xnDialogs>(s => s.DialogOK(ref cancel));
            m_Dialog.Fire<__xnDialogs>(s => s.TypeChange(16));
            m_Dialog.Fire<__xnDialogs>(s => s.DialogClose());

            Assert.Equal(new[] { "WMCommand 11 1 2", "InitDialog 12", "FileChange 13", "FolderChange 14", "DialogOK False", "TypeChange 16", "DialogClose" }, m_Got);
            Assert.Equal((100, 200, true), (w, l, cancel));
        }

        [Fact]
        public void RemovingAHandlerUnadvisesOnlyItsSink()
        {
            __xnDialogs_Event events = new __xnDialogs_EventProvider(m_Dialog);
            __xnDialogs_FileChangeEventHandler file = hDlg => m_Got.Add("FileChange");
            events.InitDialog += hDlg => m_Got.Add("InitDialog");
            events.FileChange += file;
            events.TypeChange += hDlg => m_Got.Add("TypeChange");

            events.FileChange -= hDlg => m_Got.Add("never added");
            events.FileChange -= null;
            Assert.Equal(3, m_Dialog.Count);

            events.FileChange -= file;
            Assert.Equal(2, m_Dialog.Count);
            m_Dialog.Fire<__xnDialogs>(s => s.InitDialog(1));
            m_Dialog.Fire<__xnDialogs>(s => s.FileChange(1));
            m_Dialog.Fire<__xnDialogs>(s => s.TypeChange(1));
            Assert.Equal(new[] { "InitDialog", "TypeChange" }, m_Got);
        }
    }
}
