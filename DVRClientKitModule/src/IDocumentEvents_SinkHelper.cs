/*
 * Implements the document event interface as a sink. Each of its six callbacks forwards its
 * arguments to the matching delegate field and silently returns when that field is null. One
 * instance can hold several delegates, but any callback whose field is unset is a no-op.
 * m_dwCookie keeps the value Advise returns, so the subscription can be undone with Unadvise.
 */
namespace DVRClientKitModule {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
    /// keeps the type out of type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IDocumentEvents_SinkHelper : IDocumentEvents {

        public IDocumentEvents_OnFilenameChangedEventHandler m_OnFilenameChangedDelegate;
        
        public IDocumentEvents_OnDirtyChangedEventHandler m_OnDirtyChangedDelegate;
        
        public IDocumentEvents_OnInitializedEventHandler m_OnInitializedDelegate;
        
        public IDocumentEvents_OnWritingToFileEventHandler m_OnWritingToFileDelegate;
        
        public IDocumentEvents_OnAlertingLiveStreamEventHandler m_OnAlertingLiveStreamDelegate;
        
        public IDocumentEvents_OnEventEventHandler m_OnEventDelegate;
        
        public int m_dwCookie;

        public void OnFilenameChanged() {
            if ((m_OnFilenameChangedDelegate != null)) {
                m_OnFilenameChangedDelegate();
            }
        }

        public void OnDirtyChanged() {
            if ((m_OnDirtyChangedDelegate != null)) {
                m_OnDirtyChangedDelegate();
            }
        }

        public void OnInitialized() {
            if ((m_OnInitializedDelegate != null)) {
                m_OnInitializedDelegate();
            }
        }

        public void OnWritingToFile() {
            if ((m_OnWritingToFileDelegate != null)) {
                m_OnWritingToFileDelegate();
            }
        }

        /// <summary>
        /// The server and stream name are passed through unchanged, including null.
        /// </summary>
        public void OnAlertingLiveStream(CServer server, string streamName) {
            if ((m_OnAlertingLiveStreamDelegate != null)) {
                m_OnAlertingLiveStreamDelegate(server, streamName);
            }
        }

        public void OnEvent(string eventText) {
            if ((m_OnEventDelegate != null)) {
                m_OnEventDelegate(eventText);
            }
        }
        
        /// <summary>
        /// The cookie stays 0 until Advise writes the real value.
        /// </summary>
        internal IDocumentEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnFilenameChangedDelegate = null;
            m_OnDirtyChangedDelegate = null;
            m_OnInitializedDelegate = null;
            m_OnWritingToFileDelegate = null;
            m_OnAlertingLiveStreamDelegate = null;
            m_OnEventDelegate = null;
        }
    }
}
