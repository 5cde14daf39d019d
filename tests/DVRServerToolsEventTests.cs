using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using DVRServerTools;
using Xunit;

public class DVRServerToolsEventTests
{
    // The last remove releases the connection point with Marshal.ReleaseComObject, which refuses
    // the managed fake (on Mono as on .NET) with an ArgumentException for its parameter "o".
    private static void AssertReleases(Action lastRemove) => Assert.Equal("o", Assert.Throws<ArgumentException>(lastRemove).ParamName);

    [Fact]
    public void ProviderAdvisesOnFirstHandlerRelaysTheSourceCallAndUnadvisesOnRemove()
    {
        var source = new FakeConnectionPointSource();
        ISampleSourceEvents_Event events = new ISampleSourceEvents_EventProvider(source);
        Assert.Empty(source.Sinks);
        var received = new List<object[]>();
        ISampleSourceEvents_OnNotification2EventHandler handler = (subStream, code, parameters) => received.Add(new[] { subStream, code, parameters });

        events.OnNotification2 += handler;
        Assert.Equal(typeof(ISampleSourceEvents).GUID, source.Asked);
        var sink = Assert.Single(source.Sinks);
        ((ISampleSourceEvents)sink.Value).OnNotification2(3, 42, "parameters");
        Assert.Equal(new object[] { 3, 42, "parameters" }, Assert.Single(received));

        AssertReleases(() => events.OnNotification2 -= handler);
        Assert.Equal(new[] { sink.Key }, source.Unadvised);
    }

    [Fact]
    public void ProviderRules()
    {
        // Two handlers of one event: each has its own sink and cookie, and a remove takes only its own.
        var source = new FakeConnectionPointSource();
        _HostPingWindowEvents_Event events = new _HostPingWindowEvents_EventProvider(source);
        var calls = new List<string>();
        _HostPingWindowEvents_CompletedEventHandler first = (status, time) => calls.Add("first"), second = (status, time) => calls.Add("second");
        events.Completed += first;
        events.Completed += second;
        foreach (_HostPingWindowEvents sink in source.Sinks.Values) sink.Completed(0, 10);
        Assert.Equal(new[] { "first", "second" }, calls);

        // Removing a handler that was never added unadvises nothing.
        events.Completed -= (status, time) => { };
        Assert.Empty(source.Unadvised);

        // The connection point is kept while a handler is left, and released after the last remove.
        events.Completed -= first;
        Assert.Equal(new[] { 1 }, source.Unadvised);
        AssertReleases(() => events.Completed -= second);
        Assert.Equal(new[] { 1, 2 }, source.Unadvised);

        // Dispose unadvises the sinks still advised.
        source = new FakeConnectionPointSource();
        var provider = new _HostPingWindowEvents_EventProvider(source);
        provider.add_Completed(first);
        provider.add_Completed(second);
        provider.Dispose();
        Assert.Equal(new[] { 1, 2 }, source.Unadvised);
    }
}
