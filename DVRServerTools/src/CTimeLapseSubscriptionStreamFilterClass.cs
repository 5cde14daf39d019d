/*
 * Declares a managed proxy for a COM class. Because the class is ComImport and every method is an
 * extern internal call, creating it creates the COM object registered under its Guid, and each
 * call is forwarded to that object. The object implements three COM interfaces, so it can be cast
 * to any of them.
 */
namespace DVRServerTools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None and TypeLibType 2 is
    /// TypeLibTypeFlags.FCanCreate, the standard flags for a creatable coclass.
    /// </summary>
    [ClassInterface((short) 0), Guid("4A1415A6-F8BB-4469-B4ED-4AC62E875E24"), ComImport, TypeLibType((short) 2)]
    public class CTimeLapseSubscriptionStreamFilterClass : ISubscriptionStreamFilter, CTimeLapseSubscriptionStreamFilter, ITimeLapseSubscriptionStreamFilter
    {
        /// <summary>
        /// vParameters is marshalled as a VARIANT (UnmanagedType.Struct), so it must hold a value
        /// COM can represent that way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] ISubscriptionStream pStream, [In, MarshalAs(UnmanagedType.Struct)] object vParameters, [In] bool bAsynchronous);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void OnConnecting();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void OnDisconnecting();
        /// <summary>
        /// pbDefault is passed in and out, so the COM side sees the caller's value and may change
        /// it before returning.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void OnPreSample([In][MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [In, Out] ref bool pbDefault);
        /// <summary>
        /// The sample is also by reference here, so afterwards ppSampleUnknown may point to a
        /// different object than the one passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern void OnSample([In, Out, MarshalAs(UnmanagedType.IUnknown)] ref object ppSampleUnknown, [In, Out] ref bool pbDefault);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void OnPreNotification([In] int nCode, [In, MarshalAs(UnmanagedType.Struct)] object vParameters, [In, Out] ref bool pbDefault);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern void OnNotification([In, Out] ref int pnCode, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object pvParameters, [In, Out] ref bool pbDefault);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void OnAsynchronousSample([In, MarshalAs(UnmanagedType.Interface)] ISubscriptionStreamAsynchronousSample pSubscriptionStreamAsynchronousSample);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetProperties(out bool pbEnabled, out double pfInterval);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetProperties([In] bool bEnabled, [In] double fInterval);
    }
}
