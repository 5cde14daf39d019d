/*
 * Connects four layout events from a COM source to .NET delegates. All four add methods share one
 * connection point and one list. The first subscription of any kind finds the connection point,
 * and every handler gets its own advised sink helper with only its own delegate field set. Each
 * remove method searches the shared list for the first sink whose field for its event equals the
 * handler and unadvises it. The connection point is released only once the list, which counts
 * sinks of all four events, becomes empty. A lock on the instance serializes all eight add and
 * remove methods.
 */
namespace DVRClientKitModule {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class ILayoutsEvents_EventProvider : ILayoutsEvents_Event, IDisposable {

        /// <summary>
        /// Set once by the constructor and kept for the object's life; Init reads it each time the
        /// connection point has to be found again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds the advised sinks of all four events. It is null before the first subscription and
        /// again after the last removal.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null means no sink is advised. The add methods test this field and the remove methods
        /// test the list; both become null together.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            // The ID of the layout event interface, which must match the one the source exposes or
            // FindConnectionPoint fails.
            Guid guid = new Guid(new byte[] {14, 248, 104, 86, 87, 207, 10, 68, 179, 54, 66, 150, 200, 2, 131, 193});
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Adding the same handler twice advises two sinks, so it must also be removed twice.
        /// </summary>
        public void add_OnChanged(ILayoutsEvents_OnChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ILayoutsEvents_SinkHelper sinkHelper = new ILayoutsEvents_SinkHelper();
                // The cookie is written straight into the sink, which keeps it for the matching
                // Unadvise.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                // Stored after Advise, so a callback arriving first is ignored by the sink's null
                // check.
                sinkHelper.m_OnChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler that is null, not found, or attached to a different event changes nothing.
        /// </summary>
        public void remove_OnChanged(ILayoutsEvents_OnChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // The count is taken before removal. For example, with one OnChanged sink and
                    // one OnSaving sink listed, removing the OnChanged handler sees 2 and keeps
                    // the connection point for the other.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < helperCount); helperNum = (helperNum + 1)) {
                        ILayoutsEvents_SinkHelper sinkHelper = ((ILayoutsEvents_SinkHelper)(m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_OnChangedDelegate != null) 
                                    && sinkHelper.m_OnChangedDelegate.Equals(handler))) {
                            // Removing at the found index is harmless because the loop breaks
                            // right after, so the later items shifting down are never read.
                            m_aEventSinkHelpers.RemoveAt(helperNum);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // A count of 1 means this was the last sink of any event. Releasing
                            // the connection point then lets the next add run Init again.
                            if ((helperCount == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Follows the same pattern as add_OnChanged, but the new sink only forwards OnSaving
        /// calls.
        /// </summary>
        public void add_OnSaving(ILayoutsEvents_OnSavingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ILayoutsEvents_SinkHelper sinkHelper = new ILayoutsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnSavingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only sinks whose OnSaving field equals the handler match. When the same handler was
        /// added twice, the earlier sink in the list is removed.
        /// </summary>
        public void remove_OnSaving(ILayoutsEvents_OnSavingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < helperCount); helperNum = (helperNum + 1)) {
                        ILayoutsEvents_SinkHelper sinkHelper = ((ILayoutsEvents_SinkHelper)(m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_OnSavingDelegate != null) 
                                    && sinkHelper.m_OnSavingDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(helperNum);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// Creates one sink per handler, and that sink forwards OnActivating with its layout
        /// argument.
        /// </summary>
        public void add_OnActivating(ILayoutsEvents_OnActivatingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ILayoutsEvents_SinkHelper sinkHelper = new ILayoutsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnActivatingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matching compares delegates with Equals, so a new delegate over the same target and
        /// method still removes the sink.
        /// </summary>
        public void remove_OnActivating(ILayoutsEvents_OnActivatingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < helperCount); helperNum = (helperNum + 1)) {
                        ILayoutsEvents_SinkHelper sinkHelper = ((ILayoutsEvents_SinkHelper)(m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_OnActivatingDelegate != null) 
                                    && sinkHelper.m_OnActivatingDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(helperNum);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// If Init or Advise throws, the finally block still releases the lock, and no sink is
        /// listed.
        /// </summary>
        public void add_OnElementChanged(ILayoutsEvents_OnElementChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ILayoutsEvents_SinkHelper sinkHelper = new ILayoutsEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnElementChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The release happens only when the removed sink was the sole entry, whatever event it
        /// served.
        /// </summary>
        public void remove_OnElementChanged(ILayoutsEvents_OnElementChangedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < helperCount); helperNum = (helperNum + 1)) {
                        ILayoutsEvents_SinkHelper sinkHelper = ((ILayoutsEvents_SinkHelper)(m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_OnElementChangedDelegate != null) 
                                    && sinkHelper.m_OnElementChangedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(helperNum);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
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
        /// The cast throws InvalidCastException when the object does not implement
        /// IConnectionPointContainer; nothing else happens until the first add.
        /// </summary>
        public ILayoutsEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// SuppressFinalize then stops the garbage collector from queueing this object's finalizer.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
