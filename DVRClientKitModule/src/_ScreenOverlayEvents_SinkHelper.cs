/*
 * Receives OnPaintOverlay from the COM source and passes the device context value, width and
 * height unchanged to the stored delegate, ignoring the call when none is set. m_dwCookie holds
 * the Advise cookie used to unadvise.
 */
namespace DVRClientKitModule {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ScreenOverlayEvents_SinkHelper : _ScreenOverlayEvents {

        public _ScreenOverlayEvents_OnPaintOverlayEventHandler m_OnPaintOverlayDelegate;
        
        public int m_dwCookie;

        public void OnPaintOverlay(int deviceContext, int width, int height) {
            if ((m_OnPaintOverlayDelegate != null)) {
                m_OnPaintOverlayDelegate(deviceContext, width, height);
            }
        }
        
        internal _ScreenOverlayEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnPaintOverlayDelegate = null;
        }
    }
}
