/*
 * Declares managed wrappers for native COM classes: reformat handlers and their property-page
 * interface handlers, a reformatting subscription stream filter, sample objects and a sample pool,
 * a running-object lookup and a secondary event filter. Each member is an extern InternalCall, so
 * no managed code runs here. Constructing a class with new creates the COM object named by its
 * Guid, and each call is forwarded to the matching method of an implemented interface. All state
 * lives in the native objects. Data crosses as VARIANTs, BSTRs, interface pointers, references to
 * raw bytes and caller-supplied pointer slots.
 */
using DVRServer;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DVRServerTools;

/// <summary>
/// FCanCreate lets managed code create this class with new, which creates the COM object by the
/// Guid below. ClassInterfaceType.None means no class interface is generated, so callers reach the
/// object through the interfaces it lists, such as IReformatHandler.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("E5876D0E-0C6F-4F7D-8237-A76FC722717A")]
[ClassInterface(ClassInterfaceType.None)]
public class CReformatHandlerMjpgMorganClass : IReformatHandler, CReformatHandlerMjpgMorgan, IReformatHandlerMjpgMorgan, ISpecifyClassifiedPropertyPages
{
    /// <summary>
    /// Every argument is marshaled as a bare IUnknown, so callers may pass any COM object here: the
    /// graph builder, the source and renderer filters and one pin on each. No type is checked on
    /// the managed side.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ConnectFilterGraphPins([In][MarshalAs(UnmanagedType.IUnknown)] object pGraphBuilderUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pSourceFilterUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pSourcePinUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pRendererFilterUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pRendererPinUnknown);
    /// <summary>
    /// A ref byte parameter is marshaled as a pointer to that byte. A caller holding a media-type
    /// structure in a byte buffer therefore passes its first element, and the buffer must stay
    /// valid for the whole call. The output types are reported through the ISpecifyMediaTypes
    /// callback, not through a return value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EnumerateOutputMediaTypes([In] ref byte pInputMediaType, [In][MarshalAs(UnmanagedType.Interface)] ISpecifyMediaTypes pSpecifyMediaTypes);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CheckOutputMediaType([In] ref byte pOutputMediaType);
    /// <summary>
    /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. The result is a class
    /// id plus VARIANT data, the same shapes that creating a class by Guid and calling an interface
    /// handler's Initialize(VARIANT) accept.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetInterfaceHandler(out Guid pClass, [MarshalAs(UnmanagedType.Struct)] out object pvData);
    /// <summary>
    /// The count and the page class ids come back only through out parameters, and the
    /// PROPERTYPAGECLASS value selects which category of pages is asked for.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SpecifyClassifiedPropertyPages([In] PROPERTYPAGECLASS Class, out uint pnPageCount, out Guid pPageClasses);
}

/// <summary>
/// This is a creatable wrapper for a property-page interface handler. It exposes only
/// IClassifiedPropertyPageInterfaceHandler, and its members must be reached through that interface.
/// </summary>
[ComImport]
[Guid("EECBD51B-A8D6-4537-B760-CDFB5978AA3F")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class CReformatHandlerMjpgMorganInterfaceHandlerClass : IClassifiedPropertyPageInterfaceHandler, CReformatHandlerMjpgMorganInterfaceHandler
{
    /// <summary>
    /// The VARIANT payload is passed as-is to the native object. Its expected content is fixed by
    /// that object, not by this declaration.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Struct)] object vData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassTitle([MarshalAs(UnmanagedType.BStr)] out string psTitle);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassDescription([MarshalAs(UnmanagedType.BStr)] out string psDescription);
}

/// <summary>
/// This filter wraps a subscription stream with hooks for the connect and disconnect lifecycle, for
/// samples and for notifications. Through IReformatSubscriptionStreamFilter and
/// IReformatHandlerAware it can be configured with an enable flag plus handler and effects
/// VARIANTs, and it can create or inspect handler objects.
/// </summary>
[ComImport]
[Guid("EBDE289A-6C75-4177-805C-311296CAC8EF")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class CReformatSubscriptionStreamFilterClass : ISubscriptionStreamFilter, CReformatSubscriptionStreamFilter, IReformatSubscriptionStreamFilter, IReformatHandlerAware
{
    /// <summary>
    /// The DispId values mirror the dispatch ids of ISubscriptionStreamFilter, so late-bound
    /// IDispatch callers reach the same methods. Id 8 has no member on this class.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Interface)] ISubscriptionStream pStream, [In][MarshalAs(UnmanagedType.Struct)] object vParameters, [In] bool bAsynchronous);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void OnConnecting();
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void OnDisconnecting();
    /// <summary>
    /// In COM method calls a bool is marshaled by default as VARIANT_BOOL. The pbDefault flag is
    /// passed in and back out, so the native side can change it and the caller should read it after
    /// the call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void OnPreSample([In][MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [In][Out] ref bool pbDefault);
    /// <summary>
    /// The sample is passed by reference both ways, so the callee may hand back a different sample
    /// object in its place. Code after this call must use the returned reference, not the one it
    /// passed in.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    public virtual extern void OnSample([In][Out][MarshalAs(UnmanagedType.IUnknown)] ref object ppSampleUnknown, [In][Out] ref bool pbDefault);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    public virtual extern void OnPreNotification([In] int nCode, [In][MarshalAs(UnmanagedType.Struct)] object vParameters, [In][Out] ref bool pbDefault);
    /// <summary>
    /// Both the code and the VARIANT parameters are in/out references, so the call can rewrite the
    /// notification before the caller acts on it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    public virtual extern void OnNotification([In][Out] ref int pnCode, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object pvParameters, [In][Out] ref bool pbDefault);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    public virtual extern void OnAsynchronousSample([In][MarshalAs(UnmanagedType.Interface)] ISubscriptionStreamAsynchronousSample pSubscriptionStreamAsynchronousSample);
    /// <summary>
    /// GetProperties and SetProperties carry the same three values: the enable flag, the handler
    /// VARIANT and the effects VARIANT. Reading, changing and writing back is the round trip this
    /// pair supports.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetProperties(out bool pbEnabled, [MarshalAs(UnmanagedType.Struct)] out object pvHandler, [MarshalAs(UnmanagedType.Struct)] out object pvEffects);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetProperties([In] bool bEnabled, [In][MarshalAs(UnmanagedType.Struct)] object vHandler, [In][MarshalAs(UnmanagedType.Struct)] object vEffects);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetHandlerClasses();
    /// <summary>
    /// The returned handler is marshaled as an IDispatch. GetHandlerData takes an object of that
    /// same kind, so an object from CreateHandler has the shape GetHandlerData accepts.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object CreateHandler([In][MarshalAs(UnmanagedType.Struct)] object vHandlerData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object GetHandlerData([In][MarshalAs(UnmanagedType.IDispatch)] object pHandlerDispatch);
}

/// <summary>
/// This class exposes a single lookup that turns a name string into an object reference.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("A4391D0D-A419-4EF9-9B39-030D0218B217")]
[ClassInterface(ClassInterfaceType.None)]
public class CRunningObjectsClass : IRunningObjects, CRunningObjects
{
    /// <summary>
    /// The name goes over as a BSTR and the result comes back as a bare IUnknown. The caller must
    /// cast it or query it for the interface it needs.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    [return: MarshalAs(UnmanagedType.IUnknown)]
    public virtual extern object GetRunningObject([In][MarshalAs(UnmanagedType.BStr)] string sMonikerName);
}

/// <summary>
/// This is a media sample object. ISample gives read access to properties, format, times, flags and
/// data, and ISampleSetup gives the matching setters plus SetEngaged.
/// </summary>
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("EB235B57-59E5-416B-9352-23D87A19DED4")]
public class CSampleClass : ISample, CSample, ISampleSetup
{
    /// <summary>
    /// The IntPtr is passed by value, so the native method receives the address the caller supplies
    /// and writes through it. The caller must pass the address of pointer-sized storage. GetFormat
    /// and GetData use the same scheme.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetProperties([Out] IntPtr ppProperties);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetFormat([Out] IntPtr ppnMediaType);
    /// <summary>
    /// By default, COM interop marshals DateTime as an OLE Automation DATE, which is a double.
    /// Start and stop times therefore carry that type's precision.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetTime(out DateTime pfStartTime, out DateTime pfStopTime);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetFlags(out uint pnFlags);
    /// <summary>
    /// The data pointer is written through the caller-supplied address, and pnDataSize receives the
    /// byte count to read from it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetData([Out] IntPtr ppnData, out uint pnDataSize);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetEngaged([In] int nDelta);
    /// <summary>
    /// The media type is passed by pointer to its first byte, as in EnumerateOutputMediaTypes,
    /// together with a separate capacity value. SetData uses the same byte-reference scheme with an
    /// explicit size.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetFormat([In] ref byte pnMediaType, [In] uint nDataCapacity);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetTime([In] DateTime fTimeStart, [In] DateTime fTimeStop);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetFlags([In] uint nFlags);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetData([In] ref byte pnData, [In] uint nDataSize);
}

/// <summary>
/// This class has the same ISample and ISampleSetup members as CSampleClass, with ISampleProxy
/// added on top. Code that handles either class through ISample works with both.
/// </summary>
[ComImport]
[Guid("9D1A076A-4CA7-4236-A472-6C59F2CDFB8E")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class CSampleProxyClass : ISample, CSampleProxy, ISampleSetup, ISampleProxy
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetProperties([Out] IntPtr ppProperties);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetFormat([Out] IntPtr ppnMediaType);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetTime(out DateTime pfStartTime, out DateTime pfStopTime);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetFlags(out uint pnFlags);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetData([Out] IntPtr ppnData, out uint pnDataSize);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetEngaged([In] int nDelta);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetFormat([In] ref byte pnMediaType, [In] uint nDataCapacity);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetTime([In] DateTime fTimeStart, [In] DateTime fTimeStop);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetFlags([In] uint nFlags);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetData([In] ref byte pnData, [In] uint nDataSize);
    /// <summary>
    /// This is the only member that CSampleClass lacks. It comes from ISampleProxy and takes no
    /// arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ReopenWritable();
}

/// <summary>
/// ComSourceInterfaces names ISamplesEvents in a null-separated list that ends with a double null.
/// This lets the runtime connect a managed sink to the object's events when a handler is added to
/// OnStarvation.
/// </summary>
[ComImport]
[Guid("B3453340-9AE4-40B3-BAC2-1E90877602E5")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ComSourceInterfaces("DVRServerTools.ISamplesEvents\0\0")]
[ClassInterface(ClassInterfaceType.None)]
public class CSamplesClass : ISamples, CSamples, ISamplesEvents_Event
{
    /// <summary>
    /// The media type is passed by reference to its first byte, alongside a per-sample data
    /// capacity and a separate pool capacity. SetCapacity changes only the latter afterwards.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([In] ref byte pnMediaType, [In] uint nDataCapacity, [In] uint nCapacity);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetCapacity([In] uint nCapacity);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetSample([MarshalAs(UnmanagedType.Interface)] out ISample ppSample);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetDataMode(out SAMPLEDATAMODE pDataMode);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetDataMode([In] SAMPLEDATAMODE DataMode);
    /// <summary>
    /// Adding or removing a handler goes through ISamplesEvents_Event. The runtime then advises or
    /// unadvises an event sink on the native object, so handlers run when the native side raises
    /// the event.
    /// </summary>
    [method: MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern event ISamplesEvents_OnStarvationEventHandler OnStarvation;
}

/// <summary>
/// This reformat handler has the same IReformatHandler and property-page members as the MJPG
/// handler above. It also implements IReformatHandlerJpeg and IPassThroughReformatHandler.
/// </summary>
[ComImport]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("A4F3C81E-E3FB-4DE6-9A17-0CF0137ADA09")]
public class CSecondChanceJpegReformatHandlerClass : IReformatHandler, CSecondChanceJpegReformatHandler, IReformatHandlerJpeg, ISpecifyClassifiedPropertyPages, IPassThroughReformatHandler
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ConnectFilterGraphPins([In][MarshalAs(UnmanagedType.IUnknown)] object pGraphBuilderUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pSourceFilterUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pSourcePinUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pRendererFilterUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pRendererPinUnknown);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EnumerateOutputMediaTypes([In] ref byte pInputMediaType, [In][MarshalAs(UnmanagedType.Interface)] ISpecifyMediaTypes pSpecifyMediaTypes);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CheckOutputMediaType([In] ref byte pOutputMediaType);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetInterfaceHandler(out Guid pClass, [MarshalAs(UnmanagedType.Struct)] out object pvData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SpecifyClassifiedPropertyPages([In] PROPERTYPAGECLASS Class, out uint pnPageCount, out Guid pPageClasses);
    /// <summary>
    /// Takes a media type by reference to its first byte, like CheckOutputMediaType, but it is
    /// reached through IPassThroughReformatHandler.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CheckPassThroughMediaType([In] ref byte pOutputMediaType);
}

/// <summary>
/// This is the property-page interface handler that pairs with the JPEG second-chance handler. Its
/// shape is the same as CReformatHandlerMjpgMorganInterfaceHandlerClass.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("D6DD6AED-727C-41D3-ADB7-367D7AA583A7")]
[ClassInterface(ClassInterfaceType.None)]
public class CSecondChanceJpegReformatHandlerInterfaceHandlerClass : IClassifiedPropertyPageInterfaceHandler, CSecondChanceJpegReformatHandlerInterfaceHandler
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Initialize([In][MarshalAs(UnmanagedType.Struct)] object vData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassTitle([MarshalAs(UnmanagedType.BStr)] out string psTitle);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetClassDescription([MarshalAs(UnmanagedType.BStr)] out string psDescription);
}

/// <summary>
/// Its member list is identical to CSecondChanceJpegReformatHandlerClass, and it implements the
/// same interfaces. Only the class Guid differs, so new creates a different native object.
/// </summary>
[ComImport]
[Guid("95D860EE-02FD-4DF8-A81E-2683C6FC3A67")]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[ClassInterface(ClassInterfaceType.None)]
public class CSecondChanceLxjpReformatHandlerClass : IReformatHandler, CSecondChanceLxjpReformatHandler, IReformatHandlerJpeg, ISpecifyClassifiedPropertyPages, IPassThroughReformatHandler
{
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void ConnectFilterGraphPins([In][MarshalAs(UnmanagedType.IUnknown)] object pGraphBuilderUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pSourceFilterUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pSourcePinUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pRendererFilterUnknown, [In][MarshalAs(UnmanagedType.IUnknown)] object pRendererPinUnknown);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void EnumerateOutputMediaTypes([In] ref byte pInputMediaType, [In][MarshalAs(UnmanagedType.Interface)] ISpecifyMediaTypes pSpecifyMediaTypes);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CheckOutputMediaType([In] ref byte pOutputMediaType);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void GetInterfaceHandler(out Guid pClass, [MarshalAs(UnmanagedType.Struct)] out object pvData);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SpecifyClassifiedPropertyPages([In] PROPERTYPAGECLASS Class, out uint pnPageCount, out Guid pPageClasses);
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void CheckPassThroughMediaType([In] ref byte pOutputMediaType);
}

/// <summary>
/// This event filter is configured by an enable flag plus intervals held as doubles. Its three
/// getter and setter pairs each add one more interval, and each has its own DispId.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
[Guid("97D617B2-29D3-4B0E-B421-751BD7F8B907")]
[ClassInterface(ClassInterfaceType.None)]
public class CSecondarySubscriptionStreamEventFilterClass : ISubscriptionStreamEventFilter, CSecondarySubscriptionStreamEventFilter
{
    /// <summary>
    /// Reads and writes only the enable flag and the non-alert interval. The later 2 and 3 variants
    /// extend this same list rather than replacing it.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void GetProperties(out bool pbEnabled, out double pfNonAlertInterSampleInterval);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void SetProperties([In] bool bEnabled, [In] double fNonAlertInterSampleInterval);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    public virtual extern void GetProperties2(out bool pbEnabled, out double pfNonAlertInterSampleInterval, out double pfPostEventInterval);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    public virtual extern void SetProperties2([In] bool bEnabled, [In] double fNonAlertInterSampleInterval, [In] double fPostEventInterval);
    /// <summary>
    /// This is the widest pair. It adds the alert interval after the non-alert and post-event
    /// intervals, so callers must keep that parameter order when moving from the narrower variants.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    public virtual extern void GetProperties3(out bool pbEnabled, out double pfNonAlertInterSampleInterval, out double pfPostEventInterval, out double pfAlertInterSampleInterval);
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    public virtual extern void SetProperties3([In] bool bEnabled, [In] double fNonAlertInterSampleInterval, [In] double fPostEventInterval, [In] double fAlertInterSampleInterval);
}
