/*
 * Wraps a native collection of layouts. It can be walked with foreach, and Add and Remove change
 * it by name, with Add returning a CLayout. Four events come from the ILayoutsEvents connection
 * point.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DVRClientKitModule
{
    /// <summary>
    /// Implementing IEnumerable lets foreach walk the collection through GetEnumerator. Its DispId
    /// -4 is the COM new-enumerator slot, and its custom marshaler turns the native IEnumVARIANT
    /// into a .NET IEnumerator.
    /// </summary>
    [ComSourceInterfaces("DVRClientKitModule.ILayoutsEvents\0\0"), Guid("FD8021F3-13D1-4D8B-8666-179A9EB6284C"), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class CLayoutsClass : ILayouts, CLayouts, ILayoutsEvents_Event, IEnumerable
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CLayout Add([In, MarshalAs(UnmanagedType.BStr)] string sName);
        /// <summary>
        /// Takes the same kind of name string that Add takes, not a CLayout object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ILayoutsEvents_OnChangedEventHandler OnChanged;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ILayoutsEvents_OnSavingEventHandler OnSaving;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ILayoutsEvents_OnActivatingEventHandler OnActivating;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ILayoutsEvents_OnElementChangedEventHandler OnElementChanged;
    }
}
