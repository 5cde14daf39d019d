/*
 * Declares how the client kit's and the screen overlay's COM events reach managed code. The two
 * dispinterfaces give the DispIds that a source uses when it calls a sink, each delegate gives one
 * event a managed signature, and each _Event interface lists the events a managed client
 * subscribes to. ComEventInterface ties an _Event interface to its source interface and provider.
 * On a subscription through that interface, the runtime creates the provider and calls its
 * explicit event accessor, which hands the delegate to the provider's add_ method, and removal
 * mirrors this. The provider's finalizer unadvises each listed sink by its cookie and then
 * releases the connection point.
 */
using System;
using System.Runtime.InteropServices;

namespace DVRClientKitModule
{
    /// <summary>
    /// The client kit's source dispinterface: what CDVRClientKitClass sources and its sink helper implements, with
    /// the GUID from its provider's Init. It can't derive from IDVRClientKitEvents (the dual interface under another
    /// GUID): a COM interface's managed declaration dispatches only its own members, and the sink helper takes the
    /// filters of OnExternalEventsRequested as CCkExternalEventRequestFilters, not as a VARIANT. DispIds as there.
    /// </summary>
    [ComImport, Guid("B163996F-1160-4FEE-AA3A-54A925E221E9"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DVRClientKitEvents
    {
        /// <summary>
        /// Calls are matched by DispId, not by position. DispIds 5 to 8 and 12 to 19 are unused
        /// here and need no placeholders, and reordering members does no harm, but renumbering one
        /// breaks the match with the source.
        /// </summary>
        [DispId(1)] void OnServerConnecting(ICkServer pServer);
        [DispId(2)] void OnServerConnected(ICkServer pServer, int nStatus);
        [DispId(3)] void OnServerDisconnecting(ICkServer pServer, int nConnectionResult);
        [DispId(4)] void OnServerDisconnected(ICkServer pServer, int nConnectionResult);
        /// <summary>
        /// The device and sample arrive as ICkMediaDevice and ICkSample, which declare no members,
        /// so a handler can keep or pass them on but not call into them through these declarations.
        /// </summary>
        [DispId(9)] void OnSample(ICkMediaDevice pMediaDevice, ICkSample pSample);
        [DispId(10)] void OnMotion(ICkMediaDevice pMediaDevice);
        /// <summary>
        /// vParameters is a VARIANT delivered as object, and its managed type follows whatever
        /// VARIANT type the source puts in it.
        /// </summary>
        [DispId(11)] void OnNotification(ICkMediaDevice pCkMediaDevice, int nCode, object vParameters);
        /// <summary>
        /// The COM DATE argument is marshaled to a DateTime before the handler sees it.
        /// </summary>
        [DispId(20)] void OnStoredStreamSample(ICkStoredStream pStoredStream, DateTime fSampleTime);
        [DispId(21)] void OnMotionStarted(ICkMediaDevice pMediaDevice);
        [DispId(22)] void OnMotionStopped(ICkMediaDevice pMediaDevice);
        /// <summary>
        /// The recorder type comes as a DVRCLIENTKIT_RECORDERTYPE value, and a number outside the
        /// enum's named members still arrives unchanged, because C# enums accept any value of their
        /// underlying type.
        /// </summary>
        [DispId(23)] void OnRecorderActivated(ICkMediaDevice pMediaDevice, DVRCLIENTKIT_RECORDERTYPE Type);
        [DispId(24)] void OnRecorderDeactivated(ICkMediaDevice pMediaDevice, DVRCLIENTKIT_RECORDERTYPE Type);
        /// <summary>
        /// Both counts are unsigned, so large values stay positive. For example, 3,000,000,000
        /// arrives as it is instead of wrapping to a negative int.
        /// </summary>
        [DispId(25)] void OnStoredStreamBuffering(ICkStoredStream pStoredStream, uint nBuffered, uint nBufferSize);
        [DispId(26)] void OnStoredStreamFinished(ICkStoredStream pStoredStream, DVRCLIENTKIT_STREAMPOSITION Position);
        [DispId(27)] void OnStoredStreamError(ICkStoredStream pStoredStream, int nCode);
        /// <summary>
        /// Unlike OnStoredStreamSample, which carries only a time, this form hands over the sample
        /// object itself.
        /// </summary>
        [DispId(28)] void OnStoredStreamSample2(ICkStoredStream pStoredStream, ICkSample pSample);
        /// <summary>
        /// vRegion is a VARIANT delivered as object, in the same way as vParameters of
        /// OnNotification.
        /// </summary>
        [DispId(29)] void OnMotion2(ICkMediaDevice pCkMediaDevice, object vRegion);
        [DispId(30)] void OnExportProgress(ICkStoredStreamExport pStoredStreamExport, double fProgress);
        /// <summary>
        /// vFiles arrives as object, and a SAFEARRAY inside the VARIANT comes through as a managed
        /// array.
        /// </summary>
        [DispId(31)] void OnExportCompleted(ICkStoredStreamExport pStoredStreamExport, int nResult, object vFiles);
        [DispId(32)] void OnAudioSample(ICkMediaDevice pMediaDevice, ICkSample pSample);
        /// <summary>
        /// The filters and the request come as the member-less interfaces
        /// CCkExternalEventRequestFilters and CCkExternalEventRequest, and both dates are marshaled
        /// from COM DATE values.
        /// </summary>
        [DispId(33)] void OnExternalEventsRequested(string sGuid, DateTime fFromTime, DateTime fTillTime, CCkExternalEventRequestFilters pFilters, CCkExternalEventRequest pRequest);
        /// <summary>
        /// sPath is converted from a BSTR to a managed string before the handler runs.
        /// </summary>
        [DispId(34)] void OnExternalArchiveOpened(string sPath, ICkArchiveStreamGroups pArchiveStreamGroups);
    }

    /// <summary>The screen overlay's source dispinterface (GUID from its provider's Init; DispId as in IScreenOverlayEvents).</summary>
    [ComImport, Guid("A2097557-F722-45B2-94CB-0B4B2AACB050"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ScreenOverlayEvents
    {
        /// <summary>
        /// The device context handle arrives as a plain int, so a handler turns it into an IntPtr
        /// before passing it to drawing calls such as Graphics.FromHdc.
        /// </summary>
        [DispId(1)] void OnPaintOverlay(int nDeviceContextHandle, int nWidth, int nHeight);
    }

    /// <summary>
    /// Each delegate keeps the exact parameter list of its dispinterface member so that arguments
    /// can pass straight through, so a change to one must be made to the other. ComVisible(false)
    /// keeps these managed-only types out of what COM sees of the assembly.
    /// </summary>
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnServerConnectingEventHandler(ICkServer pServer);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnServerConnectedEventHandler(ICkServer pServer, int nStatus);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnServerDisconnectingEventHandler(ICkServer pServer, int nConnectionResult);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnServerDisconnectedEventHandler(ICkServer pServer, int nConnectionResult);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnSampleEventHandler(ICkMediaDevice pMediaDevice, ICkSample pSample);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnMotionEventHandler(ICkMediaDevice pMediaDevice);
    /// <summary>
    /// Keeps the VARIANT as object, so any conversion of the parameters is left to the handler.
    /// </summary>
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnNotificationEventHandler(ICkMediaDevice pCkMediaDevice, int nCode, object vParameters);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnStoredStreamSampleEventHandler(ICkStoredStream pStoredStream, DateTime fSampleTime);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnMotionStartedEventHandler(ICkMediaDevice pMediaDevice);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnMotionStoppedEventHandler(ICkMediaDevice pMediaDevice);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnRecorderActivatedEventHandler(ICkMediaDevice pMediaDevice, DVRCLIENTKIT_RECORDERTYPE Type);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnRecorderDeactivatedEventHandler(ICkMediaDevice pMediaDevice, DVRCLIENTKIT_RECORDERTYPE Type);
    /// <summary>
    /// Uses uint in the same places as the dispinterface member, so the counts are not
    /// reinterpreted between the two.
    /// </summary>
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnStoredStreamBufferingEventHandler(ICkStoredStream pStoredStream, uint nBuffered, uint nBufferSize);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnStoredStreamFinishedEventHandler(ICkStoredStream pStoredStream, DVRCLIENTKIT_STREAMPOSITION Position);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnStoredStreamErrorEventHandler(ICkStoredStream pStoredStream, int nCode);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnStoredStreamSample2EventHandler(ICkStoredStream pStoredStream, ICkSample pSample);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnMotion2EventHandler(ICkMediaDevice pCkMediaDevice, object vRegion);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnExportProgressEventHandler(ICkStoredStreamExport pStoredStreamExport, double fProgress);
    /// <summary>
    /// vFiles stays object here as in the dispinterface, so the handler does its own cast to an
    /// array.
    /// </summary>
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnExportCompletedEventHandler(ICkStoredStreamExport pStoredStreamExport, int nResult, object vFiles);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnAudioSampleEventHandler(ICkMediaDevice pMediaDevice, ICkSample pSample);
    /// <summary>
    /// Mirrors the five-argument OnExternalEventsRequested, with the filters and request typed the
    /// same way.
    /// </summary>
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnExternalEventsRequestedEventHandler(string sGuid, DateTime fFromTime, DateTime fTillTime, CCkExternalEventRequestFilters pFilters, CCkExternalEventRequest pRequest);
    [ComVisible(false)] public delegate void _DVRClientKitEvents_OnExternalArchiveOpenedEventHandler(string sPath, ICkArchiveStreamGroups pArchiveStreamGroups);
    /// <summary>
    /// The overlay's only delegate; its three int parameters match OnPaintOverlay of
    /// _ScreenOverlayEvents.
    /// </summary>
    [ComVisible(false)] public delegate void _ScreenOverlayEvents_OnPaintOverlayEventHandler(int nDeviceContextHandle, int nWidth, int nHeight);

    // The _Event interfaces: the events of each source interface, joined to its provider where the files have one,
    // whose other part implements them through its add_ and remove_ methods.
    [ComEventInterface(typeof(_DVRClientKitEvents), typeof(_DVRClientKitEvents_EventProvider)), ComVisible(false)]
    public interface _DVRClientKitEvents_Event
    {
        /// <summary>
        /// CDVRClientKit derives from this interface, so subscribing to any of these events on a
        /// client kit object goes through the provider the attribute names.
        /// </summary>
        event _DVRClientKitEvents_OnServerConnectingEventHandler OnServerConnecting;
        event _DVRClientKitEvents_OnServerConnectedEventHandler OnServerConnected;
        event _DVRClientKitEvents_OnServerDisconnectingEventHandler OnServerDisconnecting;
        event _DVRClientKitEvents_OnServerDisconnectedEventHandler OnServerDisconnected;
        event _DVRClientKitEvents_OnSampleEventHandler OnSample;
        event _DVRClientKitEvents_OnMotionEventHandler OnMotion;
        /// <summary>
        /// Its handlers receive the same untyped vParameters that the dispinterface member gets.
        /// </summary>
        event _DVRClientKitEvents_OnNotificationEventHandler OnNotification;
        event _DVRClientKitEvents_OnStoredStreamSampleEventHandler OnStoredStreamSample;
        event _DVRClientKitEvents_OnMotionStartedEventHandler OnMotionStarted;
        event _DVRClientKitEvents_OnMotionStoppedEventHandler OnMotionStopped;
        event _DVRClientKitEvents_OnRecorderActivatedEventHandler OnRecorderActivated;
        event _DVRClientKitEvents_OnRecorderDeactivatedEventHandler OnRecorderDeactivated;
        event _DVRClientKitEvents_OnStoredStreamBufferingEventHandler OnStoredStreamBuffering;
        event _DVRClientKitEvents_OnStoredStreamFinishedEventHandler OnStoredStreamFinished;
        event _DVRClientKitEvents_OnStoredStreamErrorEventHandler OnStoredStreamError;
        event _DVRClientKitEvents_OnStoredStreamSample2EventHandler OnStoredStreamSample2;
        event _DVRClientKitEvents_OnMotion2EventHandler OnMotion2;
        event _DVRClientKitEvents_OnExportProgressEventHandler OnExportProgress;
        event _DVRClientKitEvents_OnExportCompletedEventHandler OnExportCompleted;
        event _DVRClientKitEvents_OnAudioSampleEventHandler OnAudioSample;
        event _DVRClientKitEvents_OnExternalEventsRequestedEventHandler OnExternalEventsRequested;
        event _DVRClientKitEvents_OnExternalArchiveOpenedEventHandler OnExternalArchiveOpened;
    }

    internal sealed partial class _DVRClientKitEvents_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so the accessors get interface-qualified names and do not clash
        /// with the provider's own add_OnServerConnecting and remove_OnServerConnecting methods,
        /// which they call with the same delegate.
        /// </summary>
        event _DVRClientKitEvents_OnServerConnectingEventHandler _DVRClientKitEvents_Event.OnServerConnecting { add { this.add_OnServerConnecting(value); } remove { this.remove_OnServerConnecting(value); } }
        event _DVRClientKitEvents_OnServerConnectedEventHandler _DVRClientKitEvents_Event.OnServerConnected { add { this.add_OnServerConnected(value); } remove { this.remove_OnServerConnected(value); } }
        event _DVRClientKitEvents_OnServerDisconnectingEventHandler _DVRClientKitEvents_Event.OnServerDisconnecting { add { this.add_OnServerDisconnecting(value); } remove { this.remove_OnServerDisconnecting(value); } }
        event _DVRClientKitEvents_OnServerDisconnectedEventHandler _DVRClientKitEvents_Event.OnServerDisconnected { add { this.add_OnServerDisconnected(value); } remove { this.remove_OnServerDisconnected(value); } }
        /// <summary>
        /// Each line below follows the same pattern: the add accessor calls add_ and the remove
        /// accessor calls remove_, and both use the event's own name.
        /// </summary>
        event _DVRClientKitEvents_OnSampleEventHandler _DVRClientKitEvents_Event.OnSample { add { this.add_OnSample(value); } remove { this.remove_OnSample(value); } }
        event _DVRClientKitEvents_OnMotionEventHandler _DVRClientKitEvents_Event.OnMotion { add { this.add_OnMotion(value); } remove { this.remove_OnMotion(value); } }
        event _DVRClientKitEvents_OnNotificationEventHandler _DVRClientKitEvents_Event.OnNotification { add { this.add_OnNotification(value); } remove { this.remove_OnNotification(value); } }
        event _DVRClientKitEvents_OnStoredStreamSampleEventHandler _DVRClientKitEvents_Event.OnStoredStreamSample { add { this.add_OnStoredStreamSample(value); } remove { this.remove_OnStoredStreamSample(value); } }
        event _DVRClientKitEvents_OnMotionStartedEventHandler _DVRClientKitEvents_Event.OnMotionStarted { add { this.add_OnMotionStarted(value); } remove { this.remove_OnMotionStarted(value); } }
        event _DVRClientKitEvents_OnMotionStoppedEventHandler _DVRClientKitEvents_Event.OnMotionStopped { add { this.add_OnMotionStopped(value); } remove { this.remove_OnMotionStopped(value); } }
        event _DVRClientKitEvents_OnRecorderActivatedEventHandler _DVRClientKitEvents_Event.OnRecorderActivated { add { this.add_OnRecorderActivated(value); } remove { this.remove_OnRecorderActivated(value); } }
        event _DVRClientKitEvents_OnRecorderDeactivatedEventHandler _DVRClientKitEvents_Event.OnRecorderDeactivated { add { this.add_OnRecorderDeactivated(value); } remove { this.remove_OnRecorderDeactivated(value); } }
        event _DVRClientKitEvents_OnStoredStreamBufferingEventHandler _DVRClientKitEvents_Event.OnStoredStreamBuffering { add { this.add_OnStoredStreamBuffering(value); } remove { this.remove_OnStoredStreamBuffering(value); } }
        event _DVRClientKitEvents_OnStoredStreamFinishedEventHandler _DVRClientKitEvents_Event.OnStoredStreamFinished { add { this.add_OnStoredStreamFinished(value); } remove { this.remove_OnStoredStreamFinished(value); } }
        event _DVRClientKitEvents_OnStoredStreamErrorEventHandler _DVRClientKitEvents_Event.OnStoredStreamError { add { this.add_OnStoredStreamError(value); } remove { this.remove_OnStoredStreamError(value); } }
        event _DVRClientKitEvents_OnStoredStreamSample2EventHandler _DVRClientKitEvents_Event.OnStoredStreamSample2 { add { this.add_OnStoredStreamSample2(value); } remove { this.remove_OnStoredStreamSample2(value); } }
        event _DVRClientKitEvents_OnMotion2EventHandler _DVRClientKitEvents_Event.OnMotion2 { add { this.add_OnMotion2(value); } remove { this.remove_OnMotion2(value); } }
        event _DVRClientKitEvents_OnExportProgressEventHandler _DVRClientKitEvents_Event.OnExportProgress { add { this.add_OnExportProgress(value); } remove { this.remove_OnExportProgress(value); } }
        event _DVRClientKitEvents_OnExportCompletedEventHandler _DVRClientKitEvents_Event.OnExportCompleted { add { this.add_OnExportCompleted(value); } remove { this.remove_OnExportCompleted(value); } }
        event _DVRClientKitEvents_OnAudioSampleEventHandler _DVRClientKitEvents_Event.OnAudioSample { add { this.add_OnAudioSample(value); } remove { this.remove_OnAudioSample(value); } }
        event _DVRClientKitEvents_OnExternalEventsRequestedEventHandler _DVRClientKitEvents_Event.OnExternalEventsRequested { add { this.add_OnExternalEventsRequested(value); } remove { this.remove_OnExternalEventsRequested(value); } }
        /// <summary>
        /// This is the last of twenty-two forwarding lines, exactly one for each event of
        /// _DVRClientKitEvents_Event.
        /// </summary>
        event _DVRClientKitEvents_OnExternalArchiveOpenedEventHandler _DVRClientKitEvents_Event.OnExternalArchiveOpened { add { this.add_OnExternalArchiveOpened(value); } remove { this.remove_OnExternalArchiveOpened(value); } }

        // The finalizer that Dispose runs: unadvises every sink still listed and releases the connection point.
        ~_DVRClientKitEvents_EventProvider() {
            // Locking the provider keeps this from interleaving with other code that locks the
            // same instance, and the try sits inside the lock, so a throw is caught before the
            // lock is left.
            lock (this) try {
                // Without a connection point there is nothing to unadvise or release, so the
                // method returns at once.
                if ((this.m_ConnectionPoint == null)) return;
                // Each sink helper holds the cookie of its own advise. For example, sinks advised
                // with cookies 3 and 7 take two Unadvise calls, and an empty list goes straight on
                // to the release.
                foreach (_DVRClientKitEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // The release comes last because every Unadvise above is called through this
                // connection point. An exception from any step ends the sequence and is dropped.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (Exception) { }
        }
    }

    /// <summary>
    /// CScreenOverlay derives from this interface, so an OnPaintOverlay handler added on an overlay
    /// object is routed to _ScreenOverlayEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_ScreenOverlayEvents), typeof(_ScreenOverlayEvents_EventProvider)), ComVisible(false)]
    public interface _ScreenOverlayEvents_Event
    {
        event _ScreenOverlayEvents_OnPaintOverlayEventHandler OnPaintOverlay;
    }

    internal sealed partial class _ScreenOverlayEvents_EventProvider
    {
        /// <summary>
        /// Explicit implementation keeps the plain names add_OnPaintOverlay and
        /// remove_OnPaintOverlay free for the provider methods this line calls.
        /// </summary>
        event _ScreenOverlayEvents_OnPaintOverlayEventHandler _ScreenOverlayEvents_Event.OnPaintOverlay { add { this.add_OnPaintOverlay(value); } remove { this.remove_OnPaintOverlay(value); } }

        // The finalizer that Dispose runs: unadvises every sink still listed and releases the connection point.
        ~_ScreenOverlayEvents_EventProvider() {
            // Uses the same lock and try sequence as the client kit provider.
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                // Unadvises each overlay sink by its stored cookie, and an empty list does nothing
                // here.
                foreach (_ScreenOverlayEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Released only after the loop, because the loop needs the connection point.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (Exception) { }
        }
    }

    /// <summary>
    /// CLayouts derives from this interface, so its four events go through
    /// ILayoutsEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(ILayoutsEvents), typeof(ILayoutsEvents_EventProvider)), ComVisible(false)]
    public interface ILayoutsEvents_Event
    {
        event ILayoutsEvents_OnChangedEventHandler OnChanged;
        event ILayoutsEvents_OnSavingEventHandler OnSaving;
        event ILayoutsEvents_OnActivatingEventHandler OnActivating;
        event ILayoutsEvents_OnElementChangedEventHandler OnElementChanged;
    }

    internal sealed partial class ILayoutsEvents_EventProvider
    {
        /// <summary>
        /// Forwards each of the four layout events to the provider's same-named add_ and remove_
        /// methods.
        /// </summary>
        event ILayoutsEvents_OnChangedEventHandler ILayoutsEvents_Event.OnChanged { add { this.add_OnChanged(value); } remove { this.remove_OnChanged(value); } }
        event ILayoutsEvents_OnSavingEventHandler ILayoutsEvents_Event.OnSaving { add { this.add_OnSaving(value); } remove { this.remove_OnSaving(value); } }
        event ILayoutsEvents_OnActivatingEventHandler ILayoutsEvents_Event.OnActivating { add { this.add_OnActivating(value); } remove { this.remove_OnActivating(value); } }
        event ILayoutsEvents_OnElementChangedEventHandler ILayoutsEvents_Event.OnElementChanged { add { this.add_OnElementChanged(value); } remove { this.remove_OnElementChanged(value); } }

        // The finalizer that Dispose runs: unadvises every sink still listed and releases the connection point.
        ~ILayoutsEvents_EventProvider() {
            // Same lock, null check, unadvise and release order as the other providers.
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                foreach (ILayoutsEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (Exception) { }
        }
    }

    /// <summary>
    /// Routes the three server list events through IServersEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IServersEvents), typeof(IServersEvents_EventProvider)), ComVisible(false)]
    public interface IServersEvents_Event
    {
        event IServersEvents_OnAddedEventHandler OnAdded;
        event IServersEvents_OnRemovingEventHandler OnRemoving;
        event IServersEvents_OnSortedEventHandler OnSorted;
    }

    internal sealed partial class IServersEvents_EventProvider
    {
        /// <summary>
        /// Explicit accessors forward to add_OnAdded, remove_OnAdded and the matching pairs below.
        /// </summary>
        event IServersEvents_OnAddedEventHandler IServersEvents_Event.OnAdded { add { this.add_OnAdded(value); } remove { this.remove_OnAdded(value); } }
        event IServersEvents_OnRemovingEventHandler IServersEvents_Event.OnRemoving { add { this.add_OnRemoving(value); } remove { this.remove_OnRemoving(value); } }
        event IServersEvents_OnSortedEventHandler IServersEvents_Event.OnSorted { add { this.add_OnSorted(value); } remove { this.remove_OnSorted(value); } }

        // The finalizer that Dispose runs: unadvises every sink still listed and releases the connection point.
        ~IServersEvents_EventProvider() {
            // Same sequence: lock, return on no connection point, unadvise each cookie, then
            // release.
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                foreach (IServersEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (Exception) { }
        }
    }

    /// <summary>
    /// Its single event is named Finished, without the On prefix used elsewhere in this namespace,
    /// so the provider's methods are add_Finished and remove_Finished.
    /// </summary>
    [ComEventInterface(typeof(ICkStoredStreamStitcherEvents), typeof(ICkStoredStreamStitcherEvents_EventProvider)), ComVisible(false)]
    public interface ICkStoredStreamStitcherEvents_Event
    {
        event ICkStoredStreamStitcherEvents_FinishedEventHandler Finished;
    }

    internal sealed partial class ICkStoredStreamStitcherEvents_EventProvider
    {
        event ICkStoredStreamStitcherEvents_FinishedEventHandler ICkStoredStreamStitcherEvents_Event.Finished { add { this.add_Finished(value); } remove { this.remove_Finished(value); } }

        // The finalizer that Dispose runs: unadvises every sink still listed and releases the connection point.
        ~ICkStoredStreamStitcherEvents_EventProvider() {
            // Same cleanup order as the providers above, here for the stitcher's sinks.
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                foreach (ICkStoredStreamStitcherEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (Exception) { }
        }
    }

    // No provider of these two is in the files: the events only.
    [ComVisible(false)]
    public interface ILayoutToursEvents_Event
    {
        /// <summary>
        /// CLayoutTours derives from this interface, but without a ComEventInterface attribute
        /// nothing here ties these two events to a source interface or provider.
        /// </summary>
        event ILayoutToursEvents_OnChangedEventHandler OnChanged;
        event ILayoutToursEvents_OnActivatingEventHandler OnActivating;
    }

    /// <summary>
    /// CServer derives from this interface, and as with the tours, its seven events have no
    /// ComEventInterface attribute that names a provider.
    /// </summary>
    [ComVisible(false)]
    public interface IServerEvents_Event
    {
        event IServerEvents_OnConnectingEventHandler OnConnecting;
        event IServerEvents_OnConnectedEventHandler OnConnected;
        event IServerEvents_OnDisconnectingEventHandler OnDisconnecting;
        event IServerEvents_OnDisconnectedEventHandler OnDisconnected;
        event IServerEvents_OnTitleChangedEventHandler OnTitleChanged;
        event IServerEvents_OnLiveStreamsAndGroupsFetchedEventHandler OnLiveStreamsAndGroupsFetched;
        event IServerEvents_OnArchiveStreamsAndGroupsFetchedEventHandler OnArchiveStreamsAndGroupsFetched;
    }
}
