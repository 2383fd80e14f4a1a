using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stubs;
using WelraVan;
using Xunit;

public class WelraVanTests
{
    [Fact]
    public void EachDialogEventReachesItsHandlerByDispId()
    {
        ComEventSource source = new ComEventSource(typeof(__xnDialogs));
        __xnDialogs_Event events = source.Events<__xnDialogs_Event>();
        List<string> calls = new List<string>();
        events.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
        {
            calls.Add("WMCommand " + hDlg + " " + wParam + " " + lParam);
            wParam = 20;
            lParam = 30;
        };
        events.InitDialog += hDlg => calls.Add("InitDialog " + hDlg);
        events.FileChange += hDlg => calls.Add("FileChange " + hDlg);
        events.FolderChange += hDlg => calls.Add("FolderChange " + hDlg);
        events.DialogOK += (ref bool bCancel) =>
        {
            calls.Add("DialogOK " + bCancel);
            bCancel = true;
        };
        events.TypeChange += hDlg => calls.Add("TypeChange " + hDlg);
        events.DialogClose += () => calls.Add("DialogClose");

        object[] command = { 7, 2, 3 };
        source.Raise(1, command);
        source.Raise(2, 12);
        source.Raise(3, 13);
        source.Raise(4, 14);
        object[] ok = { false };
        source.Raise(5, ok);
        source.Raise(6, 16);
        source.Raise(7);

        Assert.Equal(new[] { "WMCommand 7 2 3", "InitDialog 12", "FileChange 13", "FolderChange 14", "DialogOK False", "TypeChange 16", "DialogClose" }, calls);
        Assert.Equal(new object[] { 7, 20, 30 }, command);
        Assert.Equal(true, ok[0]);
    }

    [Fact]
    public void OnTimerReachesItsHandler()
    {
        ComEventSource source = new ComEventSource(typeof(__xnTimer));
        __xnTimer_Event events = source.Events<__xnTimer_Event>();
        int ticks = 0;
        events.OnTimer += () => ticks++;

        source.Raise(1);

        Assert.Equal(1, ticks);
    }

    [Fact]
    public void RemovedHandlerIsNoLongerCalled()
    {
        ComEventSource dialogs = new ComEventSource(typeof(__xnDialogs));
        __xnDialogs_Event dialogEvents = dialogs.Events<__xnDialogs_Event>();
        ComEventSource timer = new ComEventSource(typeof(__xnTimer));
        __xnTimer_Event timerEvents = timer.Events<__xnTimer_Event>();
        List<string> calls = new List<string>();
        __xnDialogs_InitDialogEventHandler kept = hDlg => calls.Add("kept");
        __xnDialogs_InitDialogEventHandler removed = hDlg => calls.Add("removed");
        __xnTimer_OnTimerEventHandler tickKept = () => calls.Add("tick kept");
        __xnTimer_OnTimerEventHandler tickRemoved = () => calls.Add("tick removed");
        dialogEvents.InitDialog += kept;
        dialogEvents.InitDialog += removed;
        timerEvents.OnTimer += tickKept;
        timerEvents.OnTimer += tickRemoved;

        dialogEvents.InitDialog -= removed;
        timerEvents.OnTimer -= tickRemoved;
        dialogs.Raise(2, 1);
        timer.Raise(1);

        Assert.Equal(new[] { "kept", "tick kept" }, calls);
        Assert.Equal(1, dialogs.SinkCount);
        Assert.Equal(1, timer.SinkCount);
    }

    [Fact]
    public void DisposeLeavesNoSinkAdvised()
    {
        ComEventSource dialogs = new ComEventSource(typeof(__xnDialogs));
        __xnDialogs_Event dialogEvents = dialogs.Events<__xnDialogs_Event>();
        ComEventSource timer = new ComEventSource(typeof(__xnTimer));
        __xnTimer_Event timerEvents = timer.Events<__xnTimer_Event>();
        dialogEvents.DialogClose += () => { };
        dialogEvents.FileChange += hDlg => { };
        timerEvents.OnTimer += () => { };

        ((IDisposable)dialogEvents).Dispose();
        ((IDisposable)timerEvents).Dispose();

        Assert.Equal(0, dialogs.SinkCount);
        Assert.Equal(0, timer.SinkCount);
    }

    [Fact]
    public void EachAddAdvisesItsOwnSinkAndEachRemoveDropsOne()
    {
        ComEventSource source = new ComEventSource(typeof(__xnDialogs));
        __xnDialogs_Event events = source.Events<__xnDialogs_Event>();
        int closes = 0;
        __xnDialogs_DialogCloseEventHandler handler = () => closes++;
        events.DialogClose += handler;
        events.DialogClose += handler;
        events.FileChange += hDlg => { };

        source.Raise(7);
        Assert.Equal(2, closes);

        events.DialogClose -= handler;
        source.Raise(7);
        Assert.Equal(3, closes);

        events.DialogClose -= () => closes++;
        events.TypeChange -= hDlg => { };
        Assert.Equal(2, source.SinkCount);
    }

    [Fact]
    public void AddingOnASourceWithoutTheInterfaceThrowsAndAdvisesNothing()
    {
        ComEventSource timer = new ComEventSource(typeof(__xnTimer));
        __xnDialogs_Event events = timer.Events<__xnDialogs_Event>();

        Assert.Throws<COMException>(() => events.InitDialog += hDlg => { });
        Assert.Equal(0, timer.SinkCount);
    }
}
