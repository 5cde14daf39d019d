/*
 * Declares COM interop types: three COM classes (a watchdog component, a watchdog module and a
 * video source setup object), two camera interfaces, and the integer enumerations passed through
 * them. Each class carries ComImport and a GUID, so constructing it makes the runtime create the
 * registered COM object. Every extern member marked InternalCall has no managed body, and the
 * runtime forwards each call to that object through the interface that declares it. Parameters
 * typed object and marked UnmanagedType.Struct cross the boundary as VARIANTs, and strings marked
 * BStr cross as BSTRs, so identifiers, titles and handler lists travel packed in VARIANTs.
 */
namespace DVRServerTools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface 0 is ClassInterfaceType.None, so no class interface is generated and the
    /// object is reached only through the eleven interfaces it lists. Enabled appears in two of
    /// them and is therefore declared once per interface at the end of the class.
    /// </summary>
    [Guid("3D395EF6-C816-4CB1-8C98-00F5BE8F0466"), ComImport, ClassInterface((short) 0)]
    public class CWatchdogComponentLeapClass : DVRServer.IComponentLeap, CWatchdogComponentLeap, IIdentifier, IExternalComponent, IComponentLeapNotifyTitle, IComponentDefaultTitle, IWatchdog, IWatchdogEvent, IWatchdogComponentLeap, DVRServer.IThreadContextAware, ISpecifyClassifiedPropertyPages
    {
        /// <summary>
        /// DispId 8 fixes the dispatch ID used when this member is called late-bound through
        /// IDispatch. The page data for the given PROPERTYPAGECLASS comes back as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void GetClassifiedPropertyPages([In] PROPERTYPAGECLASS Class, [Out, MarshalAs(UnmanagedType.Struct)] out object pvPageData);
        /// <summary>
        /// The three names come back as BSTR out parameters, and the marshaller converts each one
        /// to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void GetNames([Out, MarshalAs(UnmanagedType.BStr)] out string psComponentLeapNameShort, [Out, MarshalAs(UnmanagedType.BStr)] out string psComponentName, [Out, MarshalAs(UnmanagedType.BStr)] out string psComponentLeapNameLong);
        /// <summary>
        /// The session is returned as a COM interface pointer, which the runtime wraps in a managed
        /// object typed as IReverseAudioSession.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IReverseAudioSession CreateReverseAudioSession();
        /// <summary>
        /// The manager is handed over as a COM interface pointer, so any object passed here must
        /// implement IExternalComponentManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExternalComponentManager([In, MarshalAs(UnmanagedType.Interface)] IExternalComponentManager pExternalComponentManager);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterExternalComponent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetIdentifier();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTitle();
        /// <summary>
        /// The path goes in as a BSTR and the value comes out as a VARIANT, so its managed type
        /// depends on the VARIANT type; a VT_I4 arrives as int and a VT_BSTR as string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetDataValue([In, MarshalAs(UnmanagedType.BStr)] string bsPath);
        /// <summary>
        /// The value is converted to a VARIANT from its managed type, so passing the int 5 sends
        /// VT_I4 with 5, and passing true sends VT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDataValue([In, MarshalAs(UnmanagedType.BStr)] string bsPath, [In, MarshalAs(UnmanagedType.Struct)] object vData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyTitle([In, MarshalAs(UnmanagedType.BStr)] string sTitle);
        /// <summary>
        /// The timeout returned here and the one SetEvent takes are plain ints, and their unit is
        /// not fixed by these signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDefaultTimeout();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetEvent([In] int nTimeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void KillEvent();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Start();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object SetInterfaceThreadContext([In, MarshalAs(UnmanagedType.Interface)] DVRServer.CContext pContext, [In] ref Guid pInterfaceIdentifier);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CopyInterfaceThreadContext([In, MarshalAs(UnmanagedType.IDispatch)] object pSourceThreadContextAwareObject, [In] ref Guid pInterfaceIdentifier);
        /// <summary>
        /// Two values come back through out parameters: a class GUID and a VARIANT of data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceHandler(out Guid pClass, [Out, MarshalAs(UnmanagedType.Struct)] out object pvData);
        /// <summary>
        /// The page count arrives as an unsigned int and the page classes arrive through an out
        /// Guid, both for the PROPERTYPAGECLASS given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpecifyClassifiedPropertyPages([In] PROPERTYPAGECLASS Class, out uint pnPageCount, out Guid pPageClasses);

        /// <summary>
        /// Enabled has two separate explicit implementations, one per interface. A caller picks one
        /// by casting the object to IWatchdog or IWatchdogComponentLeap, and each accessor calls
        /// the native property of that interface.
        /// </summary>
        extern bool IWatchdog.Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool IWatchdogComponentLeap.Enabled
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// TypeLibType 2 is TypeLibTypeFlags.FCanCreate, which marks the class as creatable, and
    /// ClassInterface 0 again exposes only the listed interfaces.
    /// </summary>
    [Guid("9D17254F-BA38-42D1-970E-E4EEF6E5A2C5"), TypeLibType((short) 2), ComImport, ClassInterface((short) 0)]
    public class CWatchdogModuleClass : IWatchdogModule, CWatchdogModule
    {
        /// <summary>
        /// The result is a VARIANT, so a SAFEARRAY inside it arrives as a managed array and a
        /// single interface arrives as an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetWatchdogs();
    }

    /// <summary>
    /// The DispIds fall into bands: 1 to 3 for setup as a whole, 10 to 18 for per-source
    /// attributes, 20 to 24 for compression, 30 to 33 for motion detection and 40 to 43 for
    /// recording. New members need IDs that do not collide with these.
    /// </summary>
    [Guid("4C024C92-1712-4ECB-9C8A-99C130A2B26B"), TypeLibType((short) 2), ComImport, ClassInterface((short) 0)]
    public class CVideoSourceSetupClass : IVideoSourceSetup, CVideoSourceSetup
    {
        /// <summary>
        /// The application object is passed as a COM interface pointer typed
        /// DVRServer.IApplication.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Interface)] DVRServer.IApplication pApplication);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetIdentifiers();
        /// <summary>
        /// Identifiers go in as a VARIANT and titles come back as a VARIANT. The same in-VARIANT,
        /// out-VARIANT pattern holds for the Get methods that follow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void GetTitle([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [Out, MarshalAs(UnmanagedType.Struct)] out object pvTitles);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void SetTitle([In, MarshalAs(UnmanagedType.Struct)] object vIdentifier, [In, MarshalAs(UnmanagedType.BStr)] string sTitle);
        /// <summary>
        /// Two separate VARIANTs are returned, pvEnabled and pvSingleEnabled. Their contents are
        /// decided by the COM object and are not shaped by this declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void GetEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [Out, MarshalAs(UnmanagedType.Struct)] out object pvEnabled, [Out, MarshalAs(UnmanagedType.Struct)] out object pvSingleEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void SetEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] bool bEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void GetHidden([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [Out, MarshalAs(UnmanagedType.Struct)] out object pvHidden, [Out, MarshalAs(UnmanagedType.Struct)] out object pvSingleHidden);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void SetHidden([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] bool bHidden);
        /// <summary>
        /// The owner window handle is passed as a 32-bit int, so an IntPtr handle must be converted
        /// with ToInt32 before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern void ShowProperties([In] int nWindowHandle, [In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers);
        /// <summary>
        /// The identifiers to delete are passed as a single VARIANT, in the same form the other
        /// per-source methods take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern void GetComponentLeap([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [Out, MarshalAs(UnmanagedType.Struct)] out object pvComponentLeaps);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAvailableCompressionHandlers();
        /// <summary>
        /// The stream type is an enum passed by value as its integer, which selects the stream
        /// whose compression handlers are returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        public virtual extern void GetCompressionHandler([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [Out, MarshalAs(UnmanagedType.Struct)] out object pvCompressionHandlers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        public virtual extern void SetCompressionHandler([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [In, MarshalAs(UnmanagedType.Struct)] object vCompressionHandler);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        public virtual extern void ShowCompressionProperties([In] int nWindowHandle, [In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern void GetCompressionComponentLeap([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [Out, MarshalAs(UnmanagedType.Struct)] out object pvComponentLeaps);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        public virtual extern void GetMotionDetectionEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [Out, MarshalAs(UnmanagedType.Struct)] out object pbEnabled, [Out, MarshalAs(UnmanagedType.Struct)] out object pvSingleEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(31)]
        public virtual extern void SetMotionDetectionEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] bool bEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(32)]
        public virtual extern void ShowMotionDetectionProperties([In] int nWindowHandle, [In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(33)]
        public virtual extern void GetMotionDetectionComponentLeap([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [Out, MarshalAs(UnmanagedType.Struct)] out object pvComponentLeaps);
        /// <summary>
        /// Recording settings are kept per stream type, so the same identifiers can give different
        /// results for each VIDEOSOURCESETUP_STREAMTYPE value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern void GetRecordingEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [Out, MarshalAs(UnmanagedType.Struct)] out object pvEnabled, [Out, MarshalAs(UnmanagedType.Struct)] out object pvSingleEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        public virtual extern void SetRecordingEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [In] bool bEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        public virtual extern void ShowRecordingProperties([In] int nWindowHandle, [In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern void GetRecordingComponentLeap([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [Out, MarshalAs(UnmanagedType.Struct)] out object pvComponentLeaps);
    }

    /// <summary>
    /// The values run 0 to 3 and are not bit flags, so exactly one is chosen. DEFAULT is 0, so
    /// default(DETECTORMOTIONLEAPSOURCE) yields it.
    /// </summary>
    public enum DETECTORMOTIONLEAPSOURCE
    {
        DETECTORMOTIONLEAPSOURCE_DEFAULT,
        DETECTORMOTIONLEAPSOURCE_UPSTREAMPRIORITY = 1,
        DETECTORMOTIONLEAPSOURCE_UPSTREAMONLY = 2,
        DETECTORMOTIONLEAPSOURCE_NATIVEPRIORITY = 3
    }

    /// <summary>
    /// Each value is a distinct power of two, so capabilities combine with OR; EDITNAME |
    /// DELETEPROFILE is 0x11, and all five together give 0x1F.
    /// </summary>
    public enum DIALOGMANAGERSCHEDULE_CAPABILITIES
    {
        DIALOGMANAGERSCHEDULE_CAPABILITY_EDITNAME = 1,
        DIALOGMANAGERSCHEDULE_CAPABILITY_COPYFROM = 2,
        DIALOGMANAGERSCHEDULE_CAPABILITY_CREATEPROFILE = 4,
        DIALOGMANAGERSCHEDULE_CAPABILITY_EDITPROFILE = 8,
        DIALOGMANAGERSCHEDULE_CAPABILITY_DELETEPROFILE = 0x10
    }

    /// <summary>
    /// The eleven values are powers of two from 1 to 0x400, so they combine with OR and are tested
    /// with AND; all eleven together give 0x7FF, and BRIGHTNESS | HUE is 0x11.
    /// </summary>
    public enum FRAMECONTROL_CAPABILITIES
    {
        FRAMECONTROL_CAPABILITY_BRIGHTNESS = 1,
        FRAMECONTROL_CAPABILITY_CONTRAST = 2,
        FRAMECONTROL_CAPABILITY_SATURATION = 4,
        FRAMECONTROL_CAPABILITY_SHARPNESS = 8,
        FRAMECONTROL_CAPABILITY_HUE = 0x10,
        FRAMECONTROL_CAPABILITY_BW = 0x20,
        FRAMECONTROL_CAPABILITY_SIZE = 0x40,
        FRAMECONTROL_CAPABILITY_QUALITY = 0x80,
        FRAMECONTROL_CAPABILITY_PRIORITY = 0x100,
        FRAMECONTROL_CAPABILITY_MOTIONDETECTION = 0x200,
        FRAMECONTROL_CAPABILITY_PRIVILEGEDCHANGE = 0x400
    }

    /// <summary>
    /// Every member has the same name and value as in FRAMECONTROL_CAPABILITIES, so casting through
    /// int between the two keeps the meaning of each bit.
    /// </summary>
    public enum FRAMECONTROL_CAPABILITY
    {
        FRAMECONTROL_CAPABILITY_BRIGHTNESS = 1,
        FRAMECONTROL_CAPABILITY_CONTRAST = 2,
        FRAMECONTROL_CAPABILITY_SATURATION = 4,
        FRAMECONTROL_CAPABILITY_SHARPNESS = 8,
        FRAMECONTROL_CAPABILITY_HUE = 0x10,
        FRAMECONTROL_CAPABILITY_BW = 0x20,
        FRAMECONTROL_CAPABILITY_SIZE = 0x40,
        FRAMECONTROL_CAPABILITY_QUALITY = 0x80,
        FRAMECONTROL_CAPABILITY_PRIORITY = 0x100,
        FRAMECONTROL_CAPABILITY_MOTIONDETECTION = 0x200,
        FRAMECONTROL_CAPABILITY_PRIVILEGEDCHANGE = 0x400
    }

    /// <summary>
    /// These values are sequential levels, not flags. OR-ing them gives another level, for example
    /// QUALITY_1 | QUALITY_2 = 3, which is QUALITY_3.
    /// </summary>
    public enum FRAMECONTROL_QUALITY
    {
        FRAMECONTROL_QUALITY_DEFAULT,
        FRAMECONTROL_QUALITY_1 = 1,
        FRAMECONTROL_QUALITY_2 = 2,
        FRAMECONTROL_QUALITY_3 = 3,
        FRAMECONTROL_QUALITY_4 = 4,
        FRAMECONTROL_QUALITY_5 = 5
    }

    /// <summary>
    /// The nineteen sizes are powers of two from 1 to 0x40000, so a set of sizes is one OR-ed mask;
    /// VGA | CIF gives 0x28. DEFAULT is 1 rather than 0, so a mask of 0 names no size.
    /// </summary>
    public enum FRAMECONTROL_SIZE
    {
        FRAMECONTROL_SIZE_DEFAULT = 1,
        FRAMECONTROL_SIZE_QVGA = 2,
        FRAMECONTROL_SIZE_SIF = 4,
        FRAMECONTROL_SIZE_CIF = 8,
        FRAMECONTROL_SIZE_2QVGA = 0x10,
        FRAMECONTROL_SIZE_VGA = 0x20,
        FRAMECONTROL_SIZE_2SIF = 0x40,
        FRAMECONTROL_SIZE_2CIF = 0x80,
        FRAMECONTROL_SIZE_NTSC = 0x100,
        FRAMECONTROL_SIZE_PAL = 0x200,
        FRAMECONTROL_SIZE_SVGA = 0x400,
        FRAMECONTROL_SIZE_XGA = 0x800,
        FRAMECONTROL_SIZE_HDTV = 0x1000,
        FRAMECONTROL_SIZE_SXVGA = 0x2000,
        FRAMECONTROL_SIZE_SXGA = 0x4000,
        FRAMECONTROL_SIZE_UXGA = 0x8000,
        FRAMECONTROL_SIZE_QXGA = 0x10000,
        FRAMECONTROL_SIZE_QSIF = 0x20000,
        FRAMECONTROL_SIZE_QCIF = 0x40000
    }

    /// <summary>
    /// The names and values are the same as in FRAMECONTROL_SIZE, so a mask built with one type
    /// keeps its bits when cast to the other.
    /// </summary>
    public enum FRAMECONTROL_SIZES
    {
        FRAMECONTROL_SIZE_DEFAULT = 1,
        FRAMECONTROL_SIZE_QVGA = 2,
        FRAMECONTROL_SIZE_SIF = 4,
        FRAMECONTROL_SIZE_CIF = 8,
        FRAMECONTROL_SIZE_2QVGA = 0x10,
        FRAMECONTROL_SIZE_VGA = 0x20,
        FRAMECONTROL_SIZE_2SIF = 0x40,
        FRAMECONTROL_SIZE_2CIF = 0x80,
        FRAMECONTROL_SIZE_NTSC = 0x100,
        FRAMECONTROL_SIZE_PAL = 0x200,
        FRAMECONTROL_SIZE_SVGA = 0x400,
        FRAMECONTROL_SIZE_XGA = 0x800,
        FRAMECONTROL_SIZE_HDTV = 0x1000,
        FRAMECONTROL_SIZE_SXVGA = 0x2000,
        FRAMECONTROL_SIZE_SXGA = 0x4000,
        FRAMECONTROL_SIZE_UXGA = 0x8000,
        FRAMECONTROL_SIZE_QXGA = 0x10000,
        FRAMECONTROL_SIZE_QSIF = 0x20000,
        FRAMECONTROL_SIZE_QCIF = 0x40000
    }

    /// <summary>
    /// InterfaceType 1 is InterfaceIsIUnknown, so calls go through the vtable in declaration order.
    /// Activate and Deactivate fill the two slots after IUnknown's three, and reordering them would
    /// call the other native method.
    /// </summary>
    [Guid("EE6780F2-548B-40A2-B37E-29DB5E071DAD"), InterfaceType((short) 1), ComImport]
    public interface IAttachableAnalogPtzCamera
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Deactivate();
    }

    /// <summary>
    /// TypeLibType 0x1040 is FDispatchable with FDual, so the interface can be called both through
    /// its vtable and through IDispatch. Its members keep their slot order after IDispatch's seven
    /// methods: _State get and set, then GetClasses, CreateClass and SetClass.
    /// </summary>
    [Guid("2DD86B93-88F0-4B08-BA2C-44209FEEE0EE"), TypeLibType(0x1040), ComImport]
    public interface IAttachableAnalogPtzCameraAware
    {
        /// <summary>
        /// TypeLibFunc 0x440 is FHidden with FNonBrowsable, so the _State property is hidden from
        /// type browsers. Its value crosses as a BSTR in both directions.
        /// </summary>
        [DispId(1)]
        string _State { [DispId(1), TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1), TypeLibFunc(0x440), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void GetClasses([Out, MarshalAs(UnmanagedType.Struct)] out object pvClasses, [Out, MarshalAs(UnmanagedType.Struct)] out object pvCurrentClass);
        /// <summary>
        /// CreateClass takes the class name as a BSTR, and both it and SetClass return their result
        /// as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CreateClass([In, MarshalAs(UnmanagedType.BStr)] string sClass);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object SetClass([In, MarshalAs(UnmanagedType.Struct)] object vClass);
    }
}
