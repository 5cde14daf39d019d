/*
 * Declares runtime-callable wrappers for COM classes. Each class is marked ComImport with a Guid
 * that serves as its CLSID, so constructing one with new asks COM to create that object. Every
 * extern InternalCall member is forwarded by the runtime to the matching method of the interfaces
 * the class lists, and ClassInterfaceType.None means no class interface of its own is generated.
 * Classes that carry ComSourceInterfaces expose COM events as extern .NET events, attached through
 * the named source interfaces. No member sets PreserveSig, so a failing HRESULT from any call
 * surfaces as an exception and success codes are discarded.
 */
namespace DVRServerTools
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Wraps a component leap object that lists ISampleTarget and ISampleSource together, so it can
    /// be connected to an upstream source with Connect while also offering ISampleSourceEvents to
    /// its own subscribers. The source interface string holds one name, with null characters
    /// separating names and ending the list.
    /// </summary>
    [Guid("ab35be90-7f0b-4e49-96a7-3d7ac62f5e40")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DVRServerTools.ISampleSourceEvents\0\0")]
    [ComImport()]
    public class CConversionComponentLeapClass : DVRServer.IComponentLeap, CConversionComponentLeap, ISampleSourceEvents_Event, IIdentifier, IExternalComponent, IComponentLeapNotifyTitle, ISampleTarget, ISampleSource, IConversionComponentLeap, ISpecifyClassifiedPropertyPages, DVRServer.IThreadContextAware {
        /// <summary>
        /// DispId 8, 9 and 10 fix the dispatch identifiers these three methods use when called
        /// through IDispatch; CDetectorMotionLeapClass gives the same three methods the same
        /// values.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassifiedPropertyPages([In()] PROPERTYPAGECLASS Class, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvPageData);
        
        /// <summary>
        /// All three names arrive in one call as BSTRs converted to managed strings; being out
        /// parameters, they need no initial values from the caller.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNames([Out()] [MarshalAs(UnmanagedType.BStr)] out string psComponentLeapNameShort, [Out()] [MarshalAs(UnmanagedType.BStr)] out string psComponentName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string psComponentLeapNameLong);
        
        /// <summary>
        /// The result is a COM interface pointer wrapped as IReverseAudioSession; the underlying
        /// reference is released when the wrapper is collected or passed to
        /// Marshal.ReleaseComObject.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IReverseAudioSession CreateReverseAudioSession();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExternalComponentManager([In()] [MarshalAs(UnmanagedType.Interface)] IExternalComponentManager pExternalComponentManager);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterExternalComponent();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIdentifier();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle();
        
        /// <summary>
        /// The value is found by a path string and returned as a VARIANT, so an empty VARIANT comes
        /// back as null and any other variant type arrives boxed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDataValue([In()] [MarshalAs(UnmanagedType.BStr)] string bsPath);
        
        /// <summary>
        /// vData is converted to a VARIANT before the call, so it must be a type the interop
        /// marshaler can map, such as a primitive, string or COM object; other types fail during
        /// marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDataValue([In()] [MarshalAs(UnmanagedType.BStr)] string bsPath, [In()] [MarshalAs(UnmanagedType.Struct)] object vData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyTitle([In()] [MarshalAs(UnmanagedType.BStr)] string sTitle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnected([Out()] [MarshalAs(UnmanagedType.Interface)] out ISampleSource ppSource);
        
        /// <summary>
        /// bQuery is declared int, not bool, so it crosses as a plain 32-bit value rather than a
        /// VARIANT_BOOL; the source set here can be read back through GetConnected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In()] [MarshalAs(UnmanagedType.Interface)] ISampleSource pSource, [In()] int bQuery);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// The IntPtr is passed by value, so any result is written through the address the caller
        /// supplies; allocating and freeing that memory is the caller's job.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat([Out()] System.IntPtr ppnFormat);
        
        /// <summary>
        /// With a void signature, state can only be signalled through the HRESULT: failure codes
        /// throw, and any success code other than S_OK is lost.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetActive();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        /// <summary>
        /// nCode and the VARIANT payload pass straight through; vParameters has no managed typing,
        /// so its shape depends on nCode as the COM object reads it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In()] int nCode, [In()] [MarshalAs(UnmanagedType.Struct)] object vParameters);
        
        /// <summary>
        /// pnTargetCount is ref, so its value goes in and the updated value comes back; the targets
        /// arrive as a bare IUnknown reference held as object, which the caller must cast to a
        /// specific interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTargets([Out()] [MarshalAs(UnmanagedType.IUnknown)] out object ppTargets, [In()] [Out()] ref uint pnTargetCount);
        
        /// <summary>
        /// The handler is chosen by a class-name string and returned through IDispatch, so it can
        /// be used late-bound or cast to an interface it supports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateHandler([In()] [MarshalAs(UnmanagedType.BStr)] string sHandlerClass);
        
        /// <summary>
        /// pClass has no MarshalAs and is copied back as a plain 16-byte Guid structure; pvData
        /// arrives as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceHandler(out System.Guid pClass, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpecifyClassifiedPropertyPages([In()] PROPERTYPAGECLASS Class, out uint pnPageCount, out System.Guid pPageClasses);
        
        /// <summary>
        /// pInterfaceIdentifier is ref so the Guid crosses as a pointer, the usual form for COM
        /// interface identifiers; the result comes back through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object SetInterfaceThreadContext([In()] [MarshalAs(UnmanagedType.Interface)] DVRServer.CContext pContext, [In()] ref System.Guid pInterfaceIdentifier);
        
        /// <summary>
        /// The source object is taken through IDispatch rather than a typed interface, so at the
        /// type level any dispatch-capable object can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CopyInterfaceThreadContext([In()] [MarshalAs(UnmanagedType.IDispatch)] object pSourceThreadContextAwareObject, [In()] ref System.Guid pInterfaceIdentifier);
        
        /// <summary>
        /// Attaching with += subscribes through ISampleSourceEvents, the interface named in
        /// ComSourceInterfaces, and the subscription stays in place until the handler is removed
        /// with -=.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ISampleSourceEvents_GetPriorityEventHandler GetPriority;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ISampleSourceEvents_OnSample2EventHandler OnSample2;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ISampleSourceEvents_OnNotification2EventHandler OnNotification2;
    }
    
    /// <summary>
    /// Wraps a component whose leap methods take names or a count as input and return VARIANT
    /// results, with two events for leap changes. TypeLibType value 2 is the
    /// TypeLibTypeFlags.FCanCreate flag, marking the class as creatable in its type library.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("d72dabf5-f212-4efe-b938-8cac0b07a4f7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DVRServerTools._DetectorMotionEvents\0\0")]
    [ComImport()]
    public class CDetectorMotionClass : IComponent, CDetectorMotion, _DetectorMotionEvents_Event, IComponentDynamicLeaps, IDetectorMotionEventSource, IDetectorMotion {
        /// <summary>
        /// vNames crosses as a VARIANT, so a single value or a managed array can be passed; an
        /// array is marshaled as a SAFEARRAY inside the VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetLeaps([In()] [MarshalAs(UnmanagedType.Struct)] object vNames);
        
        /// <summary>
        /// nCount is a signed int, so the signature itself permits zero or negative values; the
        /// result is a VARIANT whose contents are set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object AddLeaps([In()] int nCount);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveLeaps([In()] [MarshalAs(UnmanagedType.Struct)] object vNames);
        
        /// <summary>
        /// Unlike the += events below, this takes a typed IDetectorMotionEvents sink directly; the
        /// returned reference is marshaled as IUnknown and held as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Advise([In()] [MarshalAs(UnmanagedType.Interface)] IDetectorMotionEvents pSink);
        
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DetectorMotionEvents_AddedComponentLeapEventHandler AddedComponentLeap;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DetectorMotionEvents_RemovedComponentLeapEventHandler RemovedComponentLeap;
    }
    
    /// <summary>
    /// Combines the leap, sample source and sample target interfaces also found on
    /// CConversionComponentLeapClass with motion interfaces such as IMotionState and
    /// IDetectorMotionLeap. ComSourceInterfaces names two source interfaces, so its events come
    /// from _DetectorMotionLeapEvents and ISampleSourceEvents together.
    /// </summary>
    [Guid("d3ced01c-edd8-4620-8cb5-aa12f76afec6")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DVRServerTools._DetectorMotionLeapEvents\0DVRServerTools.ISampleSourceEvents\0\0")]
    [ComImport()]
    public class CDetectorMotionLeapClass : DVRServer.IComponentLeap, CDetectorMotionLeap, _DetectorMotionLeapEvents_Event, IIdentifier, IExternalComponent, IComponentLeapNotifyTitle, IDetectorMotionLeapEventSource, ISampleTarget, ISampleSource, ISpecifyClassifiedPropertyPages, IDetectorMotionLeap, IMotionState, DVRServer.IThreadContextAware, ISampleSourceEvents_Event {
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassifiedPropertyPages([In()] PROPERTYPAGECLASS Class, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvPageData);
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetNames([Out()] [MarshalAs(UnmanagedType.BStr)] out string psComponentLeapNameShort, [Out()] [MarshalAs(UnmanagedType.BStr)] out string psComponentName, [Out()] [MarshalAs(UnmanagedType.BStr)] out string psComponentLeapNameLong);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IReverseAudioSession CreateReverseAudioSession();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExternalComponentManager([In()] [MarshalAs(UnmanagedType.Interface)] IExternalComponentManager pExternalComponentManager);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterExternalComponent();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIdentifier();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDataValue([In()] [MarshalAs(UnmanagedType.BStr)] string bsPath);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDataValue([In()] [MarshalAs(UnmanagedType.BStr)] string bsPath, [In()] [MarshalAs(UnmanagedType.Struct)] object vData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyTitle([In()] [MarshalAs(UnmanagedType.BStr)] string sTitle);
        
        /// <summary>
        /// Takes a typed IDetectorMotionLeapEvents sink, separate from the += events; the returned
        /// IUnknown reference is held as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object Advise([In()] [MarshalAs(UnmanagedType.Interface)] IDetectorMotionLeapEvents pSink);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnected([Out()] [MarshalAs(UnmanagedType.Interface)] out ISampleSource ppSource);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In()] [MarshalAs(UnmanagedType.Interface)] ISampleSource pSource, [In()] int bQuery);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetFormat([Out()] System.IntPtr ppnFormat);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetActive();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In()] int nCode, [In()] [MarshalAs(UnmanagedType.Struct)] object vParameters);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetTargets([Out()] [MarshalAs(UnmanagedType.IUnknown)] out object ppTargets, [In()] [Out()] ref uint pnTargetCount);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceHandler(out System.Guid pClass, [Out()] [MarshalAs(UnmanagedType.Struct)] out object pvData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpecifyClassifiedPropertyPages([In()] PROPERTYPAGECLASS Class, out uint pnPageCount, out System.Guid pPageClasses);
        
        /// <summary>
        /// bSource is a managed bool, which COM interop marshals as a VARIANT_BOOL by default,
        /// unlike the int flag of Connect; the result is wrapped as a DVRServer.IComponentLeap.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DVRServer.IComponentLeap GetPreviewComponentLeap([In()] bool bSource);

        /// <summary>
        /// As an explicit implementation, Enabled is reachable only through an IMotionState
        /// reference, not through a CDetectorMotionLeapClass variable.
        /// </summary>
        extern bool IMotionState.Enabled {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Returns the COM result converted to a managed bool; failures throw rather than returning
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetStill();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object SetInterfaceThreadContext([In()] [MarshalAs(UnmanagedType.Interface)] DVRServer.CContext pContext, [In()] ref System.Guid pInterfaceIdentifier);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CopyInterfaceThreadContext([In()] [MarshalAs(UnmanagedType.IDispatch)] object pSourceThreadContextAwareObject, [In()] ref System.Guid pInterfaceIdentifier);
        
        /// <summary>
        /// Activated, Deactivated and SampleSourceChanged come from _DetectorMotionLeapEvents; the
        /// three events after them come from ISampleSourceEvents, the second name in
        /// ComSourceInterfaces.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DetectorMotionLeapEvents_ActivatedEventHandler Activated;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DetectorMotionLeapEvents_DeactivatedEventHandler Deactivated;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DetectorMotionLeapEvents_SampleSourceChangedEventHandler SampleSourceChanged;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ISampleSourceEvents_GetPriorityEventHandler GetPriority;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ISampleSourceEvents_OnSample2EventHandler OnSample2;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ISampleSourceEvents_OnNotification2EventHandler OnNotification2;
    }
    
    /// <summary>
    /// Wraps a property-page interface handler: Initialize takes its data as a VARIANT, and the
    /// title and description come back as BSTR out parameters.
    /// </summary>
    [TypeLibType(((short)(2)))]
    [Guid("9e18c96f-6456-485d-98e1-a2ad3c6c73c2")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CDetectorMotionLeapInterfaceHandlerClass : IClassifiedPropertyPageInterfaceHandler, CDetectorMotionLeapInterfaceHandler {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Struct)] object vData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassTitle([Out()] [MarshalAs(UnmanagedType.BStr)] out string psTitle);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetClassDescription([Out()] [MarshalAs(UnmanagedType.BStr)] out string psDescription);
    }
    
    [TypeLibType(((short)(2)))]
    [Guid("2c98f361-eac4-45c1-9b6d-8a1ace3cc992")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CDialogManageScheduleClass : IDialogManageSchedule, CDialogManageSchedule {
        /// <summary>
        /// hParent is declared int, so a handle held in an IntPtr needs an explicit conversion such
        /// as ToInt32, which throws if the value does not fit in 32 bits.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DoModal([In()] int hParent);
    }
    
    /// <summary>
    ///The class for an audio source.
    ///</summary>
    [TypeLibType(((short)(2)))]
    [Guid("5580e91e-7244-42d4-ac31-1c114cef420a")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CDirectShowAttachableAudioSourceClass : IAudioSource, CDirectShowAttachableAudioSource, IAudioSourceInput, IAudioSourceControl, IDirectShowAttachableAudioSource {
        /// <summary>
        /// pAudioSourceSite is marshaled as a COM interface pointer, so a managed object passed
        /// here reaches COM through a COM-callable wrapper exposing IAudioSourceSite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IAudioSourceSite pAudioSourceSite);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate();
    }
    
    /// <summary>
    ///Host ping service (TCP). It is a task for testing host (address) availability.
    ///</summary>
    [TypeLibType(((short)(2)))]
    [Guid("e24f3ffa-9d56-465c-9d79-65a37fb6f018")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CHostPingClass : IHostPing, CHostPing {
        /// <summary>
        /// Takes a sink, a host string and a port as a signed int; no range check on the port
        /// happens on the managed side.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] IHostPingSink pSink, [In()] [MarshalAs(UnmanagedType.BStr)] string sHost, [In()] int nPort);
    }
    
    /// <summary>
    ///Host ping window that provides graphical user interface for simple host ping (TCP)
    ///implemented by IHostPing.
    ///</summary>
    [TypeLibType(((short)(2)))]
    [Guid("50846e3e-901b-46a3-8656-a67676902de7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("DVRServerTools._HostPingWindowEvents\0\0")]
    [ComImport()]
    public class CHostPingWindowClass : IHostPingWindow, CHostPingWindow, _HostPingWindowEvents_Event {
        /// <summary>
        /// pHostPing is typed as the CHostPing interface, which CHostPingClass implements, so an
        /// instance of that class can be passed directly; bModal crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.Interface)] CHostPing pHostPing, [In()] [MarshalAs(UnmanagedType.BStr)] string sHost, [In()] int nPort, [In()] int nParentWindow, [In()] bool bModal);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
        
        /// <summary>
        /// The text crosses as a BSTR; DispId 7 fixes the dispatch identifier late-bound callers
        /// use.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFinalStatusText([In()] [MarshalAs(UnmanagedType.BStr)] string sText);
        
        /// <summary>
        /// Completed is raised through _HostPingWindowEvents, the only source interface listed for
        /// this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _HostPingWindowEvents_CompletedEventHandler Completed;
    }
    
    /// <summary>
    ///Host ping service (ICMP).
    ///</summary>
    [TypeLibType(((short)(2)))]
    [Guid("E1AF0C68-4166-4A97-B89A-3AD08196D7B7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CIcmpPingClass : IIcmpPing, CIcmpPing {
        /// <summary>
        /// nTimeout is unsigned, so negative values cannot be expressed; pnTime is set by the COM
        /// object, and a failing HRESULT raised as an exception is the only error channel this
        /// signature has.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Ping([In()] [MarshalAs(UnmanagedType.BStr)] string sHost, [In()] uint nTimeout, out uint pnTime);
    }
    
    /// <summary>
    ///The TCP/IP communication interface module.
    ///</summary>
    [TypeLibType(((short)(2)))]
    [Guid("FB3EFD1C-DA92-4007-9C5B-3AF4E14B2FFF")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CModuleCommunicationTcpClass : IModuleSecurityEvents, CModuleCommunicationTcp, IModuleCommunicationTcp {
        /// <summary>
        /// Implements IModuleSecurityEvents; the context arrives as a DVRServer.CContext interface
        /// and the user name as a BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ContextAuthorized([In()] [MarshalAs(UnmanagedType.Interface)] DVRServer.CContext pContext, [In()] [MarshalAs(UnmanagedType.BStr)] string sUsername);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void MakePersistent();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetConnections();
        
        /// <summary>
        /// bQuery is a managed bool sent as a VARIANT_BOOL; nTimeout is a signed int passed through
        /// unchanged, with its meaning set by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Activate([In()] bool bQuery, [In()] int nTimeout);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Deactivate([In()] bool bQuery, [In()] int nTimeout);
        
        /// <summary>
        /// Values are keyed by a string and returned as a VARIANT; SetSessionValue takes the same
        /// key form together with a VARIANT value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetSessionValue([In()] [MarshalAs(UnmanagedType.BStr)] string sValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetSessionValue([In()] [MarshalAs(UnmanagedType.BStr)] string sValue, [In()] [MarshalAs(UnmanagedType.Struct)] object vValue);
    }
}
