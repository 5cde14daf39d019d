/*
 * Declares a dispatch-only COM interface with three parameterless notifications. IDispatch callers
 * invoke members by their DispId (1 to 3), not by their order in the declaration.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DVRServerTools {
    [ComImport]
    [GuidAttribute("069D0E0A-1E2E-486A-853F-A1F04169A765")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(((System.Int16)(4096)))]
    public interface _RecorderLeapEvents {
        /// <summary>
        /// PreserveSig keeps the native HRESULT from being turned into a managed exception, and
        /// InternalCall leaves the body to the runtime's COM stub.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        void Activated();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        void Deactivated();

        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        void SampleSourceChanged();
    }
}
