/*
 * Declares the managed interop view of a COM component: interfaces for layouts, layout tours,
 * screen overlays and servers; the callback interfaces a client implements to receive
 * notifications; and one delegate type per callback method. No method has a managed body, so every
 * call goes through the COM interop marshaler, and the `MarshalAs` settings on each parameter
 * define how values cross over. Dual and dispatch interfaces are matched by their `DispId` values,
 * while the `IUnknown`-based callback interfaces are matched by declaration order, so both must
 * stay in step with the component's own definitions. The two collection interfaces expose COM
 * enumeration through `IEnumerable`, so callers can use `foreach`.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DVRClientKitModule
{
    /// <summary>
    /// A client implements these methods to be called back. Because the interface is dual, a
    /// late-bound caller selects each method by its `DispId`, not by its position in this list, so
    /// each number must equal the component's own value.
    /// </summary>
    [ComImport, Guid("49DABF3E-CA71-420A-B8A8-D5B542886000"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDVRClientKitEvents
    {
        /// <summary>
        /// `InternalCall` with the `Runtime` code type tells the CLR to supply the body as a COM
        /// interop stub. The signature and its `MarshalAs` attributes alone decide what crosses the
        /// boundary.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnServerConnecting([In, MarshalAs(UnmanagedType.Interface)] ICkServer pServer);
        /// <summary>
        /// `nStatus` is a plain 32-bit integer here, with no HRESULT marshaling, unlike the status
        /// parameters of `IServerEvents`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnServerConnected([In, MarshalAs(UnmanagedType.Interface)] ICkServer pServer, [In] int nStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void OnServerDisconnecting([In, MarshalAs(UnmanagedType.Interface)] ICkServer pServer, [In] int nConnectionResult);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void OnServerDisconnected([In, MarshalAs(UnmanagedType.Interface)] ICkServer pServer, [In] int nConnectionResult);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void OnSample([In, MarshalAs(UnmanagedType.Interface)] ICkMediaDevice pMediaDevice, [In, MarshalAs(UnmanagedType.Interface)] ICkSample pSample);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void OnMotion([In, MarshalAs(UnmanagedType.Interface)] ICkMediaDevice pMediaDevice);
        /// <summary>
        /// `vParameters` arrives as a VARIANT boxed into `object`. Its runtime type is not fixed by
        /// this signature, so a receiver must test it before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        void OnNotification([In, MarshalAs(UnmanagedType.Interface)] ICkMediaDevice pCkMediaDevice, [In] int nCode, [In, MarshalAs(UnmanagedType.Struct)] object vParameters);
        /// <summary>
        /// A `DateTime` without `MarshalAs` is marshaled as a COM DATE, an OLE Automation double.
        /// Precision and range therefore follow that format rather than .NET ticks.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        void OnStoredStreamSample([In, MarshalAs(UnmanagedType.Interface)] ICkStoredStream pStoredStream, [In] DateTime fSampleTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(21)]
        void OnMotionStarted([In, MarshalAs(UnmanagedType.Interface)] ICkMediaDevice pMediaDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(22)]
        void OnMotionStopped([In, MarshalAs(UnmanagedType.Interface)] ICkMediaDevice pMediaDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(23)]
        void OnRecorderActivated([In, MarshalAs(UnmanagedType.Interface)] ICkMediaDevice pMediaDevice, [In] DVRCLIENTKIT_RECORDERTYPE Type);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(24)]
        void OnRecorderDeactivated([In, MarshalAs(UnmanagedType.Interface)] ICkMediaDevice pMediaDevice, [In] DVRCLIENTKIT_RECORDERTYPE Type);
        /// <summary>
        /// Both counts are unsigned 32-bit values. A fill ratio such as 512 of 2048 gives 25%, but
        /// it must guard against an `nBufferSize` of zero before dividing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(25)]
        void OnStoredStreamBuffering([In, MarshalAs(UnmanagedType.Interface)] ICkStoredStream pStoredStream, [In] uint nBuffered, [In] uint nBufferSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(26)]
        void OnStoredStreamFinished([In, MarshalAs(UnmanagedType.Interface)] ICkStoredStream pStoredStream, [In] DVRCLIENTKIT_STREAMPOSITION Position);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(27)]
        void OnStoredStreamError([In, MarshalAs(UnmanagedType.Interface)] ICkStoredStream pStoredStream, [In] int nCode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(28)]
        void OnStoredStreamSample2([In, MarshalAs(UnmanagedType.Interface)] ICkStoredStream pStoredStream, [In, MarshalAs(UnmanagedType.Interface)] ICkSample pSample);
        /// <summary>
        /// `vRegion` is a VARIANT whose concrete type must be inspected at runtime, just as with
        /// `vParameters` in `OnNotification`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(29)]
        void OnMotion2([In, MarshalAs(UnmanagedType.Interface)] ICkMediaDevice pCkMediaDevice, [In, MarshalAs(UnmanagedType.Struct)] object vRegion);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30)]
        void OnExportProgress([In, MarshalAs(UnmanagedType.Interface)] ICkStoredStreamExport pStoredStreamExport, [In] double fProgress);
        /// <summary>
        /// `vFiles` is a VARIANT unpacked into `object`. `nResult` is a plain integer, not
        /// marshaled as an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(31)]
        void OnExportCompleted([In, MarshalAs(UnmanagedType.Interface)] ICkStoredStreamExport pStoredStreamExport, [In] int nResult, [In, MarshalAs(UnmanagedType.Struct)] object vFiles);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(32)]
        void OnAudioSample([In, MarshalAs(UnmanagedType.Interface)] ICkMediaDevice pMediaDevice, [In, MarshalAs(UnmanagedType.Interface)] ICkSample pSample);
        /// <summary>
        /// `sGuid` comes in as a BSTR and the two times as COM DATE values. `pRequest` is declared
        /// with a class type but marshaled as an interface pointer, so the runtime wraps the
        /// incoming COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(33)]
        void OnExternalEventsRequested([In, MarshalAs(UnmanagedType.BStr)] string sGuid, [In] DateTime fFromTime, [In] DateTime fTillTime, [In, MarshalAs(UnmanagedType.Struct)] object vFilter, [In, MarshalAs(UnmanagedType.Interface)] CCkExternalEventRequest pRequest);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(34)]
        void OnExternalArchiveOpened([In, MarshalAs(UnmanagedType.BStr)] string sPath, [In, MarshalAs(UnmanagedType.Interface)] ICkArchiveStreamGroups pArchiveStreamGroups);
    }

    /// <summary>
    /// A dual interface, so `Save` and `Activate` can be reached either through the vtable or by
    /// `DispId` through `IDispatch`.
    /// </summary>
    [ComImport, Guid("4AEAA332-7EBE-4BB9-9266-3FE3886E5D6C"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILayout
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void Activate();
    }

    [ComImport, Guid("85DF8D8A-C95B-4007-8F96-C4C1C0B2014E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILayoutTour
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4)]
        void Deactivate();
    }

    /// <summary>
    /// Inheriting `IEnumerable` lets `foreach` walk the collection through the `GetEnumerator`
    /// below.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("3818AAC8-B3D4-4441-80B1-5E4D389700EF")]
    public interface ILayoutTours : System.Collections.IEnumerable
    {
        /// <summary>
        /// `DispId` -4 is the standard COM new-enumerator id, and `FRestricted` hides it from
        /// type-library browsers. The custom marshaler wraps the returned `IEnumVARIANT` as an
        /// `IEnumerator`. `new` replaces `IEnumerable.GetEnumerator` with this COM-backed method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The name goes out as a BSTR, and the returned interface pointer is wrapped as
        /// `CLayoutTour`. Without `PreserveSig`, a failing HRESULT from the component is raised as
        /// an exception instead of being returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CLayoutTour Add([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// As with `Add`, a failure HRESULT becomes an exception, so callers that remove by name
        /// need a try block if failure is possible.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string sName);
    }

    /// <summary>
    /// An `IUnknown`-only interface is bound purely by vtable position. `OnChanged` takes slot 3
    /// after `QueryInterface`, `AddRef` and `Release`, and `OnActivating` takes slot 4. Reordering
    /// the declarations would send calls to the wrong method.
    /// </summary>
    [ComImport, Guid("458FCA49-547E-4E29-9C0A-6B74E300F383"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILayoutToursEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivating([In, MarshalAs(UnmanagedType.Interface)] CLayoutTour pLayoutTour);
    }

    /// <summary>
    /// Same collection shape as `ILayoutTours`, with `Add` returning a wrapped `CLayout`.
    /// </summary>
    [ComImport, Guid("4954C0F6-4D1C-4FE0-98ED-13B10253C35F"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILayouts : System.Collections.IEnumerable
    {
        /// <summary>
        /// Same new-enumerator pattern as `ILayoutTours.GetEnumerator`, letting `foreach` walk the
        /// layouts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CLayout Add([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.BStr)] string sName);
    }

    /// <summary>
    /// Slots follow declaration order: `OnChanged` 3, `OnSaving` 4, `OnActivating` 5,
    /// `OnElementChanged` 6. Inserting a method anywhere but the end shifts every later slot.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5668F80E-CF57-440A-B336-4296C80283C1")]
    public interface ILayoutsEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnChanged();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSaving([In, MarshalAs(UnmanagedType.Interface)] CLayout pLayout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnActivating([In, MarshalAs(UnmanagedType.Interface)] CLayout pLayout);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnElementChanged([In, MarshalAs(UnmanagedType.Interface)] CLayout pLayout);
    }

    [ComImport, Guid("AAB5172D-52D7-4F88-BF55-50971A6D6726"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IScreenOverlay
    {
        /// <summary>
        /// The screen object is typed only as `IUnknown`, so the marshaler passes its `IUnknown`
        /// pointer without checking for any more specific interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void Initialize([In, MarshalAs(UnmanagedType.IUnknown)] object pScreenUnknown);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        void Terminate();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), Guid("C59E630A-70FC-44D0-AABE-6CF2EFD8897A")]
    public interface IScreenOverlayEvents
    {
        /// <summary>
        /// The device context handle arrives as a 32-bit `int`. Drawing code typically wraps it
        /// with `new IntPtr(nDeviceContextHandle)` before passing it to `Graphics.FromHdc`. Width
        /// and height are in the same call, so the overlay can be sized to the current surface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void OnPaintOverlay([In] int nDeviceContextHandle, [In] int nWidth, [In] int nHeight);
    }
    /// <summary>
    /// A dual interface whose two methods can be reached through the vtable or by `DispId`. A
    /// failing HRESULT from either surfaces as an exception.
    /// </summary>
    [ComImport, Guid("7A6B9595-2088-49D7-97C1-DE19A1559254"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IServer
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5)]
        void Connect();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)]
        void Disconnect();
    }

    /// <summary>
    /// Vtable-bound like the other `IUnknown` callback interfaces: seven methods in slots 3 through
    /// 9 in the order listed. `UnmanagedType.Error` marks the integer parameters as HRESULT values.
    /// </summary>
    [ComImport, Guid("A8D8AAEC-212E-450D-9A98-57F59AA27342"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnConnecting();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnConnected();
        /// <summary>
        /// `nConnectionResult` is an HRESULT: 0 is `S_OK`, and any negative value, meaning the high
        /// bit is set, signals failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDisconnecting([In, MarshalAs(UnmanagedType.Error)] int nConnectionResult);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDisconnected([In, MarshalAs(UnmanagedType.Error)] int nConnectionResult);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnTitleChanged();
        /// <summary>
        /// `nStatus` is again an HRESULT, so a handler can test success with `nStatus &gt;= 0`.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnLiveStreamsAndGroupsFetched([In, MarshalAs(UnmanagedType.Error)] int nStatus);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnArchiveStreamsAndGroupsFetched([In, MarshalAs(UnmanagedType.Error)] int nStatus);
    }

    /// <summary>
    /// Three vtable slots, 3 to 5, in declaration order. `pServer` is wrapped from an interface
    /// pointer into `CServer`.
    /// </summary>
    [ComImport, Guid("4F7FA96F-4129-4D8D-A34D-8DC96C93A60F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IServersEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAdded([In, MarshalAs(UnmanagedType.Interface)] CServer pServer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnRemoving([In, MarshalAs(UnmanagedType.Interface)] CServer pServer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnSorted();
    }

    /// <summary>
    /// Six vtable-bound methods in slots 3 through 8. The blank lines between them do not affect
    /// the binding order.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("714B4AFC-03BC-470F-83A2-E0E8F4497383"), ComImport]
    public interface IDocumentEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnFilenameChanged();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnDirtyChanged();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnInitialized();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnWritingToFile();

        /// <summary>
        /// `LPWStr` means a pointer to a null-terminated UTF-16 string, which the marshaler turns
        /// into a managed string for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnAlertingLiveStream([In, MarshalAs(UnmanagedType.Interface)] CServer pServer, [In, MarshalAs(UnmanagedType.LPWStr)] string pszStreamName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnEvent([In, MarshalAs(UnmanagedType.LPWStr)] string pszMessage);
    }

    /// <summary>
    /// Each delegate mirrors the parameter list and marshaling attributes of the callback method it
    /// is named after. `ComVisible(false)` keeps these types out of any type library exported from
    /// the assembly.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentEvents_OnAlertingLiveStreamEventHandler([In, MarshalAs(UnmanagedType.Interface)] CServer pServer, [In, MarshalAs(UnmanagedType.LPWStr)] string pszStreamName);
    [ComVisible(false)]
    public delegate void IDocumentEvents_OnDirtyChangedEventHandler();
    [ComVisible(false)]
    public delegate void IDocumentEvents_OnEventEventHandler([In, MarshalAs(UnmanagedType.LPWStr)] string pszMessage);
    [ComVisible(false)]
    public delegate void IDocumentEvents_OnFilenameChangedEventHandler();
    [ComVisible(false)]
    public delegate void IDocumentEvents_OnInitializedEventHandler();
    [ComVisible(false)]
    public delegate void IDocumentEvents_OnWritingToFileEventHandler();

    /// <summary>
    /// Matches `ILayoutToursEvents.OnActivating`, carrying the tour as a wrapped `CLayoutTour`.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayoutToursEvents_OnActivatingEventHandler([In, MarshalAs(UnmanagedType.Interface)] CLayoutTour pLayoutTour);

    [ComVisible(false)]
    public delegate void ILayoutToursEvents_OnChangedEventHandler();

    [ComVisible(false)]
    public delegate void ILayoutsEvents_OnActivatingEventHandler([In, MarshalAs(UnmanagedType.Interface)] CLayout pLayout);

    [ComVisible(false)]
    public delegate void ILayoutsEvents_OnChangedEventHandler();

    /// <summary>
    /// Matches `ILayoutsEvents.OnElementChanged`. The `OnSaving` delegate below has the identical
    /// signature.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILayoutsEvents_OnElementChangedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CLayout pLayout);

    [ComVisible(false)]
    public delegate void ILayoutsEvents_OnSavingEventHandler([In, MarshalAs(UnmanagedType.Interface)] CLayout pLayout);
    /// <summary>
    /// The status parameter keeps the HRESULT marshaling of the callback method it mirrors.
    /// </summary>
    [ComVisible(false)]
    public delegate void IServerEvents_OnArchiveStreamsAndGroupsFetchedEventHandler([In, MarshalAs(UnmanagedType.Error)] int nStatus);
    [ComVisible(false)]
    public delegate void IServerEvents_OnConnectedEventHandler();
    [ComVisible(false)]
    public delegate void IServerEvents_OnConnectingEventHandler();
    [ComVisible(false)]
    public delegate void IServerEvents_OnDisconnectedEventHandler([In, MarshalAs(UnmanagedType.Error)] int nConnectionResult);
    [ComVisible(false)]
    public delegate void IServerEvents_OnDisconnectingEventHandler([In, MarshalAs(UnmanagedType.Error)] int nConnectionResult);
    [ComVisible(false)]
    public delegate void IServerEvents_OnLiveStreamsAndGroupsFetchedEventHandler([In, MarshalAs(UnmanagedType.Error)] int nStatus);
    [ComVisible(false)]
    public delegate void IServerEvents_OnTitleChangedEventHandler();
    /// <summary>
    /// Matches `IServersEvents.OnAdded`, and `OnRemoving` below has the same single `CServer`
    /// parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void IServersEvents_OnAddedEventHandler([In, MarshalAs(UnmanagedType.Interface)] CServer pServer);
    [ComVisible(false)]
    public delegate void IServersEvents_OnRemovingEventHandler([In, MarshalAs(UnmanagedType.Interface)] CServer pServer);
    [ComVisible(false)]
    public delegate void IServersEvents_OnSortedEventHandler();

    /// <summary>
    /// A pure dispinterface: calls arrive only through `IDispatch::Invoke`. Declaration order is
    /// irrelevant, but `DispId` 1 must equal the component's value for `OnError`.
    /// </summary>
    [ComImport, Guid("76D2767F-4D52-4C5E-871A-52622FB1DC33"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _CkPtzComponentEvents
    {
        /// <summary>
        /// `nErrorCode` is a plain integer with no HRESULT marshaling.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OnError([In] int nErrorCode);
    }

    /// <summary>
    /// Mirrors `_CkPtzComponentEvents.OnError` with the same single integer parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void _CkPtzComponentEvents_OnErrorEventHandler([In] int nErrorCode);
    
}
