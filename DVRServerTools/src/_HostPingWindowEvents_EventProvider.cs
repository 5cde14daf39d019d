namespace DVRServerTools {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///_HostPingWindowEvents_EventProvider class is a class which can be used to 
    ///register and unregister an event handler for the _HostPingWindowEvents
    ///event interface's events. It maintains a list of _HostPingWindowEvents_SinkHelper's
    ///representing delegates and cookie pairs that have been registered for a given event.
    ///</summary>
    internal sealed partial class _HostPingWindowEvents_EventProvider : _HostPingWindowEvents_Event, IDisposable {
        
        /// <summary>
        /// This is set in the constructor and used only to find the connection point on the first
        /// add.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// The list holds one sink per added handler. It is null whenever no handler is attached.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        
        /// <summary>
        /// Null before the first add and after the last remove. In both cases the next add calls
        /// Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;
        
        /// <summary>
        ///Initialize an instance of _HostPingWindowEvents_EventProvider and retrieve the
        ///IConnectionPoint that the ComSource was attached to.
        ///</summary>
        private void Init() {
            System.Guid sourceInterfaceId = new System.Guid(new byte[] { 216, 92, 30, 194, 18, 238, 98, 73, 139, 65, 181, 180, 169, 35, 39, 68 });
            // A failing lookup throws and leaves both fields null, so the next add retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Adds the given delegate to the list of delegates to be invoked 
        ///when the Completed event is fired.
        ///</summary>
        public void add_Completed(_HostPingWindowEvents_CompletedEventHandler pHandler) {
            // Adds and removes are serialized by locking on the provider instance.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each add advises a new sink, so the same handler added twice fires twice.
                _HostPingWindowEvents_SinkHelper sinkHelper = new _HostPingWindowEvents_SinkHelper();
                // An event arriving before the delegate is stored finds null in the sink and is
                // ignored.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_CompletedDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the given delegate from the list of delegates to be invoked 
        ///when the Completed event is fired.
        ///</summary>
        public void remove_Completed(_HostPingWindowEvents_CompletedEventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // This count is from before RemoveAt, so len == 1 means the last sink was just
                    // taken out.
                    int len = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1)) {
                        _HostPingWindowEvents_SinkHelper sinkHelper = ((_HostPingWindowEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only the first sink with an equal delegate is removed. If there is no
                        // match, nothing changes.
                        if (((sinkHelper.m_CompletedDelegate != null) 
                                    && sinkHelper.m_CompletedDelegate.Equals(pHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // After the last sink is removed, the connection point is released so
                            // the source no longer holds this provider's sinks.
                            if ((len == 1)) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Constructor for the _HostPingWindowEvents_EventProvider object
        ///</summary>
        /// <param name='container'>
        ///An object which supports the IConnectionPointContainer interface. 
        ///_HostPingWindowEvents_EventProvider will find the source interface on the given object to 
        ///which it should attach itself to provide event information.
        ///</param>
        public _HostPingWindowEvents_EventProvider(object container) {
            // The cast throws if the container is not a connection point container.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        ///IDispose implementation to make sure that we detach ourselves from the connection point
        ///if the user doesn't do it themselves.
        ///</summary>
        public void Dispose() {
            // The reflected call runs this type's finalizer through virtual dispatch. It is then
            // suppressed so it does not run twice.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
