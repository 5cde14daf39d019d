/*
 * Receives the detector's motion events as a COM sink and forwards AddedComponentLeap and
 * RemovedComponentLeap to the delegate the event provider stored, ignoring each call whose
 * delegate is null.
 */
namespace DVRServerTools {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Handles the _DetectorMotionEvents events.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DetectorMotionEvents_SinkHelper : _DetectorMotionEvents {
        
        /// <summary>
        /// AddedComponentLeap Delegate
        /// </summary>
        public _DetectorMotionEvents_AddedComponentLeapEventHandler m_AddedComponentLeapDelegate = null;
        
        /// <summary>
        /// RemovedComponentLeap Delegate
        /// </summary>
        public _DetectorMotionEvents_RemovedComponentLeapEventHandler m_RemovedComponentLeapDelegate = null;
        
        /// <summary>
        /// Set through the provider's Advise out parameter, and remove passes it to Unadvise to
        /// detach exactly this sink.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// pLeap arrives as a COM interface pointer of a DVRServer namespace type and is passed to
        /// the handler as is.
        /// </summary>
        public void AddedComponentLeap([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.IComponentLeap pLeap) {
            if ((this.m_AddedComponentLeapDelegate != null)) {
                this.m_AddedComponentLeapDelegate(pLeap);
            }
        }
        
        /// <summary>
        /// A sink registered only for AddedComponentLeap still gets this call and drops it, since
        /// its removed-leap delegate stays null.
        /// </summary>
        public void RemovedComponentLeap([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DVRServer.IComponentLeap pLeap) {
            if ((this.m_RemovedComponentLeapDelegate != null)) {
                this.m_RemovedComponentLeapDelegate(pLeap);
            }
        }
        
        internal _DetectorMotionEvents_SinkHelper() {
        }
    }
}
