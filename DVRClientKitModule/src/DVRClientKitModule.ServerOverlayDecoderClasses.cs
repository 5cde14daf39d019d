/*
 * Declares the COM types for archive stream groups, servers, screen overlays and the decoder. A
 * stream group exposes a title and creates stored streams. A server connects, disconnects and
 * raises IServerEvents events. An overlay takes a screen object, can be terminated, and raises
 * OnPaintOverlay. The decoder turns samples into decoded or encoded images, either returning the
 * data in VARIANTs or writing it into sample objects that the caller supplies.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DVRClientKitModule
{
    [Guid("755941AF-3751-48E9-95CF-CF5CE4E7466E"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface ICkArchiveStreamGroup
    {
        [DispId(1)]
        string Title
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICkStoredStream CreateStoredStream();
    }

    /// <summary>
    /// Connect and Disconnect take no arguments and return nothing, so apart from a COMException on
    /// failure, the state changes can be seen only through the events below.
    /// </summary>
    [Guid("63A6C58F-A48A-429D-919A-FF66361CFD03"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DVRClientKitModule.IServerEvents\0\0"), ComImport]
    public class CServerClass : IServer, CServer, IServerEvents_Event
    {
        // Methods
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void Disconnect();
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IServerEvents_OnConnectingEventHandler OnConnecting;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IServerEvents_OnConnectedEventHandler OnConnected;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IServerEvents_OnDisconnectingEventHandler OnDisconnecting;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IServerEvents_OnDisconnectedEventHandler OnDisconnected;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IServerEvents_OnTitleChangedEventHandler OnTitleChanged;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IServerEvents_OnLiveStreamsAndGroupsFetchedEventHandler OnLiveStreamsAndGroupsFetched;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event IServerEvents_OnArchiveStreamsAndGroupsFetchedEventHandler OnArchiveStreamsAndGroupsFetched;
    }

    /// <summary>
    /// ComImport with this GUID lets new CScreenOverlayClass() create the object. Initialize takes
    /// the screen as IUnknown, and OnPaintOverlay reaches handlers through the _ScreenOverlayEvents
    /// connection point.
    /// </summary>
    [Guid("2837CB85-0A3D-47BC-A101-FE4507E997CA"), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DVRClientKitModule._ScreenOverlayEvents\0\0")]
    public class CScreenOverlayClass : IScreenOverlay, CScreenOverlay, _ScreenOverlayEvents_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void Initialize([In, MarshalAs(UnmanagedType.IUnknown)] object pScreenUnknown);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Terminate();
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _ScreenOverlayEvents_OnPaintOverlayEventHandler OnPaintOverlay;
    }

    /// <summary>
    /// Offers two Decode overloads. One returns the decoded data in a VARIANT along with its width
    /// and height. The other writes into a DVRCodecs.IDecodedSample that the caller supplies.
    /// </summary>
    [Guid("C453A92A-5065-40C4-975A-F18130A0EC8E"), ClassInterface(ClassInterfaceType.None), ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CClientKitDecoderClass : IClientKitDecoder, CClientKitDecoder, IClientKitDecoder2
    {
        // Methods
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decode([In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [MarshalAs(UnmanagedType.Struct)] out object pvDecodedData, out int pnDecodedWidth, out int pnDecodedHeight);
        /// <summary>
        /// Takes the format and data as VARIANTs instead of a sample object and passes nFlags
        /// through as given; its outputs match those of Decode.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decode2([In] uint nFlags, [In, MarshalAs(UnmanagedType.Struct)] object vFormat, [In, MarshalAs(UnmanagedType.Struct)] object vData, [MarshalAs(UnmanagedType.Struct)] out object pvDecodedData, out int pnDecodedWidth, out int pnDecodedHeight);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DVRCodecs.CDecodedSampleFactory CreateDecodedSampleFactory();
        /// <summary>
        /// The results land in pDecodedSample, which the caller must create beforehand; OutputType
        /// is a DVRCLIENTKIT_DECODER_OUTPUTTYPE, not a CKMEDIATYPE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decode([In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [In] DVRCLIENTKIT_DECODER_OUTPUTTYPE OutputType, [In, MarshalAs(UnmanagedType.Interface)] DVRCodecs.IDecodedSample pDecodedSample);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Encode([In, MarshalAs(UnmanagedType.Interface)] DVRCodecs.IDecodedSample pDecodedSampleIn, [In] DVRCLIENTKIT_DECODER_OUTPUTTYPE OutputType, [In, MarshalAs(UnmanagedType.Interface)] DVRCodecs.IDecodedSample pDecodedSampleOut);
        /// <summary>
        /// nQuality is a plain int passed through without checks here, and the input and output are
        /// separate sample objects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void EncodeToJpeg([In, MarshalAs(UnmanagedType.Interface)] DVRCodecs.IDecodedSample pDecodedSampleIn, [In] int nQuality, [In, MarshalAs(UnmanagedType.Interface)] DVRCodecs.IDecodedSample pDecodedSampleOut);
    }

    /// <summary>
    /// These values differ from the same-named CKMEDIATYPE members: RGB24 is 1 here but 4 there,
    /// YUY2 is 3 against 1, JPEG is 4 against 5, and GRAYSCALE is 0 against 3. Only YV12 is 2 in
    /// both, so casting one enum to the other by number picks the wrong format.
    /// </summary>
    public enum DVRCLIENTKIT_DECODER_OUTPUTTYPE
    {
        DVRCLIENTKIT_DECODER_OUTPUTTYPE_GRAYSCALE = 0,
        DVRCLIENTKIT_DECODER_OUTPUTTYPE_JPEG = 4,
        DVRCLIENTKIT_DECODER_OUTPUTTYPE_RGB24 = 1,
        DVRCLIENTKIT_DECODER_OUTPUTTYPE_YUY2 = 3,
        DVRCLIENTKIT_DECODER_OUTPUTTYPE_YV12 = 2
    }
}
