namespace DVRClientKitModule {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each instance carries one handler. The event provider creates one helper per added handler
    /// and registers it with the connection point, so every handler has its own cookie.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IServersEvents_SinkHelper : IServersEvents {

        public IServersEvents_OnAddedEventHandler m_OnAddedDelegate;
        
        public IServersEvents_OnRemovingEventHandler m_OnRemovingDelegate;
        
        public IServersEvents_OnSortedEventHandler m_OnSortedDelegate;
        
        /// <summary>
        /// The cookie returned by Advise. It is the only way to unregister this helper, and 0 means
        /// it has not been registered yet.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null checks let the COM source call every method of the sink interface, even ones
        /// this helper has no handler for.
        /// </summary>
        public void OnAdded(CServer server) {
            if ((m_OnAddedDelegate != null)) {
                m_OnAddedDelegate(server);
            }
        }

        public void OnRemoving(CServer server) {
            if ((m_OnRemovingDelegate != null)) {
                m_OnRemovingDelegate(server);
            }
        }

        public void OnSorted() {
            if ((m_OnSortedDelegate != null)) {
                m_OnSortedDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only the event provider in this assembly builds helpers and sets their
        /// cookies.
        /// </summary>
        internal IServersEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnAddedDelegate = null;
            m_OnRemovingDelegate = null;
            m_OnSortedDelegate = null;
        }
    }
}
