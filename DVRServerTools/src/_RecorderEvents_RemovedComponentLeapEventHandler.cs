/*
 * Same shape as the added handler: one inbound IComponentLeap passed as a COM interface.
 */
using System.Runtime.InteropServices;

namespace DVRServerTools {
    [ComVisible(false)]
    public delegate void _RecorderEvents_RemovedComponentLeapEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] DVRServer.IComponentLeap pComponentLeap);
}
