/*
 * Declares managed views of native DVR server COM interfaces so .NET code can call and implement
 * subscription, stream filtering, metadata reading, frame export, and video-loss and motion helper
 * objects. None holds any implementation. Each is marked ComImport with a fixed Guid, so casting a
 * COM object to one of them performs QueryInterface for that identifier, and the member order,
 * signatures and DispIds must match the native definitions exactly. The types link through their
 * parameters: ISubscription takes an ISubscriptionSink and yields ISubscriptionStream items, and
 * streams accept ISubscriptionStreamFilter objects. Those filters receive their stream in
 * Initialize, and helpers take sink interfaces to call back through.
 */
namespace DVRServerTools {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FDual with FDispatchable makes the interface callable both through its vtable and through
    /// IDispatch, so both the member order and the DispId values are part of the binary contract.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A269130A-BF11-4D45-9EB6-A400439CDAE5")]
    [ComImport()]
    public interface ISubscription : System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId 0 marks the default member, so late-bound callers reach this indexer as the
        /// object's default property. The index travels as a VARIANT, so any value the native side
        /// accepts can be passed, and omitting it is allowed.
        /// </summary>
        [DispId(0)]
        ISubscriptionStream this[[In()] [Optional()] [MarshalAs(UnmanagedType.Struct)] object vIndex] {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard new-enum id, and TypeLibFunc value 1 marks it restricted. The
        /// named custom marshaler turns the native enumerator into an IEnumerator, which makes
        /// foreach work. The method is redeclared with new so it has a slot of its own in this
        /// interface's vtable.
        /// </summary>
        [TypeLibFunc(((short)(1)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [DispId(1)]
        int Count {
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// The managed object passed here must implement ISubscriptionSink. It is marshaled as a
        /// COM interface pointer, so the native side can call back into it.
        /// </summary>
        [DispId(2)]
        void SetSink([In()] [MarshalAs(UnmanagedType.Interface)] ISubscriptionSink pSink);
        
        /// <summary>
        /// A bool parameter in a COM interface method marshals as VARIANT_BOOL by default, not as a
        /// 4-byte integer.
        /// </summary>
        [DispId(3)]
        void SetAsynchronous([In()] bool bAsynchronous);
        
        /// <summary>
        /// vStream is marshaled as a VARIANT, so it carries whatever value type the native side
        /// accepts as a stream identifier. Unsubscribe takes the same kind of argument.
        /// </summary>
        [DispId(4)]
        void Subscribe([In()] [MarshalAs(UnmanagedType.Struct)] object vStream);
        
        [DispId(5)]
        void Unsubscribe([In()] [MarshalAs(UnmanagedType.Struct)] object vStream);
        
        [DispId(6)]
        void UnsubscribeAll();
        
        [DispId(7)]
        void SetPaused([In()] bool bPaused);
        
        /// <summary>
        /// Both the input and the output are VARIANTs. The caller receives whatever value the
        /// native side places in pvOutputParameters and must inspect its runtime type.
        /// </summary>
        [DispId(8)]
        void SubscribeEx([In()] [MarshalAs(UnmanagedType.Struct)] object vStreamsAndInputParameters, [MarshalAs(UnmanagedType.Struct)] out object pvOutputParameters);
    }
    
    /// <summary>
    /// This is a separate interface with its own Guid. Reaching it from a subscription object needs
    /// a cast, and that cast throws InvalidCastException if the object does not support it. Its
    /// DispId 9 continues after the highest id used in ISubscription.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("5F71289A-82CF-46B9-B8C0-910980476217")]
    [ComImport()]
    public interface ISubscription2 {
        
        [DispId(9)]
        void UpdateSubstreamInfo([In()] [MarshalAs(UnmanagedType.Struct)] object vStreamsAndInputParameters);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6EEF830F-97F4-4251-A1DA-17DD6223D6E1")]
    [ComImport()]
    public interface ISubscriptionSink {
        
        /// <summary>
        /// The sample arrives as a raw IUnknown runtime-callable wrapper. An implementer casts it
        /// to the specific sample interface it needs, and that cast queries the native object.
        /// </summary>
        [DispId(1)]
        void ReceiveSample([In()] [MarshalAs(UnmanagedType.Struct)] object vStream, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown);
        
        [DispId(2)]
        void ReceiveNotification([In()] [MarshalAs(UnmanagedType.Struct)] object vStream, [In()] int nCode, [In()] [MarshalAs(UnmanagedType.Struct)] object vParameters);
        
        [DispId(3)]
        void ReceiveMessage([In()] [MarshalAs(UnmanagedType.Struct)] object vStream, [In()] [MarshalAs(UnmanagedType.Struct)] object vMessageData);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("336D4058-BBC1-45A4-AFD3-BD91A115545D")]
    [ComImport()]
    public interface ISubscriptionStream {
        
        [DispId(1)]
        string Name {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(1)]
            get;
        }
        
        /// <summary>
        /// The returned reference is an interface on another native component of the DVR server.
        /// </summary>
        [DispId(2)]
        DVRServer.IComponentLeap ComponentLeap {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(2)]
            get;
        }
        
        /// <summary>
        /// Filters are passed as interface references. A managed filter must implement
        /// ISubscriptionStreamFilter, and RemoveFilter takes a filter reference in the same way.
        /// </summary>
        [DispId(3)]
        void AddFilter([In()] [MarshalAs(UnmanagedType.Interface)] ISubscriptionStreamFilter pFilter);
        
        [DispId(4)]
        void RemoveFilter([In()] [MarshalAs(UnmanagedType.Interface)] ISubscriptionStreamFilter pFilter);
        
        [DispId(5)]
        void InitializeMajorTypeFilter([In()] [MarshalAs(UnmanagedType.Struct)] object vMajorTypes);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("83DB9B16-A436-47B4-AA11-C2490F9C847A")]
    [ComImport()]
    public interface ISubscriptionStreamAsynchronousSample {
        
        /// <summary>
        /// The sample comes back as an untyped IUnknown wrapper. ReplaceSample takes one in the
        /// same form.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(1)]
        object GetSample();
        
        [DispId(2)]
        void DropSample();
        
        [DispId(3)]
        void ReplaceSample([In()] [MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("0968F2B8-2A61-436B-8FE3-5956AAAF2887")]
    [ComImport()]
    public interface ISubscriptionStreamEventFilter {
        
        /// <summary>
        /// Each numbered Get/Set pair extends the previous one with one more double parameter.
        /// Callers pick the overload that carries the fields they need, and each version keeps its
        /// own DispId.
        /// </summary>
        [DispId(3)]
        void GetProperties(out bool pbEnabled, out double pfNonAlertInterSampleInterval);
        
        [DispId(4)]
        void SetProperties([In()] bool bEnabled, [In()] double fNonAlertInterSampleInterval);
        
        [DispId(6)]
        void GetProperties2(out bool pbEnabled, out double pfNonAlertInterSampleInterval, out double pfPostEventInterval);
        
        [DispId(7)]
        void SetProperties2([In()] bool bEnabled, [In()] double fNonAlertInterSampleInterval, [In()] double fPostEventInterval);
        
        [DispId(9)]
        void GetProperties3(out bool pbEnabled, out double pfNonAlertInterSampleInterval, out double pfPostEventInterval, out double pfAlertInterSampleInterval);
        
        [DispId(10)]
        void SetProperties3([In()] bool bEnabled, [In()] double fNonAlertInterSampleInterval, [In()] double fPostEventInterval, [In()] double fAlertInterSampleInterval);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("7D5DA30E-76D0-4CA9-8DF9-046B395D0A1E")]
    [ComImport()]
    public interface ISubscriptionStreamFilter {
        
        /// <summary>
        /// The filter receives the stream it is attached to, a VARIANT of parameters, and the
        /// asynchronous flag in a single call.
        /// </summary>
        [DispId(1)]
        void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] ISubscriptionStream pStream, [In()] [MarshalAs(UnmanagedType.Struct)] object vParameters, [In()] bool bAsynchronous);
        
        [DispId(2)]
        void OnConnecting();
        
        [DispId(3)]
        void OnDisconnecting();
        
        /// <summary>
        /// pbDefault is passed by reference in both directions, so the filter can read the incoming
        /// value and change it before returning.
        /// </summary>
        [DispId(4)]
        void OnPreSample([In()] [MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [In()] [Out()] ref bool pbDefault);
        
        /// <summary>
        /// The sample reference itself is in/out, so a filter can put a different sample object in
        /// ppSampleUnknown as well as change pbDefault.
        /// </summary>
        [DispId(5)]
        void OnSample([In()] [Out()] [MarshalAs(UnmanagedType.IUnknown)] ref object ppSampleUnknown, [In()] [Out()] ref bool pbDefault);
        
        [DispId(6)]
        void OnPreNotification([In()] int nCode, [In()] [MarshalAs(UnmanagedType.Struct)] object vParameters, [In()] [Out()] ref bool pbDefault);
        
        /// <summary>
        /// The code, the parameters and the default flag are all in/out, so the filter can rewrite
        /// each of them before returning.
        /// </summary>
        [DispId(7)]
        void OnNotification([In()] [Out()] ref int pnCode, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object pvParameters, [In()] [Out()] ref bool pbDefault);
        
        /// <summary>
        /// The filter receives a wrapper object rather than the sample itself. It reaches the
        /// sample through that object's GetSample, DropSample and ReplaceSample members.
        /// </summary>
        [DispId(9)]
        void OnAsynchronousSample([In()] [MarshalAs(UnmanagedType.Interface)] ISubscriptionStreamAsynchronousSample pSubscriptionStreamAsynchronousSample);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("3366BB11-8BC6-4DF5-9808-721EB9A43775")]
    [ComImport()]
    public interface ISubscriptionStreamSecondaryEventFilters {
        
        /// <summary>
        /// Secondary event filters are looked up by integer code. The bAllowAdd flag is passed
        /// along with the code to the native side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        ISubscriptionStreamEventFilter Get([In()] int nCode, [In()] bool bAllowAdd);
        
        [DispId(2)]
        void Remove([In()] int nCode);
        
        [DispId(3)]
        void RemoveAll();
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("298A2E72-A19A-4F4D-BE30-02218D199868")]
    [ComImport()]
    public interface ITimeLapseSubscriptionStreamFilter {
        
        [DispId(3)]
        void GetProperties(out bool pbEnabled, out double pfInterval);
        
        [DispId(4)]
        void SetProperties([In()] bool bEnabled, [In()] double fInterval);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("A4A352EF-12F3-469C-94A0-CABF99EC553C")]
    [ComImport()]
    public interface IUdpVcaVideoMetaStreamReader {
        
        /// <summary>
        /// DateTime parameters in COM signatures marshal as OLE Automation DATE values. The method
        /// takes a reader context and returns one through ppContext, along with the samples as a
        /// VARIANT and a time.
        /// </summary>
        [DispId(1)]
        void GetNextSamples([In()] [MarshalAs(UnmanagedType.Interface)] IUdpVcaVideoMetaStreamReaderContext pContext, [In()] UDPVCAVIDEOMETASTREAMREADERCONTAINMENT nContainment, [In()] int nMaximalCount, [In()] DateTime fMaximalRelativeTime, [MarshalAs(UnmanagedType.Struct)] out object pvSamples, out DateTime pfTime, [MarshalAs(UnmanagedType.Interface)] out IUdpVcaVideoMetaStreamReaderContext ppContext);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("6F085C23-37E3-41FA-8E0F-3BF282CBD87B")]
    [ComImport()]
    public interface IUdpVcaVideoMetaStreamReaderContext {
        
        /// <summary>
        /// The time is read-only and is marshaled as a DATE.
        /// </summary>
        [DispId(1)]
        DateTime Time {
            [DispId(1)]
            get;
        }
    }
    
    /// <summary>
    /// InterfaceIsIUnknown means vtable-only binding with no IDispatch, so the method order alone
    /// defines the contract. Because PreserveSig is off, a failing HRESULT surfaces as an exception
    /// and not as a return value.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("753B4930-D2C5-43FE-8F85-774E062BB328")]
    [ComImport()]
    public interface IVideoFrameExporterProfileEx {
        void CreateWriter([MarshalAs(UnmanagedType.Interface)] out IVideoFrameExporterWriter ppWriter);
    }
    
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("638C0EEC-58E9-4215-A2EB-E1937EDC2E7D")]
    [ComImport()]
    public interface IVideoFrameExporterProfiles : System.Collections.IEnumerable {
        
        [TypeLibFunc(((short)(1)))]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d" +
            "50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Create and Delete both identify the profile with a VARIANT. GetAllItems returns all
        /// profiles packed into a single VARIANT rather than as an enumerator.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        IVideoFrameExporterProfile Create([In()] [MarshalAs(UnmanagedType.Struct)] object vProfile);
        
        [DispId(3)]
        void Delete([In()] [MarshalAs(UnmanagedType.Struct)] object vProfile);
        
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4)]
        object GetAllItems();
    }
    
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1DA631FE-D488-417B-9FD1-92011F97EBC8")]
    [ComImport()]
    public interface IVideoFrameExporterWriter {
        /// <summary>
        /// The title is marshaled as a null-terminated UTF-16 pointer rather than a BSTR.
        /// </summary>
        void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] DVRServer.IApplication pApplication, [In()] [MarshalAs(UnmanagedType.LPWStr)] string pszTitle);
        void Terminate();
        /// <summary>
        /// Both ref byte parameters pass only an address, so the native side sees a pointer and not
        /// an array. Callers pass a reference to the first element of their buffer, and nDataSize
        /// is the only length in the signature.
        /// </summary>
        void WriteSample([In()] DateTime fStartTime, [In()] uint nFlags, [In()] ref byte pnFormat, [In()] ref byte pnData, [In()] uint nDataSize, [In()] [MarshalAs(UnmanagedType.LPWStr)] string pszFileName);
    }
    
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("5A944DE6-63D9-431D-8CD1-5CEE6335D61D")]
    [ComImport()]
    public interface IVideoLossHelper {
        /// <summary>
        /// Every method takes the sink, so one helper instance can serve several sinks. Each call
        /// names the sink it concerns by passing that reference.
        /// </summary>
        void RegisterSink([In()] [MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink);
        void UnregisterSink([In()] [MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink);
        void NotifyActivate([In()] [MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink);
        void NotifyDeactivate([In()] [MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink);
        void SetVideoLossTimeout([In()] [MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink, [In()] uint nTimeout);
        /// <summary>
        /// The sample is passed as a typed ISample interface, unlike the IUnknown samples used by
        /// the subscription interfaces.
        /// </summary>
        void NotifySample([In()] [MarshalAs(UnmanagedType.Interface)] IVideoLossHelperSink pSink, [In()] [MarshalAs(UnmanagedType.Interface)] ISample pSample);
    }
    
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("650BBFD5-8242-4FE9-9163-73678F1821D3")]
    [ComImport()]
    public interface IVideoLossHelperSink {
        /// <summary>
        /// These four callbacks take no arguments. An implementer can only tell which event
        /// occurred from which method was called.
        /// </summary>
        void NotifyVideoStarted();
        void NotifyVideoLoss();
        void NotifyVideoUnloss();
        void NotifyVideoStopped();
    }
    
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("82F8E55B-B45B-438B-B119-4392EEECB2FA")]
    [ComImport()]
    public interface IVideoMotionHelper {
        /// <summary>
        /// The component reference is passed as a plain IUnknown rather than a typed interface.
        /// </summary>
        void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IVideoMotionHelperSink pSink, [In()] [MarshalAs(UnmanagedType.IUnknown)] object pComponentLeapUnknown);
        void Terminate();
        void Update();
        /// <summary>
        /// The result comes back through an out parameter because the HRESULT is taken by the
        /// runtime. Like the other bool parameters here, it marshals as VARIANT_BOOL.
        /// </summary>
        void IsUpstreamMotionNeeded(out bool pbIsUpstreamMotionNeeded);
    }
    
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("57F4D860-52FC-4656-8AF4-82B9FA4FB473")]
    [ComImport()]
    public interface IVideoMotionHelperSink {
        /// <summary>
        /// Unlike the bool parameters elsewhere in these interfaces, these flags arrive as plain
        /// 32-bit integers. Implementers receive the raw values and must convert them themselves.
        /// </summary>
        void NotifyVideoMotionStateChange([In()] int bEnabled, [In()] int bAlert);
    }
}
