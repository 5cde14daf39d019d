/*
 * Receives Finished calls from the connection point and forwards the stitcher and result to the
 * stored delegate, doing nothing when none is set. m_dwCookie holds the Advise cookie that the
 * provider later passes to Unadvise.
 */
namespace DVRClientKitModule {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICkStoredStreamStitcherEvents_SinkHelper : ICkStoredStreamStitcherEvents {

        public ICkStoredStreamStitcherEvents_FinishedEventHandler m_FinishedDelegate;
        
        public int m_dwCookie;

        public void Finished(CCkStoredStreamStitcher stitcher, int result) {
            if ((m_FinishedDelegate != null)) {
                m_FinishedDelegate(stitcher, result);
            }
        }
        
        internal ICkStoredStreamStitcherEvents_SinkHelper() {
            m_dwCookie = 0;
            m_FinishedDelegate = null;
        }
    }
}
