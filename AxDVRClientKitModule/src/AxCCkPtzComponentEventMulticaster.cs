namespace AxDVRClientKitModule
{
    using System.Windows.Forms;
    using System.ComponentModel.Design;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The EventMulticaster for the event sink:
    ///     DVRClientKitModule._CkPtzComponentEvents is the event interface connection 
    ///     point that allows the ActiveX Host to talk to the managed code.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCCkPtzComponentEventMulticaster : DVRClientKitModule._CkPtzComponentEvents
    {
        
        /// <summary>
        /// Must not be null: OnError dereferences it without a check.
        /// </summary>
        private AxCCkPtzComponent parent;
        
        /// <summary>
        /// Pass in the parent AxCCkPtzComponent to reflect events back up out
        /// to the managed code.
        /// </summary>
        public AxCCkPtzComponentEventMulticaster(AxCCkPtzComponent parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Call parent _CkPtzComponentEvents_Event's to fire the managed delegates for listeners.
        /// </summary>
        virtual public void OnError(int nErrorCode)
        {
            // The error code is carried unchanged into the event arguments.
            _CkPtzComponentEvents_OnErrorEvent e = new _CkPtzComponentEvents_OnErrorEvent(nErrorCode);
            // The parent control is passed as sender, so listeners see the control rather than
            // this sink object.
            this.parent.RaiseOnOnError(this.parent, e);
        }
    }
}
