/*
 * Declares the COM interfaces for audio. One decodes a sample into a chosen output media type. One
 * sets a sample's format. One sends audio either as sample objects or as raw bytes, and has start
 * and stop calls. Every method returns void, so any output can only reach the caller through the
 * COM objects passed in.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DVRClientKitModule
{
    [Guid("E690C6CB-0F03-4952-BA92-80C6AB00E135"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual), ComImport]
    public interface ICkAudioDecoder
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void Decode([In] CKMEDIATYPE OutputMediaType, [In, MarshalAs(UnmanagedType.IUnknown)] object pSampleUnknown, [In, MarshalAs(UnmanagedType.IUnknown)] object pDecodedSampleUnknown);
    }

    /// <summary>
    /// Declared IUnknown-only, so it has no DispIds and is reached purely through the vtable, where
    /// the order of declarations fixes each method's slot.
    /// </summary>
    [Guid("00E1E815-2626-495F-9AF9-52D995ACE0C9"), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICkAudioSample
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In] CKMEDIATYPE nMediaType, [In] ushort nChannels, [In] uint nRate, [In] ushort nBitsPerSample);
    }

    [Guid("110CB53D-7F74-4D56-84C9-8955999EFDC8"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICkAudioTransmitter
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void StartTransmission([In] uint nTimeToHold, [In] uint nSamplePoolSize);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void StopTransmission();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void PushSample([In, MarshalAs(UnmanagedType.Interface)] ICkSample pClientKitSample);
        /// <summary>
        /// A ref byte passes the address of one byte, so callers hand in ref buffer[0] and
        /// nDataSize gives the native side the byte count that follows it; DateTime crosses as an
        /// OLE Automation date.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void PushData([In] ref byte pData, [In] uint nDataSize, [In] DateTime fTime);
    }
}
