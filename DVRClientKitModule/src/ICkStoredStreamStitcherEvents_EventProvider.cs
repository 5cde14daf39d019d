/*
 * Bridges the Finished event of a COM source to .NET delegates. The first subscription looks up
 * the connection point on the container given to the constructor. Each handler then gets its own
 * advised sink helper, kept in a list. Unsubscribing unadvises the first sink whose delegate
 * equals the handler. When that leaves the list empty, the connection point is released and both
 * fields reset, so the next subscription repeats the lookup. Add and remove lock on the instance,
 * so they never interleave.
 */
namespace DVRClientKitModule {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class ICkStoredStreamStitcherEvents_EventProvider : ICkStoredStreamStitcherEvents_Event, IDisposable {

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            // The 16 bytes form the ID of the outgoing event interface, which FindConnectionPoint
            // must receive exactly as the source exposes it.
            Guid guid = new Guid(new byte[] {58, 190, 11, 38, 218, 231, 251, 68, 163, 171, 227, 50, 130, 86, 48, 220});
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_Finished(ICkStoredStreamStitcherEvents_FinishedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                ICkStoredStreamStitcherEvents_SinkHelper sinkHelper = new ICkStoredStreamStitcherEvents_SinkHelper();
                // Advise runs before the delegate is stored, so an event fired in between reaches
                // a sink whose null check drops it. If Advise throws, the sink is never added to
                // the list.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_FinishedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_Finished(ICkStoredStreamStitcherEvents_FinishedEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < helperCount); helperNum = (helperNum + 1)) {
                        ICkStoredStreamStitcherEvents_SinkHelper sinkHelper = ((ICkStoredStreamStitcherEvents_SinkHelper)(m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_FinishedDelegate != null) 
                                    && sinkHelper.m_FinishedDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(helperNum);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // helperCount was read before RemoveAt, so 1 means the list is now
                            // empty and the connection point can go.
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
        
        public ICkStoredStreamStitcherEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
