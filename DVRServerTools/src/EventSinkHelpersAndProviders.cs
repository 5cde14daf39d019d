/*
 * Connects the COM connection-point events of five source interfaces to .NET delegates. Each event
 * provider is built around the COM object passed to its constructor. The first add call finds that
 * object's connection point through Init. Every add then creates a new sink helper, advises it,
 * keeps the cookie that Advise returns, and records the helper in a list. When COM raises an
 * event, the sink helper forwards it to the delegate it holds, if any. Remove unadvises the first
 * matching helper; removing the last one releases the connection point and clears the list, so the
 * next add runs Init again. All add and remove calls lock on the provider instance.
 */
namespace DVRServerTools {
    
    
    /// <summary>
    /// The sink object handed to Advise for one subscription. The provider fills in just one of the
    /// delegate fields, so events whose field is still null are ignored by this instance even
    /// though COM delivers every event of the interface to it.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _RecorderLeapEvents_SinkHelper : _RecorderLeapEvents {
        
        /// <summary>
        /// Cookie returned by Advise. It stays 0 until Advise writes it, and remove passes it to
        /// Unadvise to end this subscription.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Set by add_Activated after Advise returns. It is also what remove_Activated compares
        /// against the handler it is given.
        /// </summary>
        public _RecorderLeapEvents_ActivatedEventHandler m_ActivatedDelegate;
        
        public _RecorderLeapEvents_DeactivatedEventHandler m_DeactivatedDelegate;
        
        public _RecorderLeapEvents_SampleSourceChangedEventHandler m_SampleSourceChangedDelegate;
        
        /// <summary>
        /// COM calls this through the sink interface. If no Activated handler is set, the call
        /// returns without doing anything. An exception from the handler is not caught here.
        /// </summary>
        public void Activated() {
            if ((this.m_ActivatedDelegate != null)) {
                this.m_ActivatedDelegate();
            }
        }
        
        /// <summary>
        /// Forwards only when this helper was created by add_Deactivated. A helper made for another
        /// event has a null field here.
        /// </summary>
        public void Deactivated() {
            if ((this.m_DeactivatedDelegate != null)) {
                this.m_DeactivatedDelegate();
            }
        }
        
        /// <summary>
        /// Same forwarding rule as the other events: a null delegate makes the call a no-op.
        /// </summary>
        public void SampleSourceChanged() {
            if ((this.m_SampleSourceChangedDelegate != null)) {
                this.m_SampleSourceChangedDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly creates helpers. All fields start at zero or
        /// null, which the null checks in the event methods rely on.
        /// </summary>
        internal _RecorderLeapEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ActivatedDelegate = null;
            this.m_DeactivatedDelegate = null;
            this.m_SampleSourceChangedDelegate = null;
        }
    }
    
    internal sealed partial class _RecorderLeapEvents_EventProvider : _RecorderLeapEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Set once by the constructor and only read by Init, which asks it for the connection
        /// point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Helpers that are currently advised, in the order they were added. It is null before the
        /// first add and after the last remove, and it is non-null exactly while m_ConnectionPoint
        /// is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// A null value here tells the next add call to run Init. Remove sets it back to null after
        /// releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Rebuilds the source interface id from its 16 bytes, asks the container for the matching
        /// connection point, and starts an empty helper list. If the lookup throws, the list is not
        /// created and m_ConnectionPoint stays null, so a later add retries Init.
        /// </summary>
        private void Init() {
            System.Guid sourceInterfaceId = new System.Guid(new byte[] {
                        10,
                        14,
                        157,
                        6,
                        46,
                        30,
                        106,
                        72,
                        133,
                        63,
                        161,
                        240,
                        65,
                        105,
                        167,
                        101});
            // The out argument writes the field directly, so the connection point is stored as
            // soon as the lookup succeeds.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each call creates and advises its own helper, even when the same handler was added
        /// before. Adding a handler twice gives two helpers and two cookies, and it takes two
        /// removes to end both.
        /// </summary>
        public void add_Activated(_RecorderLeapEvents_ActivatedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RecorderLeapEvents_SinkHelper sinkHelper = new _RecorderLeapEvents_SinkHelper();
                // Advise runs before the delegate is stored. An Activated event that arrives
                // between these two lines finds a null delegate and is dropped.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_ActivatedDelegate = value;
                // The helper is recorded only after Advise succeeds. If Advise throws, the list
                // stays unchanged and the exception leaves through the finally block.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                // The lock is released even when Init or Advise throws.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Does nothing if the list is null, which is the case before any add and after the last
        /// remove. Only the first helper whose Activated delegate equals the handler is removed.
        /// For example, with three helpers where index 1 matches, that helper is unadvised, the
        /// list keeps two, and the connection point stays open.
        /// </summary>
        public void remove_Activated(_RecorderLeapEvents_ActivatedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    // The count is read before the loop. This is safe only because the loop breaks
                    // right after RemoveAt, so the shifted entries are never read.
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        _RecorderLeapEvents_SinkHelper sinkHelper = ((_RecorderLeapEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        // Delegate equality compares the target and the method. A helper created
                        // for another event has a null Activated field and is skipped, so the same
                        // handler added to Deactivated is not removed here.
                        if ((((sinkHelper.m_ActivatedDelegate != null) 
                                    && sinkHelper.m_ActivatedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Uses the count from before RemoveAt. A count of 1 means the list is
                            // now empty: for example, one helper gives count 1, it is removed, and
                            // the connection point is released.
                            if ((dwEventSinkHelperCount <= 1)) {
                                // Releasing and nulling both fields returns the provider to its
                                // initial state, so the next add calls Init and looks the
                                // connection point up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after one match so that duplicate subscriptions are removed
                            // one at a time.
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
        /// Same sequence as add_Activated: lock, create the connection point if needed, advise a
        /// new helper, and only then set its Deactivated delegate.
        /// </summary>
        public void add_Deactivated(_RecorderLeapEvents_DeactivatedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RecorderLeapEvents_SinkHelper sinkHelper = new _RecorderLeapEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DeactivatedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches only the Deactivated delegates. When the last helper in the list goes,
        /// whichever event it served, the connection point is released.
        /// </summary>
        public void remove_Deactivated(_RecorderLeapEvents_DeactivatedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        _RecorderLeapEvents_SinkHelper sinkHelper = ((_RecorderLeapEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        if ((((sinkHelper.m_DeactivatedDelegate != null) 
                                    && sinkHelper.m_DeactivatedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count includes helpers for all three events. A Deactivated
                            // remove releases the connection point only when it removes the only
                            // helper left.
                            if ((dwEventSinkHelperCount <= 1)) {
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
        /// Gives the SampleSourceChanged handler its own advised helper and cookie, separate from
        /// any helpers for Activated or Deactivated.
        /// </summary>
        public void add_SampleSourceChanged(_RecorderLeapEvents_SampleSourceChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RecorderLeapEvents_SinkHelper sinkHelper = new _RecorderLeapEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_SampleSourceChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one SampleSourceChanged subscription by matching the handler and unadvising its
        /// cookie. An unmatched handler leaves everything unchanged.
        /// </summary>
        public void remove_SampleSourceChanged(_RecorderLeapEvents_SampleSourceChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        _RecorderLeapEvents_SinkHelper sinkHelper = ((_RecorderLeapEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        if ((((sinkHelper.m_SampleSourceChangedDelegate != null) 
                                    && sinkHelper.m_SampleSourceChangedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((dwEventSinkHelperCount <= 1)) {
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
        /// Only stores the container; no COM call happens until the first add. A pContainer that
        /// does not implement IConnectionPointContainer makes this cast throw InvalidCastException.
        /// </summary>
        public _RecorderLeapEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Finalize is invoked through reflection on this instance, and reflection uses virtual
        /// dispatch, so any finalizer declared for this class runs now. SuppressFinalize then stops
        /// the collector from running it a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the second source interface. Its two events carry an IComponentLeap argument, which
    /// is passed to the handler unchanged.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _RecorderEvents_SinkHelper : _RecorderEvents {
        
        /// <summary>
        /// Written by Advise in add_AddedComponentLeap or add_RemovedComponentLeap and read back by
        /// the matching remove.
        /// </summary>
        public int m_dwCookie;
        
        public _RecorderEvents_AddedComponentLeapEventHandler m_AddedComponentLeapDelegate;
        
        public _RecorderEvents_RemovedComponentLeapEventHandler m_RemovedComponentLeapDelegate;
        
        /// <summary>
        /// Forwards the componentLeap reference as received, including null, only when this helper
        /// was created for AddedComponentLeap.
        /// </summary>
        public void AddedComponentLeap(DVRServer.IComponentLeap componentLeap) {
            if ((this.m_AddedComponentLeapDelegate != null)) {
                this.m_AddedComponentLeapDelegate(componentLeap);
            }
        }
        
        /// <summary>
        /// Ignored by helpers that were created for AddedComponentLeap, because their
        /// RemovedComponentLeap field is null.
        /// </summary>
        public void RemovedComponentLeap(DVRServer.IComponentLeap componentLeap) {
            if ((this.m_RemovedComponentLeapDelegate != null)) {
                this.m_RemovedComponentLeapDelegate(componentLeap);
            }
        }
        
        /// <summary>
        /// Starts with a zero cookie and no handlers. The provider assigns exactly one delegate
        /// after Advise.
        /// </summary>
        internal _RecorderEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_AddedComponentLeapDelegate = null;
            this.m_RemovedComponentLeapDelegate = null;
        }
    }
    
    internal sealed partial class _RecorderEvents_EventProvider : _RecorderEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Container whose connection point this provider advises. It is used only inside Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Non-null only while at least one helper is advised. Add and remove change it only while
        /// holding the lock on this provider.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Uses its own source interface id. The list is created only after the lookup returns, so
        /// a failed lookup leaves the provider unchanged.
        /// </summary>
        private void Init() {
            System.Guid sourceInterfaceId = new System.Guid(new byte[] {
                        239,
                        182,
                        37,
                        236,
                        206,
                        200,
                        212,
                        66,
                        182,
                        193,
                        121,
                        24,
                        104,
                        122,
                        143,
                        18});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Lazily connects on the first subscription. Each handler gets a fresh helper whose cookie
        /// identifies it to the connection point.
        /// </summary>
        public void add_AddedComponentLeap(_RecorderEvents_AddedComponentLeapEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RecorderEvents_SinkHelper sinkHelper = new _RecorderEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_AddedComponentLeapDelegate = value;
                // After this line the helper can be found by remove_AddedComponentLeap, which
                // matches on the delegate stored just above.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The linear scan finds the earliest matching helper. With handlers A, B, A in the list,
        /// removing A takes out the first A and leaves B and the second A advised.
        /// </summary>
        public void remove_AddedComponentLeap(_RecorderEvents_AddedComponentLeapEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        _RecorderEvents_SinkHelper sinkHelper = ((_RecorderEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        if ((((sinkHelper.m_AddedComponentLeapDelegate != null) 
                                    && sinkHelper.m_AddedComponentLeapDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With more than one helper in the list before removal, the connection
                            // point stays open for the others.
                            if ((dwEventSinkHelperCount <= 1)) {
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
        /// The same lock-then-init order as the other add methods keeps two threads from both
        /// running Init and overwriting each other's connection point.
        /// </summary>
        public void add_RemovedComponentLeap(_RecorderEvents_RemovedComponentLeapEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _RecorderEvents_SinkHelper sinkHelper = new _RecorderEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_RemovedComponentLeapDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// A null list means nothing is subscribed, so the method returns without touching COM.
        /// </summary>
        public void remove_RemovedComponentLeap(_RecorderEvents_RemovedComponentLeapEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        _RecorderEvents_SinkHelper sinkHelper = ((_RecorderEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        if ((((sinkHelper.m_RemovedComponentLeapDelegate != null) 
                                    && sinkHelper.m_RemovedComponentLeapDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Release happens only after Unadvise, so the last cookie is handed
                            // back before the connection point is let go.
                            if ((dwEventSinkHelperCount <= 1)) {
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
        /// Stores the container only. The first add performs the connection-point lookup.
        /// </summary>
        public _RecorderEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Runs the finalizer path now instead of waiting for collection, then removes this
        /// instance from the finalization queue.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the third source interface, which has the same three parameterless events as the
    /// first. Its delegate types and interface id are its own.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _DetectorMotionLeapEvents_SinkHelper : _DetectorMotionLeapEvents {
        
        public int m_dwCookie;
        
        public _DetectorMotionLeapEvents_ActivatedEventHandler m_ActivatedDelegate;
        
        public _DetectorMotionLeapEvents_DeactivatedEventHandler m_DeactivatedDelegate;
        
        public _DetectorMotionLeapEvents_SampleSourceChangedEventHandler m_SampleSourceChangedDelegate;
        
        /// <summary>
        /// Runs the Activated handler only on a helper made by add_Activated of this provider.
        /// </summary>
        public void Activated() {
            if ((this.m_ActivatedDelegate != null)) {
                this.m_ActivatedDelegate();
            }
        }
        
        /// <summary>
        /// A null Deactivated delegate makes this call a no-op for helpers serving other events.
        /// </summary>
        public void Deactivated() {
            if ((this.m_DeactivatedDelegate != null)) {
                this.m_DeactivatedDelegate();
            }
        }
        
        /// <summary>
        /// Forwards SampleSourceChanged without arguments, like the other parameterless events.
        /// </summary>
        public void SampleSourceChanged() {
            if ((this.m_SampleSourceChangedDelegate != null)) {
                this.m_SampleSourceChangedDelegate();
            }
        }
        
        /// <summary>
        /// Every field begins unset. Advise fills in the cookie and the provider fills in one
        /// delegate.
        /// </summary>
        internal _DetectorMotionLeapEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ActivatedDelegate = null;
            this.m_DeactivatedDelegate = null;
            this.m_SampleSourceChangedDelegate = null;
        }
    }
    
    internal sealed partial class _DetectorMotionLeapEvents_EventProvider : _DetectorMotionLeapEvents_Event, System.IDisposable {
        
        /// <summary>
        /// The COM object whose connection point this provider uses. It is held for the life of the
        /// provider.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Creates the connection point and a fresh list together, so both are non-null after a
        /// successful call.
        /// </summary>
        private void Init() {
            System.Guid sourceInterfaceId = new System.Guid(new byte[] {
                        168,
                        195,
                        106,
                        254,
                        193,
                        33,
                        165,
                        77,
                        153,
                        52,
                        87,
                        212,
                        248,
                        140,
                        240,
                        143});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every add creates its own helper, so the number of list entries equals the number of
        /// live subscriptions.
        /// </summary>
        public void add_Activated(_DetectorMotionLeapEvents_ActivatedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DetectorMotionLeapEvents_SinkHelper sinkHelper = new _DetectorMotionLeapEvents_SinkHelper();
                // Advise stores the cookie in the sink helper so that remove_Activated can later
                // Unadvise exactly this subscription.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // The delegate is assigned only after Advise, so events raised in between reach a
                // helper whose field is still null.
                sinkHelper.m_ActivatedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Equality comparison means a new delegate built from the same method and target still
        /// matches and removes the subscription.
        /// </summary>
        public void remove_Activated(_DetectorMotionLeapEvents_ActivatedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        _DetectorMotionLeapEvents_SinkHelper sinkHelper = ((_DetectorMotionLeapEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        if ((((sinkHelper.m_ActivatedDelegate != null) 
                                    && sinkHelper.m_ActivatedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Example: with two helpers, the count before removal is 2, so
                            // removing one keeps the connection point; the next remove sees 1 and
                            // releases it.
                            if ((dwEventSinkHelperCount <= 1)) {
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
        /// Same pattern as add_Activated, but it sets m_DeactivatedDelegate on the new helper.
        /// </summary>
        public void add_Deactivated(_DetectorMotionLeapEvents_DeactivatedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DetectorMotionLeapEvents_SinkHelper sinkHelper = new _DetectorMotionLeapEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_DeactivatedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one Deactivated subscription per call and leaves helpers for the other
        /// events advised.
        /// </summary>
        public void remove_Deactivated(_DetectorMotionLeapEvents_DeactivatedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        _DetectorMotionLeapEvents_SinkHelper sinkHelper = ((_DetectorMotionLeapEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        if ((((sinkHelper.m_DeactivatedDelegate != null) 
                                    && sinkHelper.m_DeactivatedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((dwEventSinkHelperCount <= 1)) {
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
        /// Subscribes the handler through a dedicated helper. If Init or Advise throws, nothing is
        /// added to the list.
        /// </summary>
        public void add_SampleSourceChanged(_DetectorMotionLeapEvents_SampleSourceChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _DetectorMotionLeapEvents_SinkHelper sinkHelper = new _DetectorMotionLeapEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_SampleSourceChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// After RemoveAt the loop exits at once, so the count captured before the change never
        /// drives further iteration.
        /// </summary>
        public void remove_SampleSourceChanged(_DetectorMotionLeapEvents_SampleSourceChangedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        _DetectorMotionLeapEvents_SinkHelper sinkHelper = ((_DetectorMotionLeapEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        if ((((sinkHelper.m_SampleSourceChangedDelegate != null) 
                                    && sinkHelper.m_SampleSourceChangedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((dwEventSinkHelperCount <= 1)) {
                                // Dropping both fields here is what makes m_ConnectionPoint being
                                // null a reliable signal for the next add.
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
        /// Only casts and stores. An object without connection-point support fails here, before any
        /// subscription is made.
        /// </summary>
        public _DetectorMotionLeapEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Follows the same finalize-then-suppress sequence as the other providers.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the fourth source interface, whose single event carries a context object and a
    /// principal string.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ModuleSecurityEvents_SinkHelper : _ModuleSecurityEvents {
        
        /// <summary>
        /// Cookie for this helper's single subscription. It is zero until Advise assigns it.
        /// </summary>
        public int m_dwCookie;
        
        public _ModuleSecurityEvents_ContextAuthorizedEventHandler m_ContextAuthorizedDelegate;
        
        /// <summary>
        /// Passes context and principal straight through, null values included, when a handler is
        /// set.
        /// </summary>
        public void ContextAuthorized(object context, string principal) {
            if ((this.m_ContextAuthorizedDelegate != null)) {
                this.m_ContextAuthorizedDelegate(context, principal);
            }
        }
        
        /// <summary>
        /// Begins with no handler. add_ContextAuthorized assigns one right after Advise.
        /// </summary>
        internal _ModuleSecurityEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ContextAuthorizedDelegate = null;
        }
    }
    
    internal sealed partial class _ModuleSecurityEvents_EventProvider : _ModuleSecurityEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Container for the fourth interface's connection point. It is queried only by Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one helper per ContextAuthorized subscription, because this interface has no other
        /// event.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the fourth interface's id and prepares an empty list.
        /// </summary>
        private void Init() {
            System.Guid sourceInterfaceId = new System.Guid(new byte[] {
                        183,
                        239,
                        63,
                        50,
                        19,
                        124,
                        237,
                        65,
                        159,
                        249,
                        38,
                        140,
                        14,
                        171,
                        6,
                        14});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Lazily connects, then advises a new helper. Re-adding a handler creates another
        /// independent subscription.
        /// </summary>
        public void add_ContextAuthorized(_ModuleSecurityEvents_ContextAuthorizedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                _ModuleSecurityEvents_SinkHelper sinkHelper = new _ModuleSecurityEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_ContextAuthorizedDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Because every helper here serves ContextAuthorized, any helper whose delegate equals the
        /// handler is a candidate, and the earliest one wins.
        /// </summary>
        public void remove_ContextAuthorized(_ModuleSecurityEvents_ContextAuthorizedEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        _ModuleSecurityEvents_SinkHelper sinkHelper = ((_ModuleSecurityEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        if ((((sinkHelper.m_ContextAuthorizedDelegate != null) 
                                    && sinkHelper.m_ContextAuthorizedDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The count is taken before RemoveAt, so 1 means the final
                            // subscription was just removed.
                            if ((dwEventSinkHelperCount <= 1)) {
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
        /// Keeps the container for Init. No connection is made until a handler is added.
        /// </summary>
        public _ModuleSecurityEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Invokes Finalize through reflection, then suppresses later finalization by the
        /// collector.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the fifth source interface, whose single event lets the handler return values
    /// through ref parameters.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class ISamplesEvents_SinkHelper : ISamplesEvents {
        
        /// <summary>
        /// Identifies this helper's OnStarvation subscription to the connection point.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The handler that receives OnStarvation calls. While it is null, the ref arguments go
        /// back untouched.
        /// </summary>
        public ISamplesEvents_OnStarvationEventHandler m_OnStarvationDelegate;
        
        /// <summary>
        /// pnCapacityIncrement and pnAvailabilityTimeout are passed by ref, so values the handler
        /// writes go back to the COM caller. With no handler, they return unchanged. If the delegate
        /// holds several methods, each one sees the writes made by the one before it.
        /// </summary>
        public void OnStarvation(uint nCapacity, ref uint pnCapacityIncrement, int nAvailabilityEvent, ref uint pnAvailabilityTimeout) {
            if ((this.m_OnStarvationDelegate != null)) {
                this.m_OnStarvationDelegate(nCapacity, ref pnCapacityIncrement, nAvailabilityEvent, ref pnAvailabilityTimeout);
            }
        }
        
        /// <summary>
        /// Starts with cookie 0 and no handler, so an early OnStarvation call leaves the caller's
        /// values untouched.
        /// </summary>
        internal ISamplesEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnStarvationDelegate = null;
        }
    }
    
    internal sealed partial class ISamplesEvents_EventProvider : ISamplesEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Container supplying the fifth interface's connection point. It is read only in Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null until the first add_OnStarvation and again after the last remove_OnStarvation.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Uses the fifth interface's id. The list is created after the lookup, so a failed lookup
        /// leaves both fields null.
        /// </summary>
        private void Init() {
            System.Guid sourceInterfaceId = new System.Guid(new byte[] {
                        107,
                        138,
                        118,
                        130,
                        137,
                        38,
                        41,
                        73,
                        143,
                        84,
                        93,
                        188,
                        35,
                        164,
                        106,
                        84});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref sourceInterfaceId, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Creates one advised helper per handler. Each subscription gets its own OnStarvation call
        /// from COM, so the ref values returned to the caller may differ per handler.
        /// </summary>
        public void add_OnStarvation(ISamplesEvents_OnStarvationEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                ISamplesEvents_SinkHelper sinkHelper = new ISamplesEvents_SinkHelper();
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Until this assignment, the helper answers OnStarvation without changing the ref
                // arguments.
                sinkHelper.m_OnStarvationDelegate = value;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose OnStarvation delegate equals the handler and unadvises
        /// its cookie. If no helper matches, nothing changes.
        /// </summary>
        public void remove_OnStarvation(ISamplesEvents_OnStarvationEventHandler value) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int dwEventSinkHelperCount = this.m_aEventSinkHelpers.Count;
                    for (int iEventSinkHelperIndex = 0;
                     (iEventSinkHelperIndex < dwEventSinkHelperCount);
                     iEventSinkHelperIndex = (iEventSinkHelperIndex + 1)) {
                        ISamplesEvents_SinkHelper sinkHelper = ((ISamplesEvents_SinkHelper)(this.m_aEventSinkHelpers[iEventSinkHelperIndex]));
                        if ((((sinkHelper.m_OnStarvationDelegate != null) 
                                    && sinkHelper.m_OnStarvationDelegate.Equals(value)) 
                                    == true)) {
                            this.m_aEventSinkHelpers.RemoveAt(iEventSinkHelperIndex);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Releasing the connection point after the last subscription means a
                            // later add_OnStarvation looks it up again through Init.
                            if ((dwEventSinkHelperCount <= 1)) {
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
        /// Casts the supplied object to the connection-point container and stores it for later
        /// lookup.
        /// </summary>
        public ISamplesEvents_EventProvider(object pContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(pContainer));
        }
        
        /// <summary>
        /// Runs this instance's finalization path through reflection, then marks it as already
        /// finalized so the collector skips it.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
