/*
 * Connects the server tools' COM source interfaces to .NET events. For each source, an _Event
 * interface lists the events, and ComEventInterface names the source interface and its provider.
 * The provider implements every event explicitly by handing the delegate to its matching add_ or
 * remove_ method, so a handler added through the interface reaches the object's connection point.
 * All the providers share one shape and differ only in their sink helper type and the events they
 * carry.
 */
namespace DVRServerTools
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET event interfaces of the source interfaces. ComEventInterface joins each to its
    /// provider, to which a class that sources the events hands the handlers. Each provider
    /// implements its interface's events through its add_ and remove_ methods, and its finalizer,
    /// which Dispose runs, unadvises the sinks still advised and releases the connection point;
    /// a failure there is dropped, as nothing can report it from a finalizer.
    /// </summary>
    [ComEventInterface(typeof(_DetectorMotionEvents), typeof(_DetectorMotionEvents_EventProvider)), ComVisible(false)]
    public interface _DetectorMotionEvents_Event
    {
        /// <summary>
        /// Uses the same event names as _RecorderEvents_Event but with their own delegate types, so
        /// a handler written for one does not fit the other.
        /// </summary>
        event _DetectorMotionEvents_AddedComponentLeapEventHandler AddedComponentLeap;
        event _DetectorMotionEvents_RemovedComponentLeapEventHandler RemovedComponentLeap;
    }

    internal sealed partial class _DetectorMotionEvents_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so the accessors get interface-qualified names, which leaves
        /// add_AddedComponentLeap and remove_AddedComponentLeap free for the provider's own methods
        /// that these accessors call.
        /// </summary>
        event _DetectorMotionEvents_AddedComponentLeapEventHandler _DetectorMotionEvents_Event.AddedComponentLeap { add { this.add_AddedComponentLeap(value); } remove { this.remove_AddedComponentLeap(value); } }
        event _DetectorMotionEvents_RemovedComponentLeapEventHandler _DetectorMotionEvents_Event.RemovedComponentLeap { add { this.add_RemovedComponentLeap(value); } remove { this.remove_RemovedComponentLeap(value); } }

        ~_DetectorMotionEvents_EventProvider() {
            // Locking the provider keeps this from interleaving with other code that locks the
            // same instance, and the try inside the lock catches a throw before the lock is left.
            lock (this) try {
                // Without a connection point there is nothing to unadvise or release, so the
                // finalizer ends here.
                if ((this.m_ConnectionPoint == null)) return;
                // Each sink helper keeps the cookie its advise produced, and Unadvise needs that
                // cookie to detach exactly that sink. For example, sinks with cookies 1 and 2 take
                // two calls, and an empty list skips straight to the release.
                foreach (_DetectorMotionEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Comes after the loop because every Unadvise is called through this connection
                // point, and releasing it first could leave the wrapper unusable for them.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (System.Exception) { }
        }
    }

    /// <summary>
    /// The same three event names appear in _RecorderLeapEvents_Event, each with its own delegate
    /// type.
    /// </summary>
    [ComEventInterface(typeof(_DetectorMotionLeapEvents), typeof(_DetectorMotionLeapEvents_EventProvider)), ComVisible(false)]
    public interface _DetectorMotionLeapEvents_Event
    {
        event _DetectorMotionLeapEvents_ActivatedEventHandler Activated;
        event _DetectorMotionLeapEvents_DeactivatedEventHandler Deactivated;
        event _DetectorMotionLeapEvents_SampleSourceChangedEventHandler SampleSourceChanged;
    }

    internal sealed partial class _DetectorMotionLeapEvents_EventProvider
    {
        /// <summary>
        /// Forwards Activated, Deactivated and SampleSourceChanged to the provider's same-named
        /// add_ and remove_ methods.
        /// </summary>
        event _DetectorMotionLeapEvents_ActivatedEventHandler _DetectorMotionLeapEvents_Event.Activated { add { this.add_Activated(value); } remove { this.remove_Activated(value); } }
        event _DetectorMotionLeapEvents_DeactivatedEventHandler _DetectorMotionLeapEvents_Event.Deactivated { add { this.add_Deactivated(value); } remove { this.remove_Deactivated(value); } }
        event _DetectorMotionLeapEvents_SampleSourceChangedEventHandler _DetectorMotionLeapEvents_Event.SampleSourceChanged { add { this.add_SampleSourceChanged(value); } remove { this.remove_SampleSourceChanged(value); } }

        ~_DetectorMotionLeapEvents_EventProvider() {
            // Same lock, null check, unadvise and release order as the detector provider.
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                foreach (_DetectorMotionLeapEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (System.Exception) { }
        }
    }

    [ComEventInterface(typeof(_HostPingWindowEvents), typeof(_HostPingWindowEvents_EventProvider)), ComVisible(false)]
    public interface _HostPingWindowEvents_Event
    {
        /// <summary>
        /// A single event, yet the provider still walks a whole list of sink helpers, because each
        /// handler can have its own sink.
        /// </summary>
        event _HostPingWindowEvents_CompletedEventHandler Completed;
    }

    internal sealed partial class _HostPingWindowEvents_EventProvider
    {
        event _HostPingWindowEvents_CompletedEventHandler _HostPingWindowEvents_Event.Completed { add { this.add_Completed(value); } remove { this.remove_Completed(value); } }

        ~_HostPingWindowEvents_EventProvider() {
            // Cleanup for the ping window's sinks, in the usual order.
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                foreach (_HostPingWindowEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (System.Exception) { }
        }
    }

    [ComEventInterface(typeof(_ModuleInfrastructureEvents), typeof(_ModuleInfrastructureEvents_EventProvider)), ComVisible(false)]
    public interface _ModuleInfrastructureEvents_Event
    {
        /// <summary>
        /// Subscribe and unsubscribe notifications, routed through
        /// _ModuleInfrastructureEvents_EventProvider.
        /// </summary>
        event _ModuleInfrastructureEvents_StreamSubscribedEventHandler StreamSubscribed;
        event _ModuleInfrastructureEvents_StreamUnsubscribedEventHandler StreamUnsubscribed;
    }

    internal sealed partial class _ModuleInfrastructureEvents_EventProvider
    {
        event _ModuleInfrastructureEvents_StreamSubscribedEventHandler _ModuleInfrastructureEvents_Event.StreamSubscribed { add { this.add_StreamSubscribed(value); } remove { this.remove_StreamSubscribed(value); } }
        event _ModuleInfrastructureEvents_StreamUnsubscribedEventHandler _ModuleInfrastructureEvents_Event.StreamUnsubscribed { add { this.add_StreamUnsubscribed(value); } remove { this.remove_StreamUnsubscribed(value); } }

        ~_ModuleInfrastructureEvents_EventProvider() {
            lock (this) try {
                // Returns at once when there is no connection point to work through.
                if ((this.m_ConnectionPoint == null)) return;
                foreach (_ModuleInfrastructureEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (System.Exception) { }
        }
    }

    [ComEventInterface(typeof(_ModuleSecurityEvents), typeof(_ModuleSecurityEvents_EventProvider)), ComVisible(false)]
    public interface _ModuleSecurityEvents_Event
    {
        /// <summary>
        /// A single event, ContextAuthorized, for the module security source.
        /// </summary>
        event _ModuleSecurityEvents_ContextAuthorizedEventHandler ContextAuthorized;
    }

    internal sealed partial class _ModuleSecurityEvents_EventProvider
    {
        event _ModuleSecurityEvents_ContextAuthorizedEventHandler _ModuleSecurityEvents_Event.ContextAuthorized { add { this.add_ContextAuthorized(value); } remove { this.remove_ContextAuthorized(value); } }

        ~_ModuleSecurityEvents_EventProvider() {
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                foreach (_ModuleSecurityEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Released after every security sink has been unadvised.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (System.Exception) { }
        }
    }

    [ComEventInterface(typeof(_RecorderEvents), typeof(_RecorderEvents_EventProvider)), ComVisible(false)]
    public interface _RecorderEvents_Event
    {
        event _RecorderEvents_AddedComponentLeapEventHandler AddedComponentLeap;
        event _RecorderEvents_RemovedComponentLeapEventHandler RemovedComponentLeap;
    }

    internal sealed partial class _RecorderEvents_EventProvider
    {
        /// <summary>
        /// Same explicit forwarding as the detector provider, but bound to _RecorderEvents_Event's
        /// own delegate types.
        /// </summary>
        event _RecorderEvents_AddedComponentLeapEventHandler _RecorderEvents_Event.AddedComponentLeap { add { this.add_AddedComponentLeap(value); } remove { this.remove_AddedComponentLeap(value); } }
        event _RecorderEvents_RemovedComponentLeapEventHandler _RecorderEvents_Event.RemovedComponentLeap { add { this.add_RemovedComponentLeap(value); } remove { this.remove_RemovedComponentLeap(value); } }

        ~_RecorderEvents_EventProvider() {
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                foreach (_RecorderEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // The release follows the loop, as in every provider here.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (System.Exception) { }
        }
    }

    [ComEventInterface(typeof(_RecorderLeapEvents), typeof(_RecorderLeapEvents_EventProvider)), ComVisible(false)]
    public interface _RecorderLeapEvents_Event
    {
        event _RecorderLeapEvents_ActivatedEventHandler Activated;
        event _RecorderLeapEvents_DeactivatedEventHandler Deactivated;
        event _RecorderLeapEvents_SampleSourceChangedEventHandler SampleSourceChanged;
    }

    internal sealed partial class _RecorderLeapEvents_EventProvider
    {
        /// <summary>
        /// Explicit accessors keep the recorder leap events apart from the identically named
        /// detector leap events on their own provider.
        /// </summary>
        event _RecorderLeapEvents_ActivatedEventHandler _RecorderLeapEvents_Event.Activated { add { this.add_Activated(value); } remove { this.remove_Activated(value); } }
        event _RecorderLeapEvents_DeactivatedEventHandler _RecorderLeapEvents_Event.Deactivated { add { this.add_Deactivated(value); } remove { this.remove_Deactivated(value); } }
        event _RecorderLeapEvents_SampleSourceChangedEventHandler _RecorderLeapEvents_Event.SampleSourceChanged { add { this.add_SampleSourceChanged(value); } remove { this.remove_SampleSourceChanged(value); } }

        ~_RecorderLeapEvents_EventProvider() {
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                // Unadvises each recorder leap sink by its cookie, and an empty list does nothing.
                foreach (_RecorderLeapEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (System.Exception) { }
        }
    }

    /// <summary>
    /// CConversionComponentLeap derives from this interface, so these three events are subscribed
    /// through it.
    /// </summary>
    [ComEventInterface(typeof(ISampleSourceEvents), typeof(ISampleSourceEvents_EventProvider)), ComVisible(false)]
    public interface ISampleSourceEvents_Event
    {
        event ISampleSourceEvents_GetPriorityEventHandler GetPriority;
        event ISampleSourceEvents_OnSample2EventHandler OnSample2;
        event ISampleSourceEvents_OnNotification2EventHandler OnNotification2;
    }

    internal sealed partial class ISampleSourceEvents_EventProvider
    {
        /// <summary>
        /// GetPriority is forwarded like the other two events, to add_GetPriority and
        /// remove_GetPriority.
        /// </summary>
        event ISampleSourceEvents_GetPriorityEventHandler ISampleSourceEvents_Event.GetPriority { add { this.add_GetPriority(value); } remove { this.remove_GetPriority(value); } }
        event ISampleSourceEvents_OnSample2EventHandler ISampleSourceEvents_Event.OnSample2 { add { this.add_OnSample2(value); } remove { this.remove_OnSample2(value); } }
        event ISampleSourceEvents_OnNotification2EventHandler ISampleSourceEvents_Event.OnNotification2 { add { this.add_OnNotification2(value); } remove { this.remove_OnNotification2(value); } }

        ~ISampleSourceEvents_EventProvider() {
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                // The same cookie-by-cookie unadvise as in the other providers.
                foreach (ISampleSourceEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (System.Exception) { }
        }
    }

    /// <summary>
    /// CSamples derives from this interface, so a handler for OnStarvation is added through it.
    /// </summary>
    [ComEventInterface(typeof(ISamplesEvents), typeof(ISamplesEvents_EventProvider)), ComVisible(false)]
    public interface ISamplesEvents_Event
    {
        event ISamplesEvents_OnStarvationEventHandler OnStarvation;
    }

    internal sealed partial class ISamplesEvents_EventProvider
    {
        /// <summary>
        /// Forwards to add_OnStarvation and remove_OnStarvation.
        /// </summary>
        event ISamplesEvents_OnStarvationEventHandler ISamplesEvents_Event.OnStarvation { add { this.add_OnStarvation(value); } remove { this.remove_OnStarvation(value); } }

        ~ISamplesEvents_EventProvider() {
            // An exception from any step stops the sequence there and is dropped, so the steps
            // after it do not run.
            lock (this) try {
                if ((this.m_ConnectionPoint == null)) return;
                foreach (ISamplesEvents_SinkHelper sinkHelper in this.m_aEventSinkHelpers) this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                // Releases the connection point once all of its sinks have been unadvised.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
            } catch (System.Exception) { }
        }
    }
}
