namespace DVRServerTools {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    ///_DetectorMotionEvents_EventProvider class is a class which can be used to 
    ///register and unregister an event handler for the _DetectorMotionEvents
    ///event interface's events. It maintains a list of _DetectorMotionEvents_SinkHelper's
    ///representing delegates and cookie pairs that have been registered for a given event.
    ///</summary>
    internal sealed partial class _DetectorMotionEvents_EventProvider : _DetectorMotionEvents_Event, IDisposable {
        
        /// <summary>
        /// This is set in the constructor and used only to look up the connection point. Nothing is
        /// attached to the source until a handler is added.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// The list holds one sink per added handler, each with its own cookie. It is null whenever
        /// nothing is attached.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers = null;
        
        /// <summary>
        /// Null until the first add and again after the last matching remove. That null is what
        /// makes the next add run Init again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint = null;
        
        /// <summary>
        ///Initialize an instance of _DetectorMotionEvents_EventProvider and retrieve the
        ///IConnectionPoint that the ComSource was attached to.
        ///</summary>
        private void Init() {
            // This is the interface id of the event source interface that FindConnectionPoint
            // looks up on the container.
            System.Guid sourceInterfaceId = new System.Guid(new byte[] { 56, 38, 0, 32, 161, 234, 108, 64, 128, 191, 7, 240, 226, 140, 63, 238 });
            // A failing lookup throws. m_ConnectionPoint and the list then stay null, so the next
            // add tries again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        ///Adds the given delegate to the list of delegates to be invoked 
        ///when the AddedComponentLeap event is fired.
        ///</summary>
        public void add_AddedComponentLeap(_DetectorMotionEvents_AddedComponentLeapEventHandler pHandler) {
            // This locks on the provider itself, so adds and removes for every event of this
            // source run one at a time.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Every add makes a new sink with its own Advise, even for a handler already
                // added. A handler added twice therefore runs twice per event.
                _DetectorMotionEvents_SinkHelper sinkHelper = new _DetectorMotionEvents_SinkHelper();
                // Advise happens before the delegate is stored. An event fired in between reaches
                // a sink whose delegate is still null, and it is dropped.
                // The cookie is kept on the sink because Unadvise needs it when the handler is
                // removed.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_AddedComponentLeapDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the given delegate from the list of delegates to be invoked 
        ///when the AddedComponentLeap event is fired.
        ///</summary>
        public void remove_AddedComponentLeap(_DetectorMotionEvents_AddedComponentLeapEventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                // A null list means nothing is attached, so removing is a no-op.
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is taken before removal, so len == 1 below means the list has just
                    // become empty.
                    int len = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1)) {
                        _DetectorMotionEvents_SinkHelper sinkHelper = ((_DetectorMotionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method. Only the first matching
                        // sink is removed, so a handler added twice needs two removes.
                        if (((sinkHelper.m_AddedComponentLeapDelegate != null) 
                                    && sinkHelper.m_AddedComponentLeapDelegate.Equals(pHandler))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The last sink is gone, so the connection point is released and the
                            // list dropped. A later add then starts over with Init.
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
        ///when the RemovedComponentLeap event is fired.
        ///</summary>
        public void add_RemovedComponentLeap(_DetectorMotionEvents_RemovedComponentLeapEventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // As with AddedComponentLeap, this sink carries only the one delegate and gets its
                // own cookie.
                _DetectorMotionEvents_SinkHelper sinkHelper = new _DetectorMotionEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_RemovedComponentLeapDelegate = pHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        ///Removes the given delegate from the list of delegates to be invoked 
        ///when the RemovedComponentLeap event is fired.
        ///</summary>
        public void remove_RemovedComponentLeap(_DetectorMotionEvents_RemovedComponentLeapEventHandler pHandler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int len = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    for (
                    ; (index < len); 
                    index = (index + 1)) {
                        _DetectorMotionEvents_SinkHelper sinkHelper = ((_DetectorMotionEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((sinkHelper.m_RemovedComponentLeapDelegate != null) 
                                    && sinkHelper.m_RemovedComponentLeapDelegate.Equals(pHandler))) {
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
        ///Constructor for the _DetectorMotionEvents_EventProvider object
        ///</summary>
        /// <param name='container'>
        ///An object which supports the IConnectionPointContainer interface. 
        ///_DetectorMotionEvents_EventProvider will find the source interface on the given object to 
        ///which it should attach itself to provide event information.
        ///</param>
        public _DetectorMotionEvents_EventProvider(object container) {
            // The cast throws if the container lacks IConnectionPointContainer. No connection
            // point is looked up here.
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        ///IDispose implementation to make sure that we detach ourselves from the connection point
        ///if the user doesn't do it themselves.
        ///</summary>
        public void Dispose() {
            // Invoking Object.Finalize through reflection dispatches virtually, so any finalizer
            // this type defines runs now. SuppressFinalize then keeps the GC from running it a
            // second time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
