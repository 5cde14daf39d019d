/*
 * Declares managed views of COM types used with the DVRServer application object. These are dual
 * interfaces for video-source setup and a watchdog mechanism, dispatch-only event interfaces with
 * one delegate type per event method, and the enums and struct these calls use. Each interface is
 * ComImport with a fixed Guid and has no bodies, so the runtime routes every call to an existing
 * COM object. Values cross the boundary as VARIANTs (object marked Struct), BSTR strings,
 * VARIANT_BOOLs and interface pointers; enums travel as their integer values.
 */
namespace DVRServerTools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dual interface: early-bound calls use vtable slots that follow IDispatch's in declaration
    /// order, while late-bound calls go by DispId. Reordering members breaks the first path, and
    /// renumbering a DispId breaks the second.
    /// </summary>
    [Guid("9C0DB647-8477-456B-85AA-BF4B19161A81"), TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual), ComImport]
    public interface IVideoSourceSetup
    {
        /// <summary>
        /// The application object is marshalled as the exact IApplication interface pointer, not as
        /// IDispatch, so the object passed must expose that interface.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, MarshalAs(UnmanagedType.Interface)] DVRServer.IApplication pApplication);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Apply();
        /// <summary>
        /// The returned VARIANT is unwrapped to whatever it held (for example, an array becomes a
        /// managed array), so callers must test its runtime type before casting.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        object GetIdentifiers();
        /// <summary>
        /// Results come back through out VARIANT parameters rather than return values; an empty
        /// VARIANT arrives as null, so check before casting.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void GetTitle([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [MarshalAs(UnmanagedType.Struct)] out object pvTitles);
        /// <summary>
        /// Only the identifier is a VARIANT; the title is a BSTR, and a null string is passed as a
        /// null BSTR.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        void SetTitle([In, MarshalAs(UnmanagedType.Struct)] object vIdentifier, [In, MarshalAs(UnmanagedType.BStr)] string sTitle);
        /// <summary>
        /// Two separate out VARIANTs are filled per call, and both must be read from their own
        /// variables.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        void GetEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [MarshalAs(UnmanagedType.Struct)] out object pvEnabled, [MarshalAs(UnmanagedType.Struct)] out object pvSingleEnabled);
        /// <summary>
        /// A bool in a COM interface marshals by default as VARIANT_BOOL, so true crosses as -1 and
        /// false as 0.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        void SetEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] bool bEnabled);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void GetHidden([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [MarshalAs(UnmanagedType.Struct)] out object pvHidden, [MarshalAs(UnmanagedType.Struct)] out object pvSingleHidden);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void SetHidden([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] bool bHidden);
        /// <summary>
        /// 0x10 is 16, so DispIds in this group run without gaps from 10 to 18; the window handle
        /// is passed as a 32-bit int.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void ShowProperties([In] int nWindowHandle, [In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        void Delete([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        void GetComponentLeap([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [MarshalAs(UnmanagedType.Struct)] out object pvComponentLeaps);
        /// <summary>
        /// Takes no identifiers, unlike its neighbours, and returns a single VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        object GetAvailableCompressionHandlers();
        /// <summary>
        /// StreamType crosses as its int value; an uninitialized VIDEOSOURCESETUP_STREAMTYPE is
        /// UNDEFINED (0), not VIDEO.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCompressionHandler([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [MarshalAs(UnmanagedType.Struct)] out object pvCompressionHandlers);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        void SetCompressionHandler([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [In, MarshalAs(UnmanagedType.Struct)] object vCompressionHandler);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        void ShowCompressionProperties([In] int nWindowHandle, [In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void GetCompressionComponentLeap([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [MarshalAs(UnmanagedType.Struct)] out object pvComponentLeaps);
        /// <summary>
        /// Motion-detection members use DispIds 30 to 0x21 (33), and the recording members below
        /// use 40 to 0x2b (43), so each group starts on its own multiple of ten.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        void GetMotionDetectionEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [MarshalAs(UnmanagedType.Struct)] out object pbEnabled, [MarshalAs(UnmanagedType.Struct)] out object pvSingleEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        void SetMotionDetectionEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] bool bEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        void ShowMotionDetectionProperties([In] int nWindowHandle, [In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x21)]
        void GetMotionDetectionComponentLeap([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [MarshalAs(UnmanagedType.Struct)] out object pvComponentLeaps);
        /// <summary>
        /// Among the getters, only this one also takes a stream type, which sits between the
        /// identifiers and the two out VARIANTs; argument order must match the vtable signature
        /// exactly.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        void GetRecordingEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [MarshalAs(UnmanagedType.Struct)] out object pvEnabled, [MarshalAs(UnmanagedType.Struct)] out object pvSingleEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        void SetRecordingEnabled([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [In] bool bEnabled);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        void ShowRecordingProperties([In] int nWindowHandle, [In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        void GetRecordingComponentLeap([In, MarshalAs(UnmanagedType.Struct)] object vIdentifiers, [In] VIDEOSOURCESETUP_STREAMTYPE StreamType, [MarshalAs(UnmanagedType.Struct)] out object pvComponentLeaps);
    }

    /// <summary>
    /// The setter is declared before the getter, and accessor order fixes their vtable slots, so
    /// keep it; IWatchdogComponentLeap below declares the opposite order.
    /// </summary>
    [TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)), Guid("53E22518-2ADF-4B2F-916C-DD35BE046D30"), ComImport]
    public interface IWatchdog
    {
        [DispId(1)]
        bool Enabled { [param: In] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set;
            [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// The single result comes back through an out bool marshalled as a VARIANT_BOOL pointer rather
    /// than as a return value.
    /// </summary>
    [Guid("D0A3D475-3945-4267-9CB0-6BF97603E0CE"), TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)), ComImport]
    public interface IWatchdogCheck
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void Check(out bool pbDefaultCheck);
    }

    /// <summary>
    /// DispIds 3, 7 and 8 are not contiguous; late-bound calls use them exactly, while early-bound
    /// calls rely only on member order.
    /// </summary>
    [Guid("5EC07741-8620-4B2D-8B51-D3D0FA224B02"), ComImport, TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual))]
    public interface IWatchdogComponentLeap
    {
        [DispId(3)]
        bool Enabled { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get;
            [param: In] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void Start();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
    }

    /// <summary>
    /// GetDefaultTimeout and SetEvent's nTimeout are both plain 32-bit ints; the code gives no unit
    /// for either.
    /// </summary>
    [Guid("978871EA-AB10-4C71-8FBD-00B0412988AD"), ComImport, TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual))]
    public interface IWatchdogEvent
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        int GetDefaultTimeout();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void SetEvent([In] int nTimeout);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void KillEvent();
    }

    /// <summary>
    /// Returns one VARIANT that the runtime unwraps to an object; callers inspect its type before
    /// use.
    /// </summary>
    [Guid("BD843B14-C0BF-48E5-A204-26F098DD67B5"), TypeLibType((TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual)), ComImport]
    public interface IWatchdogModule
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWatchdogs();
    }

    /// <summary>
    /// Values are listed out of numeric order; default(MODULESECURITYPERSISTENTSTATETYPE) and any
    /// zeroed field read as NORMAL, not LEGACY.
    /// </summary>
    public enum MODULESECURITYPERSISTENTSTATETYPE
    {
        MODULESECURITYPERSISTENTSTATETYPE_LEGACY = 1,
        MODULESECURITYPERSISTENTSTATETYPE_NORMAL = 0
    }

    /// <summary>
    /// DETECTION (1) and SENSITIVITY (2) occupy distinct bits, so OR-ing them gives 3. No member is
    /// named 3, so ToString on that value prints just the number.
    /// </summary>
    public enum NATIVEMOTIONDETECTORCAPABILITIES
    {
        NATIVEMOTIONDETECTORCAPABILITY_DETECTION = 1,
        NATIVEMOTIONDETECTORCAPABILITY_SENSITIVITY = 2,
        NATIVEMOTIONDETECTORCAPABILITIES_NONE = 0
    }

    /// <summary>
    /// FIRST and LAST alias DEFAULT (0) and ACTIVE (1), so a loop from FIRST to LAST visits 0 and
    /// 1. Because names share values, ToString may print either alias.
    /// </summary>
    public enum PROPERTYPAGECLASS
    {
        PROPERTYPAGECLASS_ACTIVE = 1,
        PROPERTYPAGECLASS_DEFAULT = 0,
        PROPERTYPAGECLASS_FIRST = 0,
        PROPERTYPAGECLASS_LAST = 1
    }

    /// <summary>
    /// NONE is 0 and TIMERANGE is 1, so a zeroed value means no refresh flag is set.
    /// </summary>
    public enum READERREFRESHFLAGS
    {
        READERREFRESHFLAG_TIMERANGE = 1,
        READERREFRESHFLAGS_NONE = 0
    }

    /// <summary>
    /// FIRST and LAST alias the two real modes (0 and 1) as range bounds; adding a mode means
    /// moving LAST to it.
    /// </summary>
    public enum SAMPLEDATAMODE
    {
        SAMPLEDATAMODE_FIRST = 0,
        SAMPLEDATAMODE_LAST = 1,
        SAMPLEDATAMODE_PRIVATEDATABUFFER = 0,
        SAMPLEDATAMODE_PROCESSSHAREDDATABUFFER = 1
    }

    /// <summary>
    /// Marshalled layout with Pack = 8 on 64-bit: nSize at 0, pnFormat at 8, the two times at 16
    /// and 24, nFlags at 32, pnData at 40 and nDataSize at 48, for 56 bytes. On 32-bit the offsets
    /// are 0, 4, 8, 16, 24, 28 and 32, giving 40 bytes. Field order must not change.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 8), ComConversionLoss]
    public struct SAMPLEPROPERTIES
    {
        public uint nSize;
        /// <summary>
        /// Holds a raw address only: copying the struct copies the pointer, and nothing here
        /// allocates or frees the memory it refers to.
        /// </summary>
        [ComConversionLoss]
        public IntPtr pnFormat;
        /// <summary>
        /// A DateTime field in a marshalled struct crosses as an OLE DATE (an 8-byte double), which
        /// is why each time takes 8 bytes in the layout above.
        /// </summary>
        public DateTime fTimeStart;
        public DateTime fTimeStop;
        public uint nFlags;
        /// <summary>
        /// Like pnFormat, this is a bare address whose memory the struct neither owns nor frees.
        /// </summary>
        [ComConversionLoss]
        public IntPtr pnData;
        public uint nDataSize;
    }

    /// <summary>
    /// NOTAPPLICABLE is 0, so a zeroed or default result reads as neither allow nor deny.
    /// </summary>
    public enum SECURABLEADMISSIONCHECKRESULT
    {
        SECURABLEADMISSIONCHECKRESULT_ALLOW = 1,
        SECURABLEADMISSIONCHECKRESULT_DENY = 2,
        SECURABLEADMISSIONCHECKRESULT_NOTAPPLICABLE = 0
    }

    public enum SECURABLEIDENTITYIMPLICATION
    {
        SECURABLEIDENTITYIMPLICATION_NONE = 0,
        SECURABLEIDENTITYIMPLICATION_REGULAR = 1
    }

    /// <summary>
    /// Values 0 to 3 are sequential rather than bit flags, so OR-ing them does not combine types;
    /// for example, USERGROUP | SPECIALUSER gives 3, which is SPECIALUSERGROUP.
    /// </summary>
    public enum SECURABLEIDENTITYTYPE
    {
        SECURABLEIDENTITYTYPE_SPECIALUSER = 2,
        SECURABLEIDENTITYTYPE_SPECIALUSERGROUP = 3,
        SECURABLEIDENTITYTYPE_USER = 0,
        SECURABLEIDENTITYTYPE_USERGROUP = 1
    }

    /// <summary>
    /// Each non-zero member is a distinct bit, so containments combine: SAMPLE | OBJECT is 3 and
    /// all four together are 15.
    /// </summary>
    public enum UDPVCAVIDEOMETASTREAMREADERCONTAINMENT
    {
        UDPVCAVIDEOMETASTREAMREADERCONTAINMENT_COUNTER = 4,
        UDPVCAVIDEOMETASTREAMREADERCONTAINMENT_EVENT = 8,
        UDPVCAVIDEOMETASTREAMREADERCONTAINMENT_NONE = 0,
        UDPVCAVIDEOMETASTREAMREADERCONTAINMENT_OBJECT = 2,
        UDPVCAVIDEOMETASTREAMREADERCONTAINMENT_SAMPLE = 1
    }

    /// <summary>
    /// Values are declared out of numeric order; VIDEO is 1 and UNDEFINED is 0.
    /// </summary>
    public enum VIDEOSOURCESETUP_STREAMTYPE
    {
        VIDEOSOURCESETUP_STREAMTYPE_AUDIO = 3,
        VIDEOSOURCESETUP_STREAMTYPE_EVENT = 4,
        VIDEOSOURCESETUP_STREAMTYPE_MOTION = 2,
        VIDEOSOURCESETUP_STREAMTYPE_UNDEFINED = 0,
        VIDEOSOURCESETUP_STREAMTYPE_VIDEO = 1
    }

    /// <summary>
    /// Dispatch-only interface: calls arrive through IDispatch::Invoke by DispId, so DispIds route
    /// events and member order does not.
    /// </summary>
    [Guid("20002638-EAA1-406C-80BF-07F0E28C3FEE"), TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface _DetectorMotionEvents
    {
        /// <summary>
        /// PreserveSig keeps the declared void signature as the native one, so no
        /// HRESULT-to-exception translation is layered on this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void AddedComponentLeap([In, MarshalAs(UnmanagedType.Interface)] DVRServer.IComponentLeap pComponentLeap);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RemovedComponentLeap([In, MarshalAs(UnmanagedType.Interface)] DVRServer.IComponentLeap pComponentLeap);
    }

    /// <summary>
    /// Mirrors AddedComponentLeap's parameter list one-to-one so a managed handler has the same
    /// shape as the event method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DetectorMotionEvents_AddedComponentLeapEventHandler([In, MarshalAs(UnmanagedType.Interface)] DVRServer.IComponentLeap pComponentLeap);

    [ComVisible(false)]
    public delegate void _DetectorMotionEvents_RemovedComponentLeapEventHandler([In, MarshalAs(UnmanagedType.Interface)] DVRServer.IComponentLeap pComponentLeap);

    /// <summary>
    /// Three parameterless notifications, each with a matching delegate below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("FE6AC3A8-21C1-4DA5-9934-57D4F88CF08F"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface _DetectorMotionLeapEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void Activated();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Deactivated();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void SampleSourceChanged();
    }

    [ComVisible(false)]
    public delegate void _DetectorMotionLeapEvents_ActivatedEventHandler();

    [ComVisible(false)]
    public delegate void _DetectorMotionLeapEvents_DeactivatedEventHandler();

    [ComVisible(false)]
    public delegate void _DetectorMotionLeapEvents_SampleSourceChangedEventHandler();

    [TypeLibType(TypeLibTypeFlags.FOleAutomation), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C21E5CD8-EE12-4962-8B41-B5B4A9232744")]
    public interface _HostPingWindowEvents
    {
        /// <summary>
        /// Both values are 32-bit ints; the code gives no unit for nTime or meaning for nStatus.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Completed([In] int nStatus, [In] int nTime);
    }

    [ComVisible(false)]
    public delegate void _HostPingWindowEvents_CompletedEventHandler([In] int nStatus, [In] int nTime);

    /// <summary>
    /// Both events deliver a BSTR name plus two IDispatch objects, which arrive as late-bound COM
    /// objects and need reflection or a cast to a known interface.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("041467A3-59EF-48AC-A0B0-A32316F66644"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ModuleInfrastructureEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void StreamSubscribed([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.IDispatch)] object pSubscriptionDispatch, [In, MarshalAs(UnmanagedType.IDispatch)] object pSubscriptionStreamDispatch);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StreamUnsubscribed([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.IDispatch)] object pSubscriptionDispatch, [In, MarshalAs(UnmanagedType.IDispatch)] object pSubscriptionStreamDispatch);
    }

    [ComVisible(false)]
    public delegate void _ModuleInfrastructureEvents_StreamSubscribedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.IDispatch)] object pSubscriptionDispatch, [In, MarshalAs(UnmanagedType.IDispatch)] object pSubscriptionStreamDispatch);

    [ComVisible(false)]
    public delegate void _ModuleInfrastructureEvents_StreamUnsubscribedEventHandler([In, MarshalAs(UnmanagedType.BStr)] string sName, [In, MarshalAs(UnmanagedType.IDispatch)] object pSubscriptionDispatch, [In, MarshalAs(UnmanagedType.IDispatch)] object pSubscriptionStreamDispatch);

    /// <summary>
    /// ContextAuthorized passes the context as IDispatch and the user name as a BSTR.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FOleAutomation), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("323FEFB7-7C13-41ED-9FF9-268C0EAB060E")]
    public interface _ModuleSecurityEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void ContextAuthorized([In, MarshalAs(UnmanagedType.IDispatch)] object pContextDispatch, [In, MarshalAs(UnmanagedType.BStr)] string sUsername);
    }

    [ComVisible(false)]
    public delegate void _ModuleSecurityEvents_ContextAuthorizedEventHandler([In, MarshalAs(UnmanagedType.IDispatch)] object pContextDispatch, [In, MarshalAs(UnmanagedType.BStr)] string sUsername);

    /// <summary>
    /// Same DispIds and signatures as _DetectorMotionEvents, but a different Guid, so a sink must
    /// connect to the correct interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FOleAutomation), Guid("EC25B6EF-C8CE-42D4-B6C1-7918687A8F12"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface _RecorderEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void AddedComponentLeap([In, MarshalAs(UnmanagedType.Interface)] DVRServer.IComponentLeap pComponentLeap);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void RemovedComponentLeap([In, MarshalAs(UnmanagedType.Interface)] DVRServer.IComponentLeap pComponentLeap);
    }
}
