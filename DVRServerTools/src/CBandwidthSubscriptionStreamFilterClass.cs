/*
 * Exposes a creatable COM class as a managed type: constructing it makes the runtime create the
 * COM object registered under the class's GUID, and every extern member is routed to that object
 * instead of running managed code. Initialize hands the filter a stream, parameters and an
 * asynchronous flag. Connect and disconnect hooks and per-sample and per-notification hooks
 * follow, and GetProperties and SetProperties read and write an enabled flag plus two doubles.
 * ClassInterfaceType.None means callers reach the object only through the interfaces it lists.
 */
namespace DVRServerTools {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///CBandwidthSubscriptionStreamFilter Class
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D30B88E3-4BD5-4015-BA30-DE29BEE564BA")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class CBandwidthSubscriptionStreamFilterClass : ISubscriptionStreamFilter, CBandwidthSubscriptionStreamFilter, DVRServerTools.IBandwidthSubscriptionStreamFilter {
        /// <summary>
        /// Late-bound IDispatch callers reach this member through dispatch id 1. vParameters is
        /// marshaled as a VARIANT, so any value that fits in one can be passed, while pStream goes
        /// across as a COM interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ISubscriptionStream pStream, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vParameters, [System.Runtime.InteropServices.InAttribute()] bool bAsynchronous);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void OnConnecting();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void OnDisconnecting();
        
        /// <summary>
        /// pbDefault is marshaled in both directions, so the caller supplies a value and reads back
        /// whatever the object leaves in it, while the sample goes one way as a plain IUnknown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        public virtual extern void OnPreSample([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pSampleUnknown, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pbDefault);
        
        /// <summary>
        /// Unlike OnPreSample, the sample is passed by reference in both directions, so the object
        /// can hand back a different IUnknown than it received.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern void OnSample([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IUnknown)] ref object ppSampleUnknown, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pbDefault);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void OnPreNotification([System.Runtime.InteropServices.InAttribute()] int nCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object vParameters, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pbDefault);
        
        /// <summary>
        /// Code, parameters and default flag are all in/out here, whereas OnPreNotification takes
        /// the code and parameters by value, so the caller can read back changed values after the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern void OnNotification([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref int pnCode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object pvParameters, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] ref bool pbDefault);
        
        /// <summary>
        /// Uses dispatch id 9, and no member of this class carries id 8.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void OnAsynchronousSample([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ISubscriptionStreamAsynchronousSample pSubscriptionStreamAsynchronousSample);
        
        /// <summary>
        /// Carries no DispIdAttribute, unlike the members above, and returns its three values
        /// through out parameters, so the caller need not initialize them first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void GetProperties(out bool pbEnabled, out double pfInterval, out double pfAmount);
        
        /// <summary>
        /// Takes the same three values in the same order that GetProperties returns them: the
        /// enabled flag, then fInterval, then fAmount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void SetProperties([System.Runtime.InteropServices.InAttribute()] bool bEnabled, [System.Runtime.InteropServices.InAttribute()] double fInterval, [System.Runtime.InteropServices.InAttribute()] double fAmount);
    }
}
