using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

// A test's own event source: its container hands out itself as the connection point, which
// records Advise and Unadvise and keeps the sinks by cookie.
sealed class FakeConnectionPointSource : IConnectionPointContainer, IConnectionPoint
{
    public Guid Asked;
    public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
    public readonly List<int> Unadvised = new List<int>();
    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
    public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = Sinks.Count + Unadvised.Count + 1; Sinks.Add(pdwCookie, pUnkSink); }
    public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); Unadvised.Add(dwCookie); }
    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
    public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
    public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
}
