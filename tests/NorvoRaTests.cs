using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using NorvoRa;
using Stubs;
using Xunit;

public class NorvoRaTests
{
    [Fact]
    public void OnErrorReachesItsHandlerWithTheSixValuesInOrder()
    {
        ComEventSource source = new ComEventSource(typeof(__xnErrors));
        __xnErrors_Event events = source.Events<__xnErrors_Event>();
        object[] received = null;
        events.OnError += (number, description, errSource, helpFile, helpContext, lastDllError) =>
            received = new object[] { number, description, errSource, helpFile, helpContext, lastDllError };

        source.Raise(1, 11, "Division by zero", "Module1", "help.chm", 42, 5);

        Assert.Equal(new object[] { 11, "Division by zero", "Module1", "help.chm", 42, 5 }, received);
    }

    [Fact]
    public void RemovedHandlerIsNoLongerCalled()
    {
        ComEventSource source = new ComEventSource(typeof(__xnErrors));
        __xnErrors_Event events = source.Events<__xnErrors_Event>();
        List<string> calls = new List<string>();
        __xnErrors_OnErrorEventHandler kept = (n, d, s, h, c, l) => calls.Add("kept");
        __xnErrors_OnErrorEventHandler removed = (n, d, s, h, c, l) => calls.Add("removed");
        events.OnError += kept;
        events.OnError += removed;

        events.OnError -= removed;
        source.Raise(1, 1, "", "", "", 0, 0);

        Assert.Equal(new[] { "kept" }, calls);
        Assert.Equal(1, source.SinkCount);
    }

    [Fact]
    public void DisposeLeavesNoSinkAdvised()
    {
        ComEventSource source = new ComEventSource(typeof(__xnErrors));
        __xnErrors_Event events = source.Events<__xnErrors_Event>();
        events.OnError += (n, d, s, h, c, l) => { };
        events.OnError += (n, d, s, h, c, l) => { };

        ((IDisposable)events).Dispose();

        Assert.Equal(0, source.SinkCount);
    }

    [Fact]
    public void EachAddAdvisesItsOwnSinkAndEachRemoveDropsOne()
    {
        ComEventSource source = new ComEventSource(typeof(__xnErrors));
        __xnErrors_Event events = source.Events<__xnErrors_Event>();
        int errors = 0;
        __xnErrors_OnErrorEventHandler handler = (n, d, s, h, c, l) => errors++;
        events.OnError += handler;
        events.OnError += handler;
        events.OnError += (n, d, s, h, c, l) => { };

        source.Raise(1, 1, "", "", "", 0, 0);
        Assert.Equal(2, errors);

        events.OnError -= handler;
        source.Raise(1, 1, "", "", "", 0, 0);
        Assert.Equal(3, errors);

        events.OnError -= (n, d, s, h, c, l) => errors++;
        Assert.Equal(2, source.SinkCount);
    }

    [Fact]
    public void AddingOnASourceWithoutTheInterfaceThrowsAndAdvisesNothing()
    {
        ComEventSource source = new ComEventSource(typeof(_xnErrors));
        __xnErrors_Event events = source.Events<__xnErrors_Event>();

        Assert.Throws<COMException>(() => events.OnError += (n, d, s, h, c, l) => { });
        Assert.Equal(0, source.SinkCount);
    }
}
