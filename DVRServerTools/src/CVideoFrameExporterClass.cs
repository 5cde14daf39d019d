/*
 * Declares a managed proxy for a creatable COM exporter class and forwards every extern call to
 * the COM object registered under its Guid. Most arguments and results cross as VARIANTs in object
 * parameters. Created profiles come back as IVideoFrameExporterProfile pointers, the interface the
 * file and FTP profile classes implement.
 */
namespace DVRServerTools
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("228EE930-7ABA-4CB1-87F6-278074995CD3"), ClassInterface((short) 0), TypeLibType((short) 2)]
    public class CVideoFrameExporterClass : IComponent, CVideoFrameExporter, IComponentDynamicLeaps, IVideoFrameExporter, IVideoFrameExporterProfiles
    {
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetLeaps([In, MarshalAs(UnmanagedType.Struct)] object vNames);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object AddLeaps([In] int nCount);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveLeaps([In, MarshalAs(UnmanagedType.Struct)] object vNames);
        /// <summary>
        /// The custom marshaler wraps the COM IEnumVARIANT as an IEnumerator, so foreach works on
        /// this object. TypeLibFunc 1 is FRestricted, which hides the method from scripting
        /// clients.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 1)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// vProfile goes as a VARIANT, and the new profile returns as a COM interface pointer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern IVideoFrameExporterProfile Create([In, MarshalAs(UnmanagedType.Struct)] object vProfile);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete([In, MarshalAs(UnmanagedType.Struct)] object vProfile);
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object GetAllItems();
    }
}
