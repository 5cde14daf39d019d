/*
 * Declares a COM-imported class whose methods have no managed bodies: constructing it has the
 * runtime create the native object registered under the class GUID, and each call is forwarded to
 * that object through interop. No state or logic lives on the managed side, so behaviour, call
 * order and any shared state are set by the native component. Strings cross as BSTRs, object
 * values as VARIANTs, and interfaces as COM pointers wrapped in runtime callable wrappers.
 */
namespace DVRServerTools
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// One leap of the exporter. It is a sample target, an identifiable external component, and it
    /// is aware of thread context.
    /// </summary>
    [Guid("7E9CB86C-7170-43BE-8A0B-57D4B88479A1"), TypeLibType((short) 2), ComImport, ClassInterface((short) 0)]
    public class CVideoFrameExporterLeapClass : DVRServer.IComponentLeap, CVideoFrameExporterLeap, IIdentifier, IExternalComponent, IComponentLeapNotifyTitle, ISampleTarget, IVideoFrameExporterLeap, ITimeLapseVideoFrameExporter, IEventFilteredVideoFrameExporter, DVRServer.IThreadContextAware, ISpecifyClassifiedPropertyPages
    {
        /// <summary>
        /// DispId 8 is the IDispatch member id that late-bound callers use. The page data returns
        /// as a VARIANT and is unpacked into a boxed managed object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void GetClassifiedPropertyPages([In] PROPERTYPAGECLASS Class, [MarshalAs(UnmanagedType.Struct)] out object pvPageData);
        /// <summary>
        /// All three names come back as BSTRs, which the marshaller converts to managed strings and
        /// then frees.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void GetNames([MarshalAs(UnmanagedType.BStr)] out string psComponentLeapNameShort, [MarshalAs(UnmanagedType.BStr)] out string psComponentName, [MarshalAs(UnmanagedType.BStr)] out string psComponentLeapNameLong);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper.
        /// Marshal.ReleaseComObject can release it before garbage collection does.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern IReverseAudioSession CreateReverseAudioSession();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetExternalComponentManager([In, MarshalAs(UnmanagedType.Interface)] IExternalComponentManager pExternalComponentManager);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UnregisterExternalComponent();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetIdentifier();
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetTitle();
        /// <summary>
        /// The value returns as a VARIANT, so its managed type depends on the variant type the
        /// native side holds for bsPath.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetDataValue([In, MarshalAs(UnmanagedType.BStr)] string bsPath);
        /// <summary>
        /// vData is converted to a VARIANT before the call, so only values that COM interop can
        /// express as a VARIANT can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDataValue([In, MarshalAs(UnmanagedType.BStr)] string bsPath, [In, MarshalAs(UnmanagedType.Struct)] object vData);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void NotifyTitle([In, MarshalAs(UnmanagedType.BStr)] string sTitle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetConnected([MarshalAs(UnmanagedType.Interface)] out ISampleSource ppSource);
        /// <summary>
        /// bQuery is an int, not a bool, so it is sent to the native side exactly as the caller
        /// gives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In, MarshalAs(UnmanagedType.Interface)] ISampleSource pSource, [In] int bQuery);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        /// <summary>
        /// pInterfaceIdentifier is passed by ref, so the GUID reaches the native side as a pointer,
        /// as COM IID parameters do. The result is typed as IDispatch and can be cast to the
        /// requested interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object SetInterfaceThreadContext([In, MarshalAs(UnmanagedType.Interface)] DVRServer.CContext pContext, [In] ref Guid pInterfaceIdentifier);
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object CopyInterfaceThreadContext([In, MarshalAs(UnmanagedType.IDispatch)] object pSourceThreadContextAwareObject, [In] ref Guid pInterfaceIdentifier);
        /// <summary>
        /// Both outputs are written by the native side, and pvData arrives as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetInterfaceHandler(out Guid pClass, [MarshalAs(UnmanagedType.Struct)] out object pvData);
        /// <summary>
        /// The native side fills the page count and page class for the given Class value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SpecifyClassifiedPropertyPages([In] PROPERTYPAGECLASS Class, out uint pnPageCount, out Guid pPageClasses);
    }
}
