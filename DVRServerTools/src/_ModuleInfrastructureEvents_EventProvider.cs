namespace DVRServerTools {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///_ModuleInfrastructureEvents_EventProvider class is a class which can be used to 
    ///register and unregister an event handler for the _ModuleInfrastructureEvents
    ///event interface's events. It maintains a list of _ModuleInfrastructureEvents_SinkHelper's
    ///representing delegates and cookie pairs that have been registered for a given event.
    ///</summary>
    internal sealed partial class _ModuleInfrastructureEvents_EventProvider : _ModuleInfrastructureEvents_Event, IDisposable {
        
        /// <summary>
        /// This is set in the constructor and used only to find the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// The list has one sink per handler across both stream events. It is null when none is
        /// attached.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        
        /// <summary>
        /// Null before the first add and after the last remove, so the next add calls Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;
        
        /// <summary>
        ///Initialize an instance of _ModuleInfrastructureEvents_EventProvider and retrieve the
        ///IConnectionPoint that the ComSource was attached to.
        ///</summary>
        private void Init() {
            // This is the interface id of the module event interface looked up on the container.
            System.Guid sourceInterfaceId = new System.Guid(new byte[] { 163, 103, 20, 4, 239, 89, 172, 72, 160, 176, 163, 35, 22, 246, 102, 68 });
            // A failing lookup throws and leaves both fields null, so a later add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Adds the given delegate to the list of delegates to be invoked 
        ///when the StreamSubscribed event is fired.
        ///</summary>
        public void add_StreamSubscribed(_ModuleInfrastructureEvents_StreamSubscribedEventHandler pHandler) {
            // Locking on the provider keeps adds and removes of both events from interleaving.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each add gets a new sink and its own Advise, so duplicate adds mean duplicate
                // calls.
                _ModuleInfrastructureEvents_SinkHelper sinkHelper = new _ModuleInfrastructureEvents_SinkHelper();
                // An event arriving before the delegate is stored below reaches a null delegate
                // and is dropped.
                // The cookie stays on the sink so that remove can pass it to Unadvise.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_StreamSubscribedDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the given delegate from the list of delegates to be invoked 
        ///when the StreamSubscribed event is fired.
        ///</summary>
        public void remove_StreamSubscribed(_ModuleInfrastructureEvents_StreamSubscribedEventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is attached, and the remove does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is taken before RemoveAt, so len == 1 means the list has just
                    // emptied.
                    int len = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1)) {
                        _ModuleInfrastructureEvents_SinkHelper sinkHelper = ((_ModuleInfrastructureEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only the first sink with an equal delegate is removed. Sinks for
                        // StreamUnsubscribed have null here.
                        if (((sinkHelper.m_StreamSubscribedDelegate != null) 
                                    && sinkHelper.m_StreamSubscribedDelegate.Equals(pHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // After the last sink of either event is removed, the connection point
                            // is released and the list dropped.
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
        ///Adds the given delegate to the list of delegates to be invoked 
        ///when the StreamUnsubscribed event is fired.
        ///</summary>
        public void add_StreamUnsubscribed(_ModuleInfrastructureEvents_StreamUnsubscribedEventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // This is a separate sink with its own cookie, apart from any StreamSubscribed
                // sink.
                _ModuleInfrastructureEvents_SinkHelper sinkHelper = new _ModuleInfrastructureEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_StreamUnsubscribedDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the given delegate from the list of delegates to be invoked 
        ///when the StreamUnsubscribed event is fired.
        ///</summary>
        public void remove_StreamUnsubscribed(_ModuleInfrastructureEvents_StreamUnsubscribedEventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1)) {
                        _ModuleInfrastructureEvents_SinkHelper sinkHelper = ((_ModuleInfrastructureEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The first equal delegate wins. A handler added twice stays attached
                        // after one remove.
                        if (((sinkHelper.m_StreamUnsubscribedDelegate != null) 
                                    && sinkHelper.m_StreamUnsubscribedDelegate.Equals(pHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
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
        ///Constructor for the _ModuleInfrastructureEvents_EventProvider object
        ///</summary>
        /// <param name='container'>
        ///An object which supports the IConnectionPointContainer interface. 
        ///_ModuleInfrastructureEvents_EventProvider will find the source interface on the given object to 
        ///which it should attach itself to provide event information.
        ///</param>
        public _ModuleInfrastructureEvents_EventProvider(object container) {
            // The cast throws if the container lacks IConnectionPointContainer. The lookup waits
            // until the first add.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        ///IDispose implementation to make sure that we detach ourselves from the connection point
        ///if the user doesn't do it themselves.
        ///</summary>
        public void Dispose() {
            // The finalizer runs now through virtual dispatch and is then suppressed, so
            // collection does not run it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
