namespace WelraVan.Example
{
    using System;
    using WelraVan.Stubs;

    /// <summary>
    /// Connects handlers to a stand-in dialog and timer, fires their events and prints what comes back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            ConnectionPointSource dialog = new ConnectionPointSource(typeof(__xnDialogs));
            __xnDialogs_Event events = new __xnDialogs_EventProvider(dialog);
            events.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
            {
                Console.WriteLine($"WMCommand hDlg={hDlg} wParam={wParam} lParam={lParam}");
                wParam++;
                lParam = 0;
            };
            __xnDialogs_InitDialogEventHandler init = hDlg => Console.WriteLine($"InitDialog hDlg={hDlg}");
            events.InitDialog += init;
            events.FileChange += hDlg => Console.WriteLine($"FileChange hDlg={hDlg}");
            events.FolderChange += hDlg => Console.WriteLine($"FolderChange hDlg={hDlg}");
            events.DialogOK += (ref bool bCancel) =>
            {
                Console.WriteLine($"DialogOK bCancel={bCancel}");
                bCancel = true;
            };
            events.TypeChange += hDlg => Console.WriteLine($"TypeChange hDlg={hDlg}");
            events.DialogClose += () => Console.WriteLine("DialogClose");

            int wParam = 1001, lParam = 42;
            bool bCancel = false;
            dialog.Fire<__xnDialogs>(s => s.WMCommand(7, ref wParam, ref lParam));
            dialog.Fire<__xnDialogs>(s => s.InitDialog(8));
            dialog.Fire<__xnDialogs>(s => s.FileChange(9));
            dialog.Fire<__xnDialogs>(s => s.FolderChange(10));
            dialog.Fire<__xnDialogs>(s => s.DialogOK(ref bCancel));
            dialog.Fire<__xnDialogs>(s => s.TypeChange(11));
            dialog.Fire<__xnDialogs>(s => s.DialogClose());
            Console.WriteLine($"Back: wParam={wParam} lParam={lParam} bCancel={bCancel}");

            events.InitDialog -= init;
            Console.WriteLine("InitDialog removed; fired again, it prints nothing.");
            dialog.Fire<__xnDialogs>(s => s.InitDialog(8));

            ConnectionPointSource timer = new ConnectionPointSource(typeof(__xnTimer));
            __xnTimer_Event ticker = new __xnTimer_EventProvider(timer);
            int ticks = 0;
            __xnTimer_OnTimerEventHandler tick = () => ticks++;
            ticker.OnTimer += tick;
            for (int i = 0; i < 3; i++)
            {
                timer.Fire<__xnTimer>(s => s.OnTimer());
            }
            Console.WriteLine($"Ticks after three firings: {ticks}");
            ticker.OnTimer -= tick;
            timer.Fire<__xnTimer>(s => s.OnTimer());
            Console.WriteLine($"Ticks after removing the handler and firing once more: {ticks}");
        }
    }
}
