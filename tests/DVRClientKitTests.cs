/*
 * Checks two ActiveX interop helpers. An event provider advises a sink on a
 * FakeConnectionPointSource, relays the sink's calls to managed handlers and unadvises the sink on
 * Dispose. A multicaster raises a control's OnError with the control as sender.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using AxDVRClientKitModule;
using DVRClientKitModule;
using Xunit;

public class DVRClientKitTests
{
    [Fact]
    public void ClientKitProviderRelaysSourceCallToHandler()
    {
        var source = new FakeConnectionPointSource();
        _DVRClientKitEvents_Event events = new _DVRClientKitEvents_EventProvider(source);
        var received = new List<int>();
        events.OnStoredStreamError += (stream, code) => received.Add(code);

        Assert.Equal(typeof(_DVRClientKitEvents).GUID, source.Asked);
        ((_DVRClientKitEvents)Assert.Single(source.Sinks.Values)).OnStoredStreamError(null, -5);
        Assert.Equal(new[] { -5 }, received);

        // Dispose runs the finalizer's cleanup, which unadvises the sink.
        ((IDisposable)events).Dispose();
        // The fake numbers cookies as sinks plus unadvised plus one, so the single Advise got
        // cookie 1.
        Assert.Equal(new[] { 1 }, source.Unadvised);
    }

    [Fact]
    public void MulticasterOnErrorReachesControlHandlerWithControlAndCode()
    {
        using (var control = new AxCCkPtzComponent())
        {
            object sender = null;
            int code = 0;
            control.OnError += (s, e) => { sender = s; code = e.nErrorCode; };

            // The multicaster wraps the control itself, so its call must surface as the control's
            // own event.
            new AxCCkPtzComponentEventMulticaster(control).OnError(42);

            Assert.Same(control, sender);
            Assert.Equal(42, code);
        }
    }
}
