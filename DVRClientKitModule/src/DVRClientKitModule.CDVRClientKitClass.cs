/*
 * Wraps the root COM object of the client kit and the enums that its calls use. Creating
 * CDVRClientKitClass yields a native object whose methods create, find and remove servers, decode
 * key samples, and build decoders, downsample filters and external archives. It can also turn
 * HRESULT codes into text. Its events are raised natively through the _DVRClientKitEvents source
 * interface and reach .NET handlers through the event members here. Every member is extern, so all
 * of the behaviour lives in the native component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DVRClientKitModule
{
    /// <summary>
    /// With ComImport and this GUID, new CDVRClientKitClass() creates the COM object.
    /// ClassInterfaceType.None leaves callers working through the implemented interfaces. The
    /// double-nul-terminated ComSourceInterfaces string names the single event source.
    /// </summary>
    [Guid("17D318EB-B5AB-4E5C-B4DF-A865D03D20AF"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DVRClientKitModule._DVRClientKitEvents\0\0"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CDVRClientKitClass : IDVRClientKit, CDVRClientKit, _DVRClientKitEvents_Event
    {
        // Methods
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICkServer CreateServer([In, MarshalAs(UnmanagedType.BStr)] string sCustomTitle);
        /// <summary>
        /// Takes an ICkServer, such as one returned by CreateServer or GetServerByIdentifier, and
        /// passes it as the interface pointer its runtime wrapper holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void RemoveServer([In, MarshalAs(UnmanagedType.Interface)] ICkServer pServer);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICkServer GetServerByIdentifier([In, MarshalAs(UnmanagedType.BStr)] string sIdentifier);
        /// <summary>
        /// The HRESULT arrives as a signed int, so failure codes with the high bit set are
        /// negative; for example E_FAIL, 0x80004005, is -2147467259. A COMException's HResult can
        /// be passed straight in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetExceptionDescription([In] int nhResult);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExceptionTest([In] int hResult);
        /// <summary>
        /// Returns a VARIANT as object, so the caller must check or cast its runtime type; the same
        /// holds for GetServers below.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object CreateServersFromFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        /// <summary>
        /// The results come back only through the out parameters: pvData receives a VARIANT and
        /// pnDataSize a size. vParameters goes in as a VARIANT, so passing null sends VT_EMPTY.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DecodeKeySampleToJpeg([In, MarshalAs(UnmanagedType.Interface)] ICkSample pSample, [In, MarshalAs(UnmanagedType.Struct)] object vParameters, [MarshalAs(UnmanagedType.Struct)] out object pvData, out uint pnDataSize);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetServers();
        /// <summary>
        /// Returns a bare IUnknown; casting it to a decoder interface makes the runtime call
        /// QueryInterface, and an interface the object lacks raises InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        public virtual extern object CreateDecoder();
        /// <summary>
        /// The screen is typed as IUnknown, so the compiler does not check what kind of COM object
        /// is supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICkDownsampleFilter CreateDownsampleFilterForCScreen([In, MarshalAs(UnmanagedType.IUnknown)] object pScreenUnknown, [In] int nWidth, [In] int nHeight);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICkExternalArchive CreateExternalArchive();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void OpenExternalArchive([In, MarshalAs(UnmanagedType.BStr)] string sPath);
        /// <summary>
        /// Each extern event adds or removes a handler through the _DVRClientKitEvents connection
        /// point, so += sets up a sink on the native object and -= removes it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnServerConnectingEventHandler OnServerConnecting;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnServerConnectedEventHandler OnServerConnected;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnServerDisconnectingEventHandler OnServerDisconnecting;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnServerDisconnectedEventHandler OnServerDisconnected;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnSampleEventHandler OnSample;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnMotionEventHandler OnMotion;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnNotificationEventHandler OnNotification;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnStoredStreamSampleEventHandler OnStoredStreamSample;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnMotionStartedEventHandler OnMotionStarted;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnMotionStoppedEventHandler OnMotionStopped;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnRecorderActivatedEventHandler OnRecorderActivated;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnRecorderDeactivatedEventHandler OnRecorderDeactivated;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnStoredStreamBufferingEventHandler OnStoredStreamBuffering;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnStoredStreamFinishedEventHandler OnStoredStreamFinished;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnStoredStreamErrorEventHandler OnStoredStreamError;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnStoredStreamSample2EventHandler OnStoredStreamSample2;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnMotion2EventHandler OnMotion2;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnExportProgressEventHandler OnExportProgress;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnExportCompletedEventHandler OnExportCompleted;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnAudioSampleEventHandler OnAudioSample;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnExternalEventsRequestedEventHandler OnExternalEventsRequested;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVRClientKitEvents_OnExternalArchiveOpenedEventHandler OnExternalArchiveOpened;
    }

    /// <summary>
    /// ALL is 3, the bitwise OR of LIVESTREAM 1 and MOTIONSTREAM 2, and NONE is 0; test a value
    /// with (v &amp; LIVESTREAM) != 0 rather than with equality.
    /// </summary>
    public enum DVRCLIENTKIT_MEDIADEVICE_STREAMTYPEFLAGS
    {
        DVRCLIENTKIT_MEDIADEVICE_STREAMTYPEFLAG_ALL = 3,
        DVRCLIENTKIT_MEDIADEVICE_STREAMTYPEFLAG_LIVESTREAM = 1,
        DVRCLIENTKIT_MEDIADEVICE_STREAMTYPEFLAG_MOTIONSTREAM = 2,
        DVRCLIENTKIT_MEDIADEVICE_STREAMTYPEFLAG_NONE = 0
    }

    /// <summary>
    /// NOTHING is -1, outside the 0 to 4 range of the other members; the integers cross to native
    /// code unchanged.
    /// </summary>
    public enum DVRCLIENTKIT_RECORDERTYPE
    {
        DVRCLIENTKIT_RECORDERTYPE_AUDIO = 2,
        DVRCLIENTKIT_RECORDERTYPE_EVENT = 3,
        DVRCLIENTKIT_RECORDERTYPE_MOTION = 1,
        DVRCLIENTKIT_RECORDERTYPE_NOTHING = -1,
        DVRCLIENTKIT_RECORDERTYPE_VIDEO = 0,
        DVRCLIENTKIT_RECORDERTYPE_VIDEO_META = 4
    }

    /// <summary>
    /// DISCONNECTEDPAUSE is 3, above CONNECTED 2, so a test such as state &lt; CONNECTED does not
    /// catch every state that is not connected.
    /// </summary>
    public enum DVRCLIENTKIT_SERVER_STATE
    {
        DVRCLIENTKIT_SERVER_STATE_CONNECTED = 2,
        DVRCLIENTKIT_SERVER_STATE_CONNECTING = 1,
        DVRCLIENTKIT_SERVER_STATE_DISCONNECTED = 0,
        DVRCLIENTKIT_SERVER_STATE_DISCONNECTEDPAUSE = 3
    }

    /// <summary>
    /// BEGINNING is 0, which default(DVRCLIENTKIT_STREAMPOSITION) yields, so an unset field means
    /// BEGINNING rather than UNSPECIFIED -1.
    /// </summary>
    public enum DVRCLIENTKIT_STREAMPOSITION
    {
        DVRCLIENTKIT_STREAMPOSITION_BEGINNING = 0,
        DVRCLIENTKIT_STREAMPOSITION_END = 1,
        DVRCLIENTKIT_STREAMPOSITION_UNSPECIFIED = -1
    }

    /// <summary>
    /// Values 0 to 3 match the same-named RECORDERTYPE members, but this enum has no member for
    /// VIDEO_META 4 and calls -1 UNSPECIFIED.
    /// </summary>
    public enum DVRCLIENTKIT_STREAMTYPE
    {
        DVRCLIENTKIT_STREAMTYPE_AUDIO = 2,
        DVRCLIENTKIT_STREAMTYPE_EVENT = 3,
        DVRCLIENTKIT_STREAMTYPE_MOTION = 1,
        DVRCLIENTKIT_STREAMTYPE_UNSPECIFIED = -1,
        DVRCLIENTKIT_STREAMTYPE_VIDEO = 0
    }
}
