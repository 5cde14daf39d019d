/*
 * Ties the OnPaintOverlay event of a COM source to .NET delegates through a connection point found
 * on the container from the constructor. The first add looks the connection point up, and each
 * added handler is wrapped in its own advised sink kept in a list. Removing a handler unadvises
 * the earliest matching sink. When the list empties, the connection point is released and the
 * fields reset, so subscribing again starts over. A lock on the instance keeps add and remove from
 * running at once.
 */
namespace DVRClientKitModule {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    internal sealed partial class _ScreenOverlayEvents_EventProvider : _ScreenOverlayEvents_Event, IDisposable {

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        private void Init() {
            // The ID of the overlay event interface, passed by ref as FindConnectionPoint
            // requires.
            Guid guid = new Guid(new byte[] {87, 117, 9, 162, 34, 247, 178, 69, 148, 203, 11, 75, 42, 172, 176, 80});
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnPaintOverlay(_ScreenOverlayEvents_OnPaintOverlayEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ScreenOverlayEvents_SinkHelper sinkHelper = new _ScreenOverlayEvents_SinkHelper();
                // Advise comes before setting the delegate, so a paint callback arriving first
                // hits the sink's null check and is skipped.
                m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnPaintOverlayDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }

        public void remove_OnPaintOverlay(_ScreenOverlayEvents_OnPaintOverlayEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((m_aEventSinkHelpers != null)) {
                    // Taken before removal, so 1 below means the list has just become empty. For
                    // example, two added handlers give 2 on the first remove and 1 on the second.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperNum = 0; (helperNum < helperCount); helperNum = (helperNum + 1)) {
                        _ScreenOverlayEvents_SinkHelper sinkHelper = ((_ScreenOverlayEvents_SinkHelper)(m_aEventSinkHelpers[helperNum]));
                        if (((sinkHelper.m_OnPaintOverlayDelegate != null) 
                                    && sinkHelper.m_OnPaintOverlayDelegate.Equals(handler))) {
                            m_aEventSinkHelpers.RemoveAt(helperNum);
                            // The cookie from Advise tells the source which advised sink to drop.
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
        
        public _ScreenOverlayEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
