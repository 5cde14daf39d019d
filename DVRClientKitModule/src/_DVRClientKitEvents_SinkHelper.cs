/*
 * Lets managed code receive the _DVRClientKitEvents callbacks by implementing that interface and
 * forwarding each call to a matching public delegate field. A caller sets whichever fields it
 * wants; each interface method checks its own field and invokes it with the arguments unchanged,
 * or does nothing when the field is null. No method touches another method's field, so handlers
 * can be attached or left out one event at a time. The class keeps no other state besides the
 * cookie field.
 */
namespace DVRClientKitModule
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden marks the type as hidden in its type library, and ClassInterfaceType.None stops COM
    /// from generating a class interface, so COM callers reach it only through the
    /// _DVRClientKitEvents interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DVRClientKitEvents_SinkHelper : _DVRClientKitEvents
    {
        /// <summary>
        /// Each of these delegate fields serves exactly one interface method of the same event
        /// name. A field may hold a combined delegate, in which case every handler in its
        /// invocation list runs, in the order they were combined.
        /// </summary>
        public _DVRClientKitEvents_OnServerConnectingEventHandler m_OnServerConnectingDelegate;
        public _DVRClientKitEvents_OnServerConnectedEventHandler m_OnServerConnectedDelegate;
        public _DVRClientKitEvents_OnServerDisconnectingEventHandler m_OnServerDisconnectingDelegate;
        public _DVRClientKitEvents_OnServerDisconnectedEventHandler m_OnServerDisconnectedDelegate;
        public _DVRClientKitEvents_OnSampleEventHandler m_OnSampleDelegate;
        public _DVRClientKitEvents_OnMotionEventHandler m_OnMotionDelegate;
        public _DVRClientKitEvents_OnNotificationEventHandler m_OnNotificationDelegate;
        public _DVRClientKitEvents_OnStoredStreamSampleEventHandler m_OnStoredStreamSampleDelegate;
        public _DVRClientKitEvents_OnMotionStartedEventHandler m_OnMotionStartedDelegate;
        public _DVRClientKitEvents_OnMotionStoppedEventHandler m_OnMotionStoppedDelegate;
        public _DVRClientKitEvents_OnRecorderActivatedEventHandler m_OnRecorderActivatedDelegate;
        public _DVRClientKitEvents_OnRecorderDeactivatedEventHandler m_OnRecorderDeactivatedDelegate;
        public _DVRClientKitEvents_OnStoredStreamBufferingEventHandler m_OnStoredStreamBufferingDelegate;
        public _DVRClientKitEvents_OnStoredStreamFinishedEventHandler m_OnStoredStreamFinishedDelegate;
        public _DVRClientKitEvents_OnStoredStreamErrorEventHandler m_OnStoredStreamErrorDelegate;
        public _DVRClientKitEvents_OnStoredStreamSample2EventHandler m_OnStoredStreamSample2Delegate;
        public _DVRClientKitEvents_OnMotion2EventHandler m_OnMotion2Delegate;
        public _DVRClientKitEvents_OnExportProgressEventHandler m_OnExportProgressDelegate;
        public _DVRClientKitEvents_OnExportCompletedEventHandler m_OnExportCompletedDelegate;
        public _DVRClientKitEvents_OnAudioSampleEventHandler m_OnAudioSampleDelegate;
        public _DVRClientKitEvents_OnExternalEventsRequestedEventHandler m_OnExternalEventsRequestedDelegate;
        public _DVRClientKitEvents_OnExternalArchiveOpenedEventHandler m_OnExternalArchiveOpenedDelegate;
        /// <summary>
        /// This public cookie starts at zero, and nothing in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Being internal, only code in this assembly can create the helper. Every field starts out
        /// empty, so until a handler is assigned each event is received and dropped.
        /// </summary>
        internal _DVRClientKitEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnServerConnectingDelegate = null;
            this.m_OnServerConnectedDelegate = null;
            this.m_OnServerDisconnectingDelegate = null;
            this.m_OnServerDisconnectedDelegate = null;
            this.m_OnSampleDelegate = null;
            this.m_OnMotionDelegate = null;
            this.m_OnNotificationDelegate = null;
            this.m_OnStoredStreamSampleDelegate = null;
            this.m_OnMotionStartedDelegate = null;
            this.m_OnMotionStoppedDelegate = null;
            this.m_OnRecorderActivatedDelegate = null;
            this.m_OnRecorderDeactivatedDelegate = null;
            this.m_OnStoredStreamBufferingDelegate = null;
            this.m_OnStoredStreamFinishedDelegate = null;
            this.m_OnStoredStreamErrorDelegate = null;
            this.m_OnStoredStreamSample2Delegate = null;
            this.m_OnMotion2Delegate = null;
            this.m_OnExportProgressDelegate = null;
            this.m_OnExportCompletedDelegate = null;
            this.m_OnAudioSampleDelegate = null;
            this.m_OnExternalEventsRequestedDelegate = null;
            this.m_OnExternalArchiveOpenedDelegate = null;
        }

        /// <summary>
        /// Shows the forwarding used by every method below: if the field is null the call returns
        /// at once with no effect, and otherwise the handler runs on the caller's thread. Any
        /// exception it throws goes back to whoever raised the event.
        /// </summary>
        public void OnServerConnecting(ICkServer server)
        {
            if (this.m_OnServerConnectingDelegate != null)
            {
                this.m_OnServerConnectingDelegate(server);
            }
        }

        /// <summary>
        /// The status integer is passed through untouched; its meaning comes from the event source
        /// and is not checked here.
        /// </summary>
        public void OnServerConnected(ICkServer server, int status)
        {
            if (this.m_OnServerConnectedDelegate != null)
            {
                this.m_OnServerConnectedDelegate(server, status);
            }
        }

        /// <summary>
        /// connectionResult reaches the handler exactly as received, with no mapping or validation.
        /// </summary>
        public void OnServerDisconnecting(ICkServer server, int connectionResult)
        {
            if (this.m_OnServerDisconnectingDelegate != null)
            {
                this.m_OnServerDisconnectingDelegate(server, connectionResult);
            }
        }

        public void OnServerDisconnected(ICkServer server, int connectionResult)
        {
            if (this.m_OnServerDisconnectedDelegate != null)
            {
                this.m_OnServerDisconnectedDelegate(server, connectionResult);
            }
        }

        /// <summary>
        /// The device and sample references are handed straight to the handler; the helper keeps no
        /// copy of either after the call returns.
        /// </summary>
        public void OnSample(ICkMediaDevice mediaDevice, ICkSample sample)
        {
            if (this.m_OnSampleDelegate != null)
            {
                this.m_OnSampleDelegate(mediaDevice, sample);
            }
        }

        /// <summary>
        /// With no handler set, a motion call from the source is silently ignored, for example
        /// OnMotion(device) with m_OnMotionDelegate null does nothing.
        /// </summary>
        public void OnMotion(ICkMediaDevice mediaDevice)
        {
            if (this.m_OnMotionDelegate != null)
            {
                this.m_OnMotionDelegate(mediaDevice);
            }
        }

        /// <summary>
        /// The notification code and the untyped parameters object are forwarded as they came, so
        /// any casting of parameters is left to the handler.
        /// </summary>
        public void OnNotification(ICkMediaDevice mediaDevice, int code, object parameters)
        {
            if (this.m_OnNotificationDelegate != null)
            {
                this.m_OnNotificationDelegate(mediaDevice, code, parameters);
            }
        }

        /// <summary>
        /// sampleTime arrives as a DateTime and is forwarded without any conversion or time-zone
        /// adjustment.
        /// </summary>
        public void OnStoredStreamSample(ICkStoredStream storedStream, DateTime sampleTime)
        {
            if (this.m_OnStoredStreamSampleDelegate != null)
            {
                this.m_OnStoredStreamSampleDelegate(storedStream, sampleTime);
            }
        }

        /// <summary>
        /// Started and stopped motion are separate events with separate fields, so a handler set on
        /// one does not receive the other.
        /// </summary>
        public void OnMotionStarted(ICkMediaDevice mediaDevice)
        {
            if (this.m_OnMotionStartedDelegate != null)
            {
                this.m_OnMotionStartedDelegate(mediaDevice);
            }
        }

        public void OnMotionStopped(ICkMediaDevice mediaDevice)
        {
            if (this.m_OnMotionStoppedDelegate != null)
            {
                this.m_OnMotionStoppedDelegate(mediaDevice);
            }
        }

        /// <summary>
        /// The recorder type enum value is passed unchanged, and the same applies to the
        /// deactivation event below.
        /// </summary>
        public void OnRecorderActivated(ICkMediaDevice mediaDevice, DVRCLIENTKIT_RECORDERTYPE type)
        {
            if (this.m_OnRecorderActivatedDelegate != null)
            {
                this.m_OnRecorderActivatedDelegate(mediaDevice, type);
            }
        }

        public void OnRecorderDeactivated(ICkMediaDevice mediaDevice, DVRCLIENTKIT_RECORDERTYPE type)
        {
            if (this.m_OnRecorderDeactivatedDelegate != null)
            {
                this.m_OnRecorderDeactivatedDelegate(mediaDevice, type);
            }
        }

        /// <summary>
        /// Both counts are unsigned and forwarded raw; no ratio is worked out here, so a handler
        /// wanting a fraction, such as 512 of 2048 giving 0.25, must compute it and must guard
        /// against a bufferSize of zero itself.
        /// </summary>
        public void OnStoredStreamBuffering(ICkStoredStream storedStream, uint buffered, uint bufferSize)
        {
            if (this.m_OnStoredStreamBufferingDelegate != null)
            {
                this.m_OnStoredStreamBufferingDelegate(storedStream, buffered, bufferSize);
            }
        }

        /// <summary>
        /// The final stream position enum is forwarded as is, with no check that it names a defined
        /// value.
        /// </summary>
        public void OnStoredStreamFinished(ICkStoredStream storedStream, DVRCLIENTKIT_STREAMPOSITION position)
        {
            if (this.m_OnStoredStreamFinishedDelegate != null)
            {
                this.m_OnStoredStreamFinishedDelegate(storedStream, position);
            }
        }

        /// <summary>
        /// The error code is passed through without being turned into an exception, so nothing
        /// happens on error unless a handler is set.
        /// </summary>
        public void OnStoredStreamError(ICkStoredStream storedStream, int code)
        {
            if (this.m_OnStoredStreamErrorDelegate != null)
            {
                this.m_OnStoredStreamErrorDelegate(storedStream, code);
            }
        }

        /// <summary>
        /// This second stored-stream sample event carries a sample object rather than a time and
        /// has its own field, independent of OnStoredStreamSample.
        /// </summary>
        public void OnStoredStreamSample2(ICkStoredStream storedStream, ICkSample sample)
        {
            if (this.m_OnStoredStreamSample2Delegate != null)
            {
                this.m_OnStoredStreamSample2Delegate(storedStream, sample);
            }
        }

        /// <summary>
        /// The region object is untyped and forwarded unchanged; interpreting its contents is up to
        /// the handler.
        /// </summary>
        public void OnMotion2(ICkMediaDevice mediaDevice, object region)
        {
            if (this.m_OnMotion2Delegate != null)
            {
                this.m_OnMotion2Delegate(mediaDevice, region);
            }
        }

        /// <summary>
        /// progress is forwarded exactly as the source reports it, with no clamping or rounding
        /// applied.
        /// </summary>
        public void OnExportProgress(ICkStoredStreamExport storedStreamExport, double progress)
        {
            if (this.m_OnExportProgressDelegate != null)
            {
                this.m_OnExportProgressDelegate(storedStreamExport, progress);
            }
        }

        /// <summary>
        /// The result code and the untyped files object both reach the handler untouched.
        /// </summary>
        public void OnExportCompleted(ICkStoredStreamExport storedStreamExport, int result, object files)
        {
            if (this.m_OnExportCompletedDelegate != null)
            {
                this.m_OnExportCompletedDelegate(storedStreamExport, result, files);
            }
        }

        /// <summary>
        /// Audio samples use their own field, separate from OnSample, so video and audio handlers
        /// can be set independently.
        /// </summary>
        public void OnAudioSample(ICkMediaDevice mediaDevice, ICkSample sample)
        {
            if (this.m_OnAudioSampleDelegate != null)
            {
                this.m_OnAudioSampleDelegate(mediaDevice, sample);
            }
        }

        /// <summary>
        /// The guid string is passed along unparsed, and fromTime and tillTime are not checked for
        /// order, so the handler sees whatever range the source sent.
        /// </summary>
        public void OnExternalEventsRequested(string guid, DateTime fromTime, DateTime tillTime, CCkExternalEventRequestFilters filters, CCkExternalEventRequest request)
        {
            if (this.m_OnExternalEventsRequestedDelegate != null)
            {
                this.m_OnExternalEventsRequestedDelegate(guid, fromTime, tillTime, filters, request);
            }
        }

        /// <summary>
        /// path and the stream groups object are forwarded unchanged; the helper does not open or
        /// inspect the path.
        /// </summary>
        public void OnExternalArchiveOpened(string path, ICkArchiveStreamGroups archiveStreamGroups)
        {
            if (this.m_OnExternalArchiveOpenedDelegate != null)
            {
                this.m_OnExternalArchiveOpenedDelegate(path, archiveStreamGroups);
            }
        }
    }
}
