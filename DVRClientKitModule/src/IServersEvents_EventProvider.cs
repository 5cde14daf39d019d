/*
 * Routes the three server-list events of a COM source to .NET delegates. A single connection
 * point, looked up on the first subscription, serves OnAdded, OnRemoving and OnSorted alike. Each
 * added handler gets a newly advised sink helper with just that event's delegate set, kept in one
 * shared list. Removal unadvises the first sink matching both event and handler. The connection
 * point is released once no sinks of any event remain, so a later add looks it up again. Adds and
 * removes are serialized by locking the instance.
 */
namespace DVRClientKitModule {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class IServersEvents_EventProvider : IServersEvents_Event, IDisposable {

        /// <summary>
        /// Cast from the constructor argument; only Init uses it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds the sinks for all three events in subscription order, and removal scans from the
        /// front.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            // The bytes make up the ID of the server event interface that is requested from the
            // container.
            Guid guid = new Guid(new byte[] {111, 169, 127, 79, 41, 65, 141, 77, 163, 77, 141, 201, 108, 147, 166, 15});
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// There is no duplicate check: each call advises another sink, even for a handler already
        /// attached.
        /// </summary>
        public void add_OnAdded(IServersEvents_OnAddedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IServersEvents_SinkHelper sinkHelper = new IServersEvents_SinkHelper();
                // Advise fills the sink's cookie before the delegate is set, so early callbacks
                // are dropped by the sink.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnAddedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// If no add has happened yet, the list is null and the method returns without effect.
        /// </summary>
        public void remove_OnAdded(IServersEvents_OnAddedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Read before RemoveAt. For example, with one OnAdded sink and one OnSorted
                    // sink, the count is 2, so removing the OnAdded handler keeps the connection
                    // point.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < helperCount); helperNum = (helperNum + 1)) {
                        IServersEvents_SinkHelper sinkHelper = ((IServersEvents_SinkHelper)(m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_OnAddedDelegate != null) 
                                    && sinkHelper.m_OnAddedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(helperNum);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Only the last sink of any event triggers the release, which also
                            // nulls both fields for the next Init.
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
        /// Registers an OnRemoving handler on its own sink, finding the connection point first if
        /// none is held.
        /// </summary>
        public void add_OnRemoving(IServersEvents_OnRemovingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IServersEvents_SinkHelper sinkHelper = new IServersEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnRemovingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// A handler added for OnAdded is not found here, since only m_OnRemovingDelegate is
        /// compared.
        /// </summary>
        public void remove_OnRemoving(IServersEvents_OnRemovingEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < helperCount); helperNum = (helperNum + 1)) {
                        IServersEvents_SinkHelper sinkHelper = ((IServersEvents_SinkHelper)(m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_OnRemovingDelegate != null) 
                                    && sinkHelper.m_OnRemovingDelegate.Equals(handler))) {
                            // The loop exits right after the removal, so the shifted indexes never
                            // matter.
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
        /// OnSorted handlers take no arguments, and the sink calls them as they are.
        /// </summary>
        public void add_OnSorted(IServersEvents_OnSortedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                IServersEvents_SinkHelper sinkHelper = new IServersEvents_SinkHelper();
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnSortedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches by delegate equality, so an equal but separately created delegate removes the
        /// sink too.
        /// </summary>
        public void remove_OnSorted(IServersEvents_OnSortedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < helperCount); helperNum = (helperNum + 1)) {
                        IServersEvents_SinkHelper sinkHelper = ((IServersEvents_SinkHelper)(m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_OnSortedDelegate != null) 
                                    && sinkHelper.m_OnSortedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(helperNum);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((helperCount == 1)) {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Setting this to null makes the next add call Init and build a
                                // fresh list.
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
        /// An object that does not implement IConnectionPointContainer fails the cast here with
        /// InvalidCastException, rather than at the first add.
        /// </summary>
        public IServersEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        /// <summary>
        /// SuppressFinalize afterwards stops the garbage collector from running this object's
        /// finalizer.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
