using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using AxDVRClientKitModule;
using DVRClientKitModule;
using Xunit;

public class DVRClientKitTests
{
    // A test's own event source: its container hands out itself as the connection point and keeps the sinks.
    private sealed class FakeSource : IConnectionPointContainer, IConnectionPoint
    {
        public Guid Asked;
        public readonly List<object> Sinks = new List<object>();
        public readonly List<int> Unadvised = new List<int>();
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
        public void Advise(object pUnkSink, out int pdwCookie) { Sinks.Add(pUnkSink); pdwCookie = Sinks.Count; }
        public void Unadvise(int dwCookie) => Unadvised.Add(dwCookie);
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }

    [Fact]
    public void ClientKitProviderRelaysSourceCallToHandler()
    {
        var source = new FakeSource();
        _DVRClientKitEvents_Event events = new _DVRClientKitEvents_EventProvider(source);
        var received = new List<int>();
        events.OnStoredStreamError += (stream, code) => received.Add(code);

        Assert.Equal(typeof(_DVRClientKitEvents).GUID, source.Asked);
        ((_DVRClientKitEvents)Assert.Single(source.Sinks)).OnStoredStreamError(null, -5);
        Assert.Equal(new[] { -5 }, received);
    }

    [Fact]
    public void MulticasterOnErrorReachesControlHandlerWithControlAndCode()
    {
        using (var control = new AxCCkPtzComponent())
        {
            object sender = null;
            int code = 0;
            control.OnError += (s, e) => { sender = s; code = e.nErrorCode; };

            new AxCCkPtzComponentEventMulticaster(control).OnError(42);

            Assert.Same(control, sender);
            Assert.Equal(42, code);
        }
    }
}
