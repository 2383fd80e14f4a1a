// Hooks the dialog, timer and error events the way a caller does, on the stand-in event source
// from stubs/, raises each one and shows what the handlers received and what came back.
using System;
using NorvoRa;
using Stubs;
using WelraVan;

class Program
{
    static void Main()
    {
        ComEventSource dialogs = new ComEventSource(typeof(__xnDialogs));
        __xnDialogs_Event dialogEvents = dialogs.Events<__xnDialogs_Event>();
        dialogEvents.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
        {
            Console.WriteLine("WMCommand: hDlg={0} wParam={1} lParam={2}", hDlg, wParam, lParam);
            wParam = 0x111;
        };
        dialogEvents.InitDialog += hDlg => Console.WriteLine("InitDialog: hDlg={0}", hDlg);
        dialogEvents.FileChange += hDlg => Console.WriteLine("FileChange: hDlg={0}", hDlg);
        dialogEvents.FolderChange += hDlg => Console.WriteLine("FolderChange: hDlg={0}", hDlg);
        dialogEvents.DialogOK += (ref bool bCancel) =>
        {
            Console.WriteLine("DialogOK: bCancel={0}", bCancel);
            bCancel = true;
        };
        dialogEvents.TypeChange += hDlg => Console.WriteLine("TypeChange: hDlg={0}", hDlg);
        __xnDialogs_DialogCloseEventHandler firstClose = () => Console.WriteLine("DialogClose: first handler");
        __xnDialogs_DialogCloseEventHandler secondClose = () => Console.WriteLine("DialogClose: second handler");
        dialogEvents.DialogClose += firstClose;
        dialogEvents.DialogClose += secondClose;

        object[] command = { 1001, 42, 7 };
        dialogs.Raise(1, command);
        Console.WriteLine("  back at the source: wParam={0} lParam={1}", command[1], command[2]);
        dialogs.Raise(2, 1001);
        dialogs.Raise(3, 1001);
        dialogs.Raise(4, 1001);
        object[] ok = { false };
        dialogs.Raise(5, ok);
        Console.WriteLine("  back at the source: bCancel={0}", ok[0]);
        dialogs.Raise(6, 1001);
        dialogs.Raise(7);
        dialogEvents.DialogClose -= secondClose;
        Console.WriteLine("second DialogClose handler removed");
        dialogs.Raise(7);

        ComEventSource timer = new ComEventSource(typeof(__xnTimer));
        __xnTimer_Event timerEvents = timer.Events<__xnTimer_Event>();
        timerEvents.OnTimer += () => Console.WriteLine("OnTimer");
        timer.Raise(1);

        ComEventSource errors = new ComEventSource(typeof(__xnErrors));
        __xnErrors_Event errorEvents = errors.Events<__xnErrors_Event>();
        errorEvents.OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
            Console.WriteLine("OnError: {0} '{1}' source={2} helpFile={3} helpContext={4} lastDllError={5}",
                number, description, source, helpFile, helpContext, lastDllError);
        errors.Raise(1, 53, "File not found", "Module1.OpenLog", "errors.chm", 1053, 2);

        Console.WriteLine("sinks before dispose: dialogs={0} timer={1} errors={2}", dialogs.SinkCount, timer.SinkCount, errors.SinkCount);
        ((IDisposable)dialogEvents).Dispose();
        ((IDisposable)timerEvents).Dispose();
        ((IDisposable)errorEvents).Dispose();
        Console.WriteLine("sinks after dispose: dialogs={0} timer={1} errors={2}", dialogs.SinkCount, timer.SinkCount, errors.SinkCount);
    }
}
