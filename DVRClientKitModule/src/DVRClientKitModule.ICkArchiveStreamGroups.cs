/*
 * Declares a dual COM interface for a collection of archive stream groups that can be indexed,
 * counted and walked with foreach.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DVRClientKitModule
{
    [Guid("AD4AD83E-F395-4ED6-AA77-6632CD15B094"), ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICkArchiveStreamGroups : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes the indexer the default member; Count gives the size, but this
        /// declaration does not fix whether indexes start at 0 or 1.
        /// </summary>
        [DispId(0)]
        ICkArchiveStreamGroup this[[In] int Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            get;
        }
        /// <summary>
        /// new hides IEnumerable.GetEnumerator, so this declaration, with DispId -4 and the
        /// enumerator marshaler, is the one bound to the COM interface.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }
}
