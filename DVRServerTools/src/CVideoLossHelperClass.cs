/*
 * Declares a managed proxy for a creatable COM helper class. Every method takes an
 * IVideoLossHelperSink as its first argument, which names the sink the call is about. All calls
 * are forwarded to the COM object registered under the Guid.
 */
namespace DVRServerTools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType((short) 2), Guid("44C10887-428D-4193-B257-85DE81EB75F0"), ClassInterface((short) 0), ComImport]
    public class CVideoLossHelperClass : IVideoLossHelper, CVideoLossHelper
    {
        /// <summary>
        /// Unregistering takes the same sink reference, so a caller must keep the object it
        /// registered.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RegisterSink([In, MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterSink([In, MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyActivate([In, MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyDeactivate([In, MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink);
        /// <summary>
        /// nTimeout is unsigned, so a negative timeout cannot be expressed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetVideoLossTimeout([In, MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink, [In] uint nTimeout);
        /// <summary>
        /// The sample is passed as a typed ISample pointer, not as the raw IUnknown the
        /// subscription filter receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NotifySample([In, MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink, [In, MarshalAs(UnmanagedType.Interface)] ISample pSample);
    }
}
