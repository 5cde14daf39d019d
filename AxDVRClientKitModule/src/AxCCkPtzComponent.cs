namespace AxDVRClientKitModule
{
    using System;
    using System.Windows.Forms;

    /// <summary>The arguments of the control's OnError event: the error code, as the source passed it.</summary>
    public class _CkPtzComponentEvents_OnErrorEvent
    {
        public int nErrorCode;

        public _CkPtzComponentEvents_OnErrorEvent(int nErrorCode)
        {
            this.nErrorCode = nErrorCode;
        }
    }

    public delegate void _CkPtzComponentEvents_OnErrorEventHandler(object sender, _CkPtzComponentEvents_OnErrorEvent e);

    /// <summary>
    /// ActiveX wrapper of the PTZ component: only its OnError event, which a multicaster on the control's
    /// _CkPtzComponentEvents connection point raises.
    /// </summary>
    public class AxCCkPtzComponent : AxHost
    {
        private AxCCkPtzComponentEventMulticaster eventMulticaster;

        private AxHost.ConnectionPointCookie cookie;

        // The files do not give the control's CLSID.
        public AxCCkPtzComponent() : base("00000000-0000-0000-0000-000000000000")
        {
        }

        public event _CkPtzComponentEvents_OnErrorEventHandler OnError;

        internal void RaiseOnOnError(object sender, _CkPtzComponentEvents_OnErrorEvent e)
        {
            if (this.OnError != null)
            {
                this.OnError(sender, e);
            }
        }

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCCkPtzComponentEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.GetOcx(), this.eventMulticaster, typeof(DVRClientKitModule._CkPtzComponentEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }
    }
}
