/*
 * Declares managed signatures for COM interfaces whose implementations live in native objects, so
 * .NET code can call them through runtime-generated wrappers; no member here has a managed body.
 * Interfaces marked InterfaceIsIUnknown bind by vtable slot, so their declared method order must
 * match the native layout. Those with TypeLibType 0x1040 (dual plus dispatchable) also carry
 * DispIds for late-bound calls. Objects pass between the interfaces: ISampleTarget connects to an
 * ISampleSource, ISamples hands out ISample objects, and the admission interfaces take identity
 * and verb interfaces as arguments, while the event delegates repeat the callback methods'
 * parameter lists.
 */
namespace DVRServerTools
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Read side of a sample object. ComConversionLoss records that native pointer-to-pointer
    /// parameters surfaced as plain IntPtr, so the runtime does no marshaling for them and the
    /// caller manages that memory.
    /// </summary>
    [ComImport, ComConversionLoss, Guid("75F56202-CC19-4679-8F45-438EC873AC4C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISample
    {
        /// <summary>
        /// The IntPtr is passed by value, so [Out] cannot change it: the caller supplies the
        /// address of a pointer-sized slot it owns (for example from Marshal.AllocHGlobal) and
        /// reads the returned pointer from that slot with Marshal.ReadIntPtr after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetProperties([Out] IntPtr ppProperties);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFormat([Out] IntPtr ppnMediaType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTime(out DateTime pfStartTime, out DateTime pfStopTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFlags(out uint pnFlags);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetData([Out] IntPtr ppnData, out uint pnDataSize);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetEngaged([In] int nDelta);
    }

    /// <summary>
    /// Write-side counterpart of ISample: SetFormat, SetTime, SetFlags and SetData take the kinds
    /// of values the matching ISample getters return.
    /// </summary>
    [ComImport, Guid("3154E743-6F5D-4BC4-8A10-5102EEB6190B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISampleSetup
    {
        /// <summary>
        /// ref byte passes the address of one byte, so callers pass the first element of a buffer
        /// (ref buffer[0]) and the native side reads past it; the array is pinned only for the
        /// call, and an empty array cannot be used because buffer[0] throws
        /// IndexOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFormat([In] ref byte pnMediaType, [In] uint nDataCapacity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetTime([In] DateTime fTimeStart, [In] DateTime fTimeStop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFlags([In] uint nFlags);
        /// <summary>
        /// Uses the same ref byte buffer convention as SetFormat, with nDataSize passed alongside
        /// as a separate unsigned count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetData([In] ref byte pnData, [In] uint nDataSize);
    }

    /// <summary>
    /// ComVisible(false) keeps these handler delegates out of any type library exported from the
    /// assembly; the parameter list matches ISampleSourceEvents.GetPriority.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISampleSourceEvents_GetPriorityEventHandler([Out] out int pnPriority);

    [ComVisible(false)]
    public delegate void ISampleSourceEvents_OnNotification2EventHandler([In] int nSubStreamId, [In] int nCode, [In, MarshalAs(UnmanagedType.Struct)] object vParameters);

    /// <summary>
    /// pSampleUnknown arrives as a plain IUnknown-backed object; casting it to an imported
    /// interface such as ISample performs QueryInterface and throws InvalidCastException if the
    /// object lacks that interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISampleSourceEvents_OnSample2EventHandler([In] int nSubStreamId, [In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown);

    /// <summary>
    /// Callback interface a managed sink can implement for native callers; because it is
    /// IUnknown-based, its method order is the vtable layout those callers rely on.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("38018EF9-A0BA-4DEF-B2B2-044ABA9ED33B")]
    public interface ISampleSourceEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPriority(out int pnPriority);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSample2([In] int nSubStreamId, [In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnNotification2([In] int nSubStreamId, [In] int nCode, [In, MarshalAs(UnmanagedType.Struct)] object vParameters);
    }

    /// <summary>
    /// None of these signatures are PreserveSig, so a failing HRESULT becomes an exception and a
    /// success code such as S_FALSE is discarded; GetActive, which returns nothing, can therefore
    /// only report success or an exception.
    /// </summary>
    [ComImport, ComConversionLoss, Guid("EF6FD5A5-1927-48DC-A8A6-EA4A37D8FE76"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISampleSource
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetFormat([Out] IntPtr ppnFormat);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetActive();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Activate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Notify([In] int nCode, [In, MarshalAs(UnmanagedType.Struct)] object vParameters);
        /// <summary>
        /// pnTargetCount is in/out: the caller passes a starting value and reads the value the
        /// native side wrote back, while ppTargets returns as an IUnknown-backed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetTargets([Out, MarshalAs(UnmanagedType.IUnknown)] out object ppTargets, [In, Out] ref uint pnTargetCount);
    }

    /// <summary>
    /// Initialize takes its media type through the same ref byte buffer convention as
    /// ISampleSetup.SetFormat.
    /// </summary>
    [ComImport, Guid("1CA54662-1C9E-45AE-8105-99608A88C0B0"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISamples
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In] ref byte pnMediaType, [In] uint nDataCapacity, [In] uint nCapacity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetCapacity([In] uint nCapacity);
        /// <summary>
        /// The returned wrapper holds a COM reference until it is garbage-collected or released
        /// with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSample([MarshalAs(UnmanagedType.Interface)] out ISample ppSample);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDataMode(out SAMPLEDATAMODE pDataMode);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDataMode([In] SAMPLEDATAMODE DataMode);
    }

    [ComImport, Guid("82768A6B-2689-4929-8F54-5DBC23A46A54"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISamplesEvents
    {
        /// <summary>
        /// pnCapacityIncrement and pnAvailabilityTimeout are in/out, so an implementation reads the
        /// incoming values and may overwrite them to pass new ones back, while nCapacity and
        /// nAvailabilityEvent are input only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStarvation([In] uint nCapacity, [In, Out] ref uint pnCapacityIncrement, [In] int nAvailabilityEvent, [In, Out] ref uint pnAvailabilityTimeout);
    }

    /// <summary>
    /// Repeats OnStarvation's parameters; the ref parameters keep the in/out behavior for handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void ISamplesEvents_OnStarvationEventHandler([In] uint nCapacity, [In, Out] ref uint pnCapacityIncrement, [In] int nAvailabilityEvent, [In, Out] ref uint pnAvailabilityTimeout);

    [ComImport, Guid("0A1E6FE4-C497-4D26-B9CC-38B7452294DB"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISampleTarget
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetConnected([MarshalAs(UnmanagedType.Interface)] out ISampleSource ppSource);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Connect([In, MarshalAs(UnmanagedType.Interface)] ISampleSource pSource, [In] int bQuery);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();
    }

    [ComImport, Guid("710972E4-D349-4A50-91C2-100259FF7B3B"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISecurableAdmissionEx
    {
        /// <summary>
        /// LPWStr arguments are copied into null-terminated UTF-16 buffers that the marshaler frees
        /// after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Initialize([In, MarshalAs(UnmanagedType.LPWStr)] string pszVerbNames, [In, MarshalAs(UnmanagedType.LPWStr)] string pszIdentityKeys, [In] int bPermission);
        /// <summary>
        /// Identifies the identity by an ISecurableIdentitiesEx collection plus an integer key,
        /// where ISecurableAdmissionsEx.Check takes the identity object itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Check([In, MarshalAs(UnmanagedType.LPWStr)] string pszVerbName, [In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentitiesEx pIdentitiesEx, [In] int nIdentityKey, out SECURABLEADMISSIONCHECKRESULT pResult);
        /// <summary>
        /// The BSTR output is converted to a managed string and the native BSTR is freed by the
        /// marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResolveByVerbName([In, MarshalAs(UnmanagedType.BStr)] string sVerbName, [MarshalAs(UnmanagedType.BStr)] out string psIdentityKeys, out bool pbPermission);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExcludeVerbName([In, MarshalAs(UnmanagedType.BStr)] string sVerbName, out bool pbSingularity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResolveByIdentityKey([In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentitiesEx pIdentities, [In] int nIdentityKey, [MarshalAs(UnmanagedType.BStr)] out string psVerbNames, out bool pbPermission);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ExcludeIdentityKey([In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentitiesEx pIdentities, [In] int nIdentityKey, out bool pbSingularity);
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("5F7468FE-6010-44D2-8CAC-37847DE5495B")]
    public interface ISecurableAdmissionsEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetVerbs([In, MarshalAs(UnmanagedType.Interface)] ISecurableVerbsEx pVerbs);
        /// <summary>
        /// pnIndex reports an index for the added entry; the verb and identity lists are LPWStr
        /// strings as in ISecurableAdmissionEx.Initialize.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Add([In, MarshalAs(UnmanagedType.LPWStr)] string pszVerbNames, [In, MarshalAs(UnmanagedType.LPWStr)] string pszIdentityKeys, [In] int bPermission, out uint pnIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Check([In, MarshalAs(UnmanagedType.Interface)] ISecurableVerbEx pVerb, [In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentitiesEx pIdentities, [In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentityEx pIdentity, out SECURABLEADMISSIONCHECKRESULT pResult);
    }

    [ComImport, Guid("940B510C-7EBD-497F-A049-C1EAAD175D9C"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISecurableIdentityEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetKey(out int pnKey);
        /// <summary>
        /// Declaring GetType(out ...) here does not hide object.GetType(): a parameterless
        /// GetType() on a variable of this type still returns System.Type, and only GetType(out t)
        /// reaches the COM method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetType(out SECURABLEIDENTITYTYPE pType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetImplication([In] int nKey, out SECURABLEIDENTITYIMPLICATION pImplication);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSpecialKey(out int pnKey);
    }

    [ComImport, Guid("389290FF-9B9C-4365-8411-40BEA00A4F87"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISecurableIdentitiesEx
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Lookup([In] int nKey, [MarshalAs(UnmanagedType.Interface)] out ISecurableIdentityEx ppIdentity);
    }

    /// <summary>
    /// Dual interface with no InterfaceType attribute; it also derives from IEnumerable so the
    /// collection works with foreach.
    /// </summary>
    [ComImport, Guid("E0038D54-CB29-49E0-BC39-D7B38573A34E"), TypeLibType((short) 0x1040)]
    public interface ISecurableAdmissions : IEnumerable
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM and TypeLibFunc 1 marks the member restricted. The custom
        /// marshaler wraps the native IEnumVARIANT as an IEnumerator, and new replaces
        /// IEnumerable.GetEnumerator so foreach walks the native collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc((short) 1)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        int Add([In, MarshalAs(UnmanagedType.Interface)] CSecurableAdmission pAdmission);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void Remove([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void RemoveAll();
        /// <summary>
        /// Unlike the Ex interfaces, the check result is the return value rather than an out
        /// parameter.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        SECURABLEADMISSIONCHECKRESULT Check([In, MarshalAs(UnmanagedType.Interface)] CSecurableVerb pVerb, [In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentities pIdentities, [In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentity pIdentity);
        /// <summary>
        /// The VARIANT result becomes whatever managed type it holds, for example an array when it
        /// carries a SAFEARRAY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetItemsByVerbName([In, MarshalAs(UnmanagedType.BStr)] string sVerbName);
        /// <summary>
        /// vAdmissions is converted to a VARIANT whose type follows the managed object passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void SetItemsByVerbName([In, MarshalAs(UnmanagedType.BStr)] string sVerbName, [In, MarshalAs(UnmanagedType.Struct)] object vAdmissions);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetItemsByIdentity([In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentities pIdentities, [In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentity pIdentity);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void SetItemsByIdentity([In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentities pIdentities, [In, MarshalAs(UnmanagedType.Interface)] ISecurableIdentity pIdentity, [In, MarshalAs(UnmanagedType.Struct)] object vAdmissions);
    }

    [ComImport, Guid("F77DC648-1D54-4A11-A407-30F932B46020"), TypeLibType((short) 0x1040)]
    public interface ISecurableIdentities
    {
        /// <summary>
        /// vKey goes out as a VARIANT, so the managed argument's type decides the variant type, for
        /// example an int becomes VT_I4.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object LookupByKey([In, MarshalAs(UnmanagedType.Struct)] object vKey);
    }

    [ComImport, Guid("2570DFBB-0411-4CA0-9923-B632B01131E7"), TypeLibType((short) 0x1040)]
    public interface ISecurableIdentity
    {
        /// <summary>
        /// Read-only property; both the property and its getter carry DispId 1 so late-bound and
        /// vtable calls reach the same member.
        /// </summary>
        [DispId(1)]
        SECURABLEIDENTITYTYPE Type { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [DispId(2)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }

    [ComImport, Guid("11FE4192-9722-40A7-ABE3-0E4BC9AD0E3F"), TypeLibType((short) 0x1040)]
    public interface IRunningObjects
    {
        /// <summary>
        /// The result is an IUnknown-backed object that callers cast to the interface they need,
        /// which performs QueryInterface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object GetRunningObject([In, MarshalAs(UnmanagedType.BStr)] string sMonikerName);
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("46C190E3-13A6-423B-93A7-7166654304BD")]
    public interface IReverseAudioSession
    {
        /// <summary>
        /// Takes the sample as a raw IUnknown object, the same form OnSample2 delivers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void PushSample([In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown);
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("9E00B7DD-19D4-4603-9FB5-B518E59B4A5E")]
    public interface IReformatHandlerAware
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetHandlerClasses();
        /// <summary>
        /// Returns an IDispatch handler object, the same kind GetHandlerData accepts back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object CreateHandler([In, MarshalAs(UnmanagedType.Struct)] object vHandlerData);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetHandlerData([In, MarshalAs(UnmanagedType.IDispatch)] object pHandlerDispatch);
    }

    [ComImport, TypeLibType((short) 0x1040), Guid("455C7050-5EF0-4892-8B58-22C25C3CC83F")]
    public interface IReformatSubscriptionStreamFilter
    {
        /// <summary>
        /// The three outputs match SetProperties' three inputs one to one; the handler and effects
        /// travel as VARIANTs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void GetProperties(out bool pbEnabled, [MarshalAs(UnmanagedType.Struct)] out object pvHandler, [MarshalAs(UnmanagedType.Struct)] out object pvEffects);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void SetProperties([In] bool bEnabled, [In, MarshalAs(UnmanagedType.Struct)] object vHandler, [In, MarshalAs(UnmanagedType.Struct)] object vEffects);
    }

    [ComImport, Guid("E6124151-0302-4696-AB98-407B9BD2581E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISampleProxy
    {
        /// <summary>
        /// Takes no arguments; a failing HRESULT surfaces as an exception because the signature is
        /// not PreserveSig.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReopenWritable();
    }
}
