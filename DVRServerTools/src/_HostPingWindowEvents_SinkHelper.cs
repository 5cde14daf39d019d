/*
 * Forwards the host ping window's Completed event, with its status and time integers, to the one
 * handler the provider stored, and ignores the call when no handler is set.
 */
namespace DVRServerTools {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Handles the _HostPingWindowEvents events.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _HostPingWindowEvents_SinkHelper : _HostPingWindowEvents {
        
        /// <summary>
        /// Completed Delegate
        /// </summary>
        public _HostPingWindowEvents_CompletedEventHandler m_CompletedDelegate = null;
        
        /// <summary>
        /// Holds the Advise cookie that remove later passes to Unadvise.
        /// </summary>
        public int m_dwCookie = 0;
        
        public void Completed([System.Runtime.InteropServices.In] int nStatus, [System.Runtime.InteropServices.In] int nTime) {
            if ((this.m_CompletedDelegate != null)) {
                this.m_CompletedDelegate(nStatus, nTime);
            }
        }
        
        /// <summary>
        /// Internal, so sinks are only created inside this assembly.
        /// </summary>
        internal _HostPingWindowEvents_SinkHelper() {
        }
    }
}
