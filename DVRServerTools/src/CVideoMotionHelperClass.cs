/*
 * Declares a managed proxy for a creatable COM motion helper. Initialize receives a typed sink
 * plus a component leap as raw IUnknown. Update and Terminate take no arguments, so they act on
 * what Initialize supplied.
 */
namespace DVRServerTools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface((short) 0), TypeLibType((short) 2), ComImport, Guid("126C31F8-9FB8-498E-9481-F86B1FE72C5B")]
    public class CVideoMotionHelperClass : IVideoMotionHelper, CVideoMotionHelper
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] IVideoMotionHelperSink pSink, [In, MarshalAs(UnmanagedType.IUnknown)] object pComponentLeapUnknown);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Update();
        /// <summary>
        /// The answer comes back through an out bool rather than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void IsUpstreamMotionNeeded(out bool pbIsUpstreamMotionNeeded);
    }
}
