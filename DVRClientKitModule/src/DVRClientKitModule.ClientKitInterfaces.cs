namespace DVRClientKitModule
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using DVRCodecs;

    /// <summary>
    /// This interface represents exporting parameters for subtitles.
    /// </summary>
    [Guid("216C774A-FB6F-4E6D-9809-A11EB5907685")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface ICkStoredStreamExportSubtitles
    {
        /// <summary>
        /// Free-from template of subtitles format (see Format tags for details).
        /// </summary>
        [DispId(1)]
        string TextFormat
        {
            // The getter hands back a BSTR that the marshaler turns into a managed string and
            // frees. The string may be empty but is not a null reference after marshaling.
            [return : MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            // The setter marshals the managed string to a fresh BSTR for the call only. A null
            // string goes across as a null BSTR, and the native side decides whether that means
            // empty.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Currently used position of subtitles on the video frame.
        /// </summary>
        [DispId(2)]
        CKSUBTITLEPOSITION Position
        {
            // Runtime-implemented accessor: its body comes from COM interop, so the attributes and
            // the DispId are the whole contract. Keep the DispId shared with the setter so that
            // both refer to the same dispatch property.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2)]
            get;
            // The enum goes across by value as its underlying integer. A value outside the defined
            // members is not rejected on the managed side.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2)]
            [param: In]
            set;
        }

        /// <summary>
        /// Currently used background color in 0xAARRGGBB format.
        /// </summary>
        [DispId(3)]
        uint BackgroundColor
        {
            // Colors are 0xAARRGGBB. For example, 0x80000000 is half-transparent black, with alpha
            // 0x80 = 128 out of 255. An alpha of zero gives a fully transparent background.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3)]
            get;
            // The full 32 bits are passed unchanged, so the alpha must be in the high byte.
            // Writing only 0xRRGGBB leaves alpha at zero.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(3)]
            [param: In]
            set;
        }

        /// <summary>
        /// Currently used foreground (text) color in 0xAARRGGBB format.
        /// </summary>
        [DispId(4)]
        uint ForegroundColor
        {
            // Same 0xAARRGGBB layout as BackgroundColor. Opaque white is 0xFFFFFFFF.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(4)]
            get;
            // Uses the same byte order as the other color setters, so a value packed for one can
            // be reused for another.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(4)]
            [param: In]
            set;
        }

        /// <summary>
        /// Currently used shadow (around text) color in 0xAARRGGBB format.
        /// </summary>
        [DispId(5)]
        uint ShadowColor
        {
            // Same 0xAARRGGBB layout. An alpha of zero makes the shadow invisible while leaving
            // the text unchanged.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(5)]
            get;
            // The value is passed through as is, so no range check is made here.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(5)]
            [param: In]
            set;
        }

        /// <summary>
        /// Currently used font family (i.e. "Arial").
        /// </summary>
        [DispId(6)]
        string FontFamily
        {
            // Returns a BSTR marshaled into a managed string, with the same ownership as
            // TextFormat.
            [return : MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(6)]
            get;
            // The family name goes across as a BSTR. Whether a family that is not installed is
            // accepted depends on the native side.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Currently used font size (in pixels for 1920x1080 resolution, or - if you scale to lower resolutions - keep in mind that it will be scaled too).
        /// </summary>
        [DispId(7)]
        uint FontSize
        {
            // The size is relative to 1920x1080. At an export height of 540, a size of 40 would
            // render at about 20 pixels.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(7)]
            get;
            // Unsigned, so the managed side cannot send a negative size. A zero value is still
            // allowed through.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(7)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// Exporting WMV paramters.
    /// </summary>
    [Guid("1861DF0A-E779-4535-A3D1-16917B7FD9E1")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface ICkStoredStreamExportWmv
    {
        /// <summary>
        /// Currently configured WMV video bitrate.
        /// </summary>
        [DispId(1)]
        uint BitRate
        {
            // Unsigned 32-bit bitrate, so the upper limit is 4294967295.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            get;
            // The value goes across unchecked. Any limit is enforced natively and surfaces as a
            // COM exception.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(1)]
            [param: In]
            set;
        }

        /// <summary>
        /// Currently configured WMV video frame rate.
        /// </summary>
        [DispId(2)]
        double FrameRate
        {
            // The rate is a double so fractional rates survive, for example 29.97.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2)]
            get;
            // Zero, negative or NaN values are not filtered here.
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [DispId(2)]
            [param: In]
            set;
        }
    }

    /// <summary>
    /// This interface represents something which can seek and iterate over a stored stream.
    /// </summary>
    /// <remarks>
    /// Keep in mind that this interface may have own (internal) state, so you should not call it from multiple threads!
    /// Always create separate instances ("controllers") if you want to work with multiple threads simultaneously.
    ///
    /// You should create instance of this interface via ICkStoredStream::CreateInternalController() or ICkStoredStream::CreateInternalControllerEx().
    /// </remarks>
    [Guid("C403664A-1173-427C-876D-86F7BEC42A75")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICkStoredStreamInternalController
    {
        /// <summary>
        /// Seek to a key frame close to the given time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void SeekTime([In] DateTime fTime);

        /// <summary>
        /// Seek to the beginning of the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void SeekFirst();

        /// <summary>
        /// Seek to the end of the stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void SeekLast();

        /// <summary>
        /// Step forward (to the next sample in the stream).
        /// </summary>
        /// <remarks>
        /// You must call SeekXyz() function first in order to do step to next/prev sample.
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        bool SeekNext();

        /// <summary>
        /// Step backward (to the previous sample in the stream).
        /// </summary>
        /// <remarks>
        /// You must call SeekXyz() function first in order to do step to next/prev sample.
        /// </remarks>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SeekPrev();

        /// <summary>
        /// Returns currently seeked time, flags and one pair of format and data vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void GetSampleData(out DateTime pfTime, out int pnFlags, [MarshalAs(UnmanagedType.Struct)] out object pvFormat, [MarshalAs(UnmanagedType.Struct)] out object pvData);

        /// <summary>
        /// Returns currently seeked compressed sample.
        /// </summary>
        /// <remarks>
        /// Please note that you must release returned sample after you have done with it.
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void GetSample([In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown);

        /// <summary>
        /// Returns currently seeked time and flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void GetSampleTimeAndFlags(out DateTime pfTime, out int pnFlags);
    }

    /// <summary>
    /// Tool for stitching multiple video files (Stored Streams) into a single continuos video file.
    /// </summary>
    [Guid("07E9B467-B26E-4A83-8DBE-DAF689F13534")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface ICkStoredStreamStitcher
    {
        /// <summary>
        /// Starts stitching video over the given time span.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] ICkStoredStream pStoredStream, [In] DateTime fStartTime, [In] DateTime fStopTime, [In, MarshalAs(UnmanagedType.BStr)] string sPath, [In] CKDESKEWMODE nDeskewMode, [In] double fDeskewAngle, [In] uint nTop, [In] uint nBottom);

        /// <summary>
        /// Aborts current stitching process.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void Abort();
    }

    /// <summary>
    /// ICkStoredStreamStitcher stitching events.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("260BBE3A-E7DA-44FB-A3AB-E332825630DC")]
    [ComImport]
    public interface ICkStoredStreamStitcherEvents
    {
        /// <summary>
        /// Fired when stitching completes (containing final stitching result).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void Finished([In, MarshalAs(UnmanagedType.Interface)] CCkStoredStreamStitcher pStitcher, [In, MarshalAs(UnmanagedType.Error)] int nResult);
    }

    /// <summary>
    /// Fired when stitching completes (containing final stitching result).
    /// </summary>
    [ComVisible(false)]
    public delegate void ICkStoredStreamStitcherEvents_FinishedEventHandler(
      [In, MarshalAs(UnmanagedType.Interface)] CCkStoredStreamStitcher pStitcher,
      [In, MarshalAs(UnmanagedType.Error)] int nResult);

    /// <summary>
    /// Dual interface: the Guid and each DispId must match the type library, so neither IDispatch
    /// callers nor vtable callers lose their binding. Decode and Encode take the output sample as
    /// an IUnknown argument and return nothing, so the caller must create that sample first.
    /// </summary>
    [Guid("DDE9307B-98C1-4433-A624-1055675B020B")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICkVideoDecoder
    {
        /// <summary>
        /// Decodes one sample into another desired format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void Decode([In] CKMEDIATYPE OutputMediaType, [In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [In, MarshalAs(UnmanagedType.IUnknown)] object pDecodedSampleUnknown);

        /// <summary>
        /// Encodes one sample into a new format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Encode([In] CKMEDIATYPE OutputMediaType, [In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [In, MarshalAs(UnmanagedType.IUnknown)] object pEncodedSampleUnknown);
    }

    /// <summary>
    /// This is custom interface for IClientKitDecoder's Decode2() function.
    /// </summary>
    [Guid("B8BF4337-5328-4302-82BD-580A35BFA08F")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IClientKitDecoder
    {
        /// <summary>
        /// Decodes the given compressed sample.
        /// </summary>
        /// <remarks>
        /// If you want to decode MP4 video (H.264) then strongly recommend using this function (pSampleUnknown=CkSample) instead of IClientKitDecoder::Decode2().
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void Decode([In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [MarshalAs(UnmanagedType.Struct)] out object pvDecodedData, out int pnDecodedWidth, out int pnDecodedHeight);

        /// <summary>
        /// Decodes the given raw storage sample.
        /// </summary>
        /// <remarks>
        /// If you want to decode MP4 video (H.264) then use IClientKitDecoder::Decode() instead of this function, it performs much better.
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void Decode2([In] uint nFlags, [In, MarshalAs(UnmanagedType.Struct)] object vFormat, [In, MarshalAs(UnmanagedType.Struct)] object vData, [MarshalAs(UnmanagedType.Struct)] out object pvDecodedData, out int pnDecodedWidth, out int pnDecodedHeight);
    }

    /// <summary>
    /// Client Kit Decoder.
    /// </summary>
    [Guid("7CF47043-A0A9-4EA5-BFA6-6824BFA3A944")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IClientKitDecoder2
    {
        #region methods

        /// <summary>
        /// Creates a decoded sample factory object (see DVRCodecs.IDecodedSampleFactory).
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CDecodedSampleFactory CreateDecodedSampleFactory();

        /// <summary>
        /// Decodes the given compressed sample.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Decode([In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [In] DVRCLIENTKIT_DECODER_OUTPUTTYPE OutputType, [In, MarshalAs(UnmanagedType.Interface)] IDecodedSample pDecodedSample);

        /// <summary>
        /// Encodes the given decoded sample into another format specified by output type.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Encode([In, MarshalAs(UnmanagedType.Interface)] IDecodedSample pDecodedSampleIn, [In] DVRCLIENTKIT_DECODER_OUTPUTTYPE OutputType, [In, MarshalAs(UnmanagedType.Interface)] IDecodedSample pDecodedSampleOut);

        /// <summary>
        /// Encodes the given decoded sample into JPEG format. Just a helper function to save us from work when converting decoded samples into JPEG in PlugIns.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void EncodeToJpeg([In, MarshalAs(UnmanagedType.Interface)] IDecodedSample pDecodedSampleIn, [In] int nQuality, [In, MarshalAs(UnmanagedType.Interface)] IDecodedSample pDecodedSampleOut);

        #endregion
    }

    /// <summary>
    /// Client Kit Interface.
    /// </summary>
    [Guid("02B4DDBB-279D-42A2-B151-CB1C441787D0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDVRClientKit
    {
        #region methods

        /// <summary>
        /// Creates new server instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICkServer CreateServer([In, MarshalAs(UnmanagedType.BStr)] string sCustomTitle);

        /// <summary>
        /// Removes previously created 
        /// server instance.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RemoveServer([In, MarshalAs(UnmanagedType.Interface)] ICkServer pServer);

        /// <summary>
        /// Returns a previously created or 
        /// opened/imported server instance by unique identifier.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICkServer GetServerByIdentifier([In, MarshalAs(UnmanagedType.BStr)] string sIdentifier);

        /// <summary>
        /// Returns textual description of the given HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExceptionDescription([In] int nhResult);

        /// <summary>
        /// Throws exception with specified error code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void ExceptionTest([In] int hResult);

        /// <summary>
        /// Creates list of saved configurations (servers, stored streams and render windows) from the given file. For configuration file syntax see Configuration files.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object CreateServersFromFile([In, MarshalAs(UnmanagedType.BStr)] string sFileName);

        /// <summary>
        /// Decodes and encodes the key-sample (inside pSample), to a JPEG format. The resulting JPEG data is returned in pvData and its size in pnDataSize. Use free to release the memory.
        /// </summary>
        /// <remarks>
        /// No need to specify nWidth and nHeight in vParameters (it will be initialized to the key-sample resolution automatically).
        /// </remarks>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void DecodeKeySampleToJpeg([In, MarshalAs(UnmanagedType.Interface)] ICkSample pSample, [In, MarshalAs(UnmanagedType.Struct)] object vParameters, [MarshalAs(UnmanagedType.Struct)] out object pvData, out uint pnDataSize);

        /// <summary>
        /// List of servers. This is a safearray with maximum length of 128 (see MAXIMUM_WAIT_OBJECTS constant in Windows for explanation).
        /// </summary>
        /// <remarks>
        /// Underlying CComSafeArray&lt;IUnknown*&gt; object.
        /// </remarks>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetServers();

        /// <summary>
        /// Creates a Client Kit compressed sample decoder instance (see IClientKitDecoder for its interface).
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        object CreateDecoder();

        /// <summary>
        /// Creates a downsample filter for a specified CScreen (render window). You can use Decode() member or DecodeEx() on the created object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICkDownsampleFilter CreateDownsampleFilterForCScreen([In, MarshalAs(UnmanagedType.IUnknown)] object pScreenUnknown, [In] int nWidth, [In] int nHeight);

        /// <summary>
        /// Creates external archive.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICkExternalArchive CreateExternalArchive();

        /// <summary>
        /// Opens previously created external archive (see CreateExternalArchive() and ICkExternalArchive::Create()).
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OpenExternalArchive([In, MarshalAs(UnmanagedType.BStr)] string sPath);

        #endregion
    }
}
