namespace DVRServerTools {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The C# out parameter forces every handler to assign a priority before returning.
    /// </summary>
    public delegate void ISampleSourceEvents_GetPriorityEventHandler([System.Runtime.InteropServices.Out] out int rlMotionPriority);
    
    /// <summary>
    /// The sample is handed on as a bare IUnknown without conversion.
    /// </summary>
    public delegate void ISampleSourceEvents_OnSample2EventHandler([System.Runtime.InteropServices.In] int lSequence, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnknown);
    
    /// <summary>
    /// Here the parameters arrive as an IUnknown, not as a VARIANT.
    /// </summary>
    public delegate void ISampleSourceEvents_OnNotification2EventHandler([System.Runtime.InteropServices.In] int lCode, [System.Runtime.InteropServices.In] int lSequence, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pParameters);
    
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
        /// The value returned by Advise, which the provider passes to Unadvise.
        /// </summary>
        public int m_dwCookie = 0;
        
        /// <summary>
        /// COM passes the priority by reference. With no handler it goes back unchanged, and
        /// otherwise the handler's value replaces it.
        /// </summary>
        public void GetPriority(ref int rlMotionPriority) {
            if ((this.m_GetPriorityDelegate != null)) {
                this.m_GetPriorityDelegate(out rlMotionPriority);
            }
        }
        
        public void OnSample2([System.Runtime.InteropServices.In] int lSequence, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnknown) {
            // Each sink holds one delegate, so this is null on sinks made for the other events.
            if ((this.m_OnSample2Delegate != null)) {
                this.m_OnSample2Delegate(lSequence, pUnknown);
            }
        }
        
        public void OnNotification2([System.Runtime.InteropServices.In] int lCode, [System.Runtime.InteropServices.In] int lSequence, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pParameters) {
            if ((this.m_OnNotification2Delegate != null)) {
                this.m_OnNotification2Delegate(lCode, lSequence, pParameters);
            }
        }
        
        /// <summary>
        /// Only the provider in this assembly can create sinks.
        /// </summary>
        internal ISampleSourceEvents_SinkHelper() {
        }
    }
}
