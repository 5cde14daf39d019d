/*
 * Handler signature that receives one IComponentLeap, marshaled inbound as a COM interface
 * pointer.
 */
using System.Runtime.InteropServices;

namespace DVRServerTools {
    [ComVisible(false)]
    public delegate void _RecorderEvents_AddedComponentLeapEventHandler([In()] [MarshalAs(UnmanagedType.Interface)] DVRServer.IComponentLeap pComponentLeap);
}
