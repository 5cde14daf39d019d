namespace DVRServerTools {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///ISampleSourceEvents_EventProvider class is a class which can be used to 
    ///register and unregister an event handler for the ISampleSourceEvents
    ///event interface's events. It maintains a list of ISampleSourceEvents_SinkHelper's
    ///representing delegates and cookie pairs that have been registered for a given event.
    ///</summary>
    internal sealed partial class ISampleSourceEvents_EventProvider : ISampleSourceEvents_Event, IDisposable {
        
        /// <summary>
        /// This is kept from construction and used only for the connection point lookup.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One entry per added handler, across all three events. It is null when none is attached.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        
        /// <summary>
        /// Null until the first add of any of the three events. It is reset to null when the last
        /// sink of any kind is removed.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;
        
        /// <summary>
        ///Initialize an instance of ISampleSourceEvents_EventProvider and retrieve the
        ///IConnectionPoint that the ComSource was attached to.
        ///</summary>
        private void Init() {
            // This is the interface id of the sample source event interface looked up on the
            // container.
            System.Guid sourceInterfaceId = new System.Guid(new byte[] { 249, 142, 1, 56, 186, 160, 239, 77, 178, 178, 4, 74, 186, 158, 211, 59 });
            // A failing lookup throws, leaving both fields null, so a later add retries.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Adds the given delegate to the list of delegates to be invoked 
        ///when the GetPriority event is fired.
        ///</summary>
        public void add_GetPriority(ISampleSourceEvents_GetPriorityEventHandler pHandler) {
            // Locking on the provider makes the three add and remove pairs run one at a time.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A new sink and a separate Advise are made for every handler, so a handler added
                // twice is called twice.
                ISampleSourceEvents_SinkHelper sinkHelper = new ISampleSourceEvents_SinkHelper();
                // Advise comes first. Until the delegate below is stored, this sink ignores the
                // events it receives.
                // Unadvise needs this cookie, so it stays with the sink.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_GetPriorityDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the given delegate from the list of delegates to be invoked 
        ///when the GetPriority event is fired.
        ///</summary>
        public void remove_GetPriority(ISampleSourceEvents_GetPriorityEventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is attached, and removing does nothing.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is taken before RemoveAt, so len == 1 below means the list is now
                    // empty.
                    int len = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1)) {
                        ISampleSourceEvents_SinkHelper sinkHelper = ((ISampleSourceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks built for the other two events have null here and are skipped.
                        // Only the first equal delegate is removed.
                        if (((sinkHelper.m_GetPriorityDelegate != null) 
                                    && sinkHelper.m_GetPriorityDelegate.Equals(pHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Removing the last sink of any event releases the connection point.
                            // The next add of any event runs Init again.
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
        ///when the OnSample2 event is fired.
        ///</summary>
        public void add_OnSample2(ISampleSourceEvents_OnSample2EventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // This is a separate sink from any GetPriority sink, even when both are added by
                // one caller.
                ISampleSourceEvents_SinkHelper sinkHelper = new ISampleSourceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnSample2Delegate = pHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the given delegate from the list of delegates to be invoked 
        ///when the OnSample2 event is fired.
        ///</summary>
        public void remove_OnSample2(ISampleSourceEvents_OnSample2EventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1)) {
                        ISampleSourceEvents_SinkHelper sinkHelper = ((ISampleSourceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegates compare by target and method, so remove must be passed an
                        // equal delegate for it to take effect.
                        if (((sinkHelper.m_OnSample2Delegate != null) 
                                    && sinkHelper.m_OnSample2Delegate.Equals(pHandler))) {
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
        ///Adds the given delegate to the list of delegates to be invoked 
        ///when the OnNotification2 event is fired.
        ///</summary>
        public void add_OnNotification2(ISampleSourceEvents_OnNotification2EventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Same pattern again: the sink is advised first and its delegate is stored
                // afterwards.
                ISampleSourceEvents_SinkHelper sinkHelper = new ISampleSourceEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnNotification2Delegate = pHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the given delegate from the list of delegates to be invoked 
        ///when the OnNotification2 event is fired.
        ///</summary>
        public void remove_OnNotification2(ISampleSourceEvents_OnNotification2EventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1)) {
                        ISampleSourceEvents_SinkHelper sinkHelper = ((ISampleSourceEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only the first matching sink goes. A handler added twice needs two
                        // removes.
                        if (((sinkHelper.m_OnNotification2Delegate != null) 
                                    && sinkHelper.m_OnNotification2Delegate.Equals(pHandler))) {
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
        ///Constructor for the ISampleSourceEvents_EventProvider object
        ///</summary>
        /// <param name='container'>
        ///An object which supports the IConnectionPointContainer interface. 
        ///ISampleSourceEvents_EventProvider will find the source interface on the given object to 
        ///which it should attach itself to provide event information.
        ///</param>
        public ISampleSourceEvents_EventProvider(object container) {
            // The cast throws if the object does not support IConnectionPointContainer.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        ///IDispose implementation to make sure that we detach ourselves from the connection point
        ///if the user doesn't do it themselves.
        ///</summary>
        public void Dispose() {
            // The finalizer runs through virtual dispatch and is then suppressed, so it does not
            // run a second time on collection.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
