/*
 * Acts as the COM event sink for the sample source's three events. The provider advises one sink
 * per handler and stores the handler in the matching field, and each callback forwards to that
 * field when it is set and otherwise does nothing.
 */
namespace DVRServerTools {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Handles the ISampleSourceEvents events.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class ISampleSourceEvents_SinkHelper : ISampleSourceEvents {
        
        /// <summary>
        /// GetPriority Delegate
        /// </summary>
        public ISampleSourceEvents_GetPriorityEventHandler m_GetPriorityDelegate = null;
        
        /// <summary>
        /// OnSample2 Delegate
        /// </summary>
        public ISampleSourceEvents_OnSample2EventHandler m_OnSample2Delegate = null;
        
        /// <summary>
        /// OnNotification2 Delegate
        /// </summary>
        public ISampleSourceEvents_OnNotification2EventHandler m_OnNotification2Delegate = null;
        
        /// <summary>
        /// Filled by the provider's Advise call and handed to Unadvise when the matching handler is
        /// removed.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// The priority is an out value. With no handler it goes back as 0, and otherwise the
        /// handler's value is returned.
        /// </summary>
        public void GetPriority(out int pnPriority) {
            // C# requires an out parameter to be assigned on every path, and this line covers the
            // path with no handler.
            pnPriority = 0;
            if ((this.m_GetPriorityDelegate != null)) {
                this.m_GetPriorityDelegate(out pnPriority);
            }
        }
        
        /// <summary>
        /// Each sink holds one handler, so a sink created for another event still receives this
        /// call and drops it.
        /// </summary>
        public void OnSample2([System.Runtime.InteropServices.In] int nSubStreamId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSampleUnknown) {
            if ((this.m_OnSample2Delegate != null)) {
                this.m_OnSample2Delegate(nSubStreamId, pSampleUnknown);
            }
        }
        
        /// <summary>
        /// vParameters is marshaled as IUnknown and reaches the handler as a plain object, along
        /// with the sub-stream id and code.
        /// </summary>
        public void OnNotification2([System.Runtime.InteropServices.In] int nSubStreamId, [System.Runtime.InteropServices.In] int nCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object vParameters) {
            if ((this.m_OnNotification2Delegate != null)) {
                this.m_OnNotification2Delegate(nSubStreamId, nCode, vParameters);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, such as the event provider, can create sinks.
        /// </summary>
        internal ISampleSourceEvents_SinkHelper() {
        }
    }
}
