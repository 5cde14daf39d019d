/*
 * Receives the module infrastructure's StreamSubscribed and StreamUnsubscribed events as a COM
 * sink. The provider advises one sink per handler and fills only the delegate for that event, so
 * each sink forwards one of the two events and drops the other.
 */
namespace DVRServerTools {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Handles the _ModuleInfrastructureEvents events.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _ModuleInfrastructureEvents_SinkHelper : _ModuleInfrastructureEvents {
        
        /// <summary>
        /// StreamSubscribed Delegate
        /// </summary>
        public _ModuleInfrastructureEvents_StreamSubscribedEventHandler m_StreamSubscribedDelegate = null;
        
        /// <summary>
        /// StreamUnsubscribed Delegate
        /// </summary>
        public _ModuleInfrastructureEvents_StreamUnsubscribedEventHandler m_StreamUnsubscribedDelegate = null;
        
        /// <summary>
        /// Written by Advise when the provider registers this sink, and remove passes it to
        /// Unadvise to break exactly this connection.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// sName arrives as a BSTR converted to a string, the subscription as an IDispatch pointer
        /// and the subscription stream as a VARIANT, so the last may hold something other than an
        /// object reference.
        /// </summary>
        public void StreamSubscribed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pSubscriptionDispatch, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pSubscriptionStreamDispatch) {
            if ((this.m_StreamSubscribedDelegate != null)) {
                this.m_StreamSubscribedDelegate(sName, pSubscriptionDispatch, pSubscriptionStreamDispatch);
            }
        }
        
        /// <summary>
        /// Marshals its three arguments exactly as StreamSubscribed does.
        /// </summary>
        public void StreamUnsubscribed([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pSubscriptionDispatch, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pSubscriptionStreamDispatch) {
            // Name, subscription and subscription stream are all passed to the handler unchanged.
            if ((this.m_StreamUnsubscribedDelegate != null)) {
                this.m_StreamUnsubscribedDelegate(sName, pSubscriptionDispatch, pSubscriptionStreamDispatch);
            }
        }
        
        /// <summary>
        /// Internal, so only this assembly, through the event provider, creates sinks.
        /// </summary>
        internal _ModuleInfrastructureEvents_SinkHelper() {
        }
    }
}
