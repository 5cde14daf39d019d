/*
 * Acts as the COM sink for layout events. Each of the four callbacks passes its layout argument
 * (or nothing, for OnChanged) to its own delegate field and does nothing when that field is null.
 * The layout provider sets one field per sink, so each instance there serves a single handler of a
 * single event. m_dwCookie keeps the Advise value needed to unadvise it.
 */
namespace DVRClientKitModule {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ILayoutsEvents_SinkHelper : ILayoutsEvents {

        public ILayoutsEvents_OnChangedEventHandler m_OnChangedDelegate;
        
        public ILayoutsEvents_OnSavingEventHandler m_OnSavingDelegate;
        
        public ILayoutsEvents_OnActivatingEventHandler m_OnActivatingDelegate;
        
        public ILayoutsEvents_OnElementChangedEventHandler m_OnElementChangedDelegate;
        
        public int m_dwCookie;

        public void OnChanged() {
            if ((m_OnChangedDelegate != null)) {
                m_OnChangedDelegate();
            }
        }

        public void OnSaving(CLayout layout) {
            if ((m_OnSavingDelegate != null)) {
                m_OnSavingDelegate(layout);
            }
        }

        public void OnActivating(CLayout layout) {
            if ((m_OnActivatingDelegate != null)) {
                m_OnActivatingDelegate(layout);
            }
        }

        public void OnElementChanged(CLayout layout) {
            if ((m_OnElementChangedDelegate != null)) {
                m_OnElementChangedDelegate(layout);
            }
        }
        
        /// <summary>
        /// All fields start cleared; the provider fills the cookie through Advise and sets one
        /// delegate afterwards.
        /// </summary>
        internal ILayoutsEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnChangedDelegate = null;
            m_OnSavingDelegate = null;
            m_OnActivatingDelegate = null;
            m_OnElementChangedDelegate = null;
        }
    }
}
