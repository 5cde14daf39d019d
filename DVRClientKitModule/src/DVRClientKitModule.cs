/*
 * Declares the enums for media types, deskew, export, external events, motion sources, sample
 * injection, server verbs, subtitles and PTZ control, plus the COM classes for a layout, a layout
 * tour and the collection of tours. The tour collection can be walked with foreach, grows and
 * shrinks by name, and raises change and activation events. Each tour can be activated or
 * deactivated, and each layout can be saved or activated. Enum values cross to COM as plain
 * integers, so renumbering them changes what the native side receives.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace DVRClientKitModule
{
    public enum CKDESKEWMODE
    {
        CKDESKEWMODE_NONE = 0,
        CKDESKEWMODE_POST_STITCH = 2,
        CKDESKEWMODE_PRE_STITCH_LOSSY = 1
    }

    public enum CKEXPORTTYPE
    {
        CKEXPORTTYPE_AVI = 1,
        CKEXPORTTYPE_WMV = 3
    }

    public enum CKEXTERNALEVENTFILTERTYPE
    {
        CKEXTERNALEVENTFILTERTYPE_STRING = 0
    }

    public enum CKEXTERNALEVENTFLAGS
    {
        CKEXTERNALEVENTFLAGS_CLEAR_TARGET_EVENTS = 1,
        CKEXTERNALEVENTFLAGS_NONE = 0
    }

    /// <summary>
    /// UNSUPPORTED -1 and UNKNOWN -2 lie outside the 0 to 13 range of the other members. EMPTY is
    /// 0, the value default(CKMEDIATYPE) yields, so an unset field reads as EMPTY.
    /// </summary>
    public enum CKMEDIATYPE
    {
        CKMEDIATYPE_EMPTY = 0,
        CKMEDIATYPE_GRAYSCALE = 3,
        CKMEDIATYPE_H264 = 7,
        CKMEDIATYPE_JPEG = 5,
        CKMEDIATYPE_MPEG2 = 8,
        CKMEDIATYPE_MPEG4 = 6,
        CKMEDIATYPE_MXPEG = 9,
        CKMEDIATYPE_PCM = 10,
        CKMEDIATYPE_PCMA = 12,
        CKMEDIATYPE_PCMU = 11,
        CKMEDIATYPE_RGB24 = 4,
        CKMEDIATYPE_RGB32 = 13,
        CKMEDIATYPE_UNKNOWN = -2,
        CKMEDIATYPE_UNSUPPORTED = -1,
        CKMEDIATYPE_YUY2 = 1,
        CKMEDIATYPE_YV12 = 2
    }

    /// <summary>
    /// DEFAULT is 0, so a value that was never set selects it.
    /// </summary>
    public enum CKMOTIONSOURCE
    {
        CKMOTIONSOURCE_DEFAULT = 0,
        CKMOTIONSOURCE_NATIVEPRIORITY = 3,
        CKMOTIONSOURCE_UPSTREAMONLY = 2,
        CKMOTIONSOURCE_UPSTREAMPRIORITY = 1
    }

    public enum CKSAMPLEINJECTMODE
    {
        CKSAMPLEINJECTMODE_LOCAL = 1,
        CKSAMPLEINJECTMODE_REMOTE = 2
    }

    public enum CKSERVERVERB
    {
        CKSERVERVERB_ADMINISTER = 0,
        CKSERVERVERB_ARCHIVE = 3,
        CKSERVERVERB_CONNECTBROADCAST = 4,
        CKSERVERVERB_LIVE = 1,
        CKSERVERVERB_NAVIGATE = 2
    }

    /// <summary>
    /// These members lack the type prefix the other enums use. TOPLEFT to BOTTOMRIGHT take 0 to 3,
    /// and TOP and BOTTOM take 4 and 5.
    /// </summary>
    public enum CKSUBTITLEPOSITION
    {
        POSITION_BOTTOM = 5,
        POSITION_BOTTOMLEFT = 2,
        POSITION_BOTTOMRIGHT = 3,
        POSITION_TOP = 4,
        POSITION_TOPLEFT = 0,
        POSITION_TOPRIGHT = 1
    }

    /// <summary>
    /// Starts at 1, with NONE 1 and HARD 2, so default(CKSUBTITLETYPE) is 0, a value that names no
    /// member.
    /// </summary>
    public enum CKSUBTITLETYPE
    {
        CKSUBTITLETYPE_HARD = 2,
        CKSUBTITLETYPE_NONE = 1
    }

    /// <summary>
    /// Commands are plain values from 0 to 15, not bits; unlike CK_PTZCONTROLCAPABILITYFLAGS, they
    /// cannot be combined with |.
    /// </summary>
    public enum CK_PTZCOMMAND
    {
        CK_PTZCOMMAND_DOWN = 1,
        CK_PTZCOMMAND_DOWNLEFT = 6,
        CK_PTZCOMMAND_DOWNRIGHT = 7,
        CK_PTZCOMMAND_FOCUSAUTO = 12,
        CK_PTZCOMMAND_FOCUSIN = 10,
        CK_PTZCOMMAND_FOCUSOUT = 11,
        CK_PTZCOMMAND_IRISAUTO = 15,
        CK_PTZCOMMAND_IRISIN = 13,
        CK_PTZCOMMAND_IRISOUT = 14,
        CK_PTZCOMMAND_LEFT = 2,
        CK_PTZCOMMAND_RIGHT = 3,
        CK_PTZCOMMAND_UP = 0,
        CK_PTZCOMMAND_UPLEFT = 4,
        CK_PTZCOMMAND_UPRIGHT = 5,
        CK_PTZCOMMAND_ZOOMIN = 8,
        CK_PTZCOMMAND_ZOOMOUT = 9
    }

    /// <summary>
    /// Each member is a single bit, so capabilities combine with |; for example, PAN | TILT | ZOOM
    /// is 0x13. PANTILT is its own bit, 4, not PAN | TILT, which is 3, so test each flag with
    /// &amp;.
    /// </summary>
    public enum CK_PTZCONTROLCAPABILITYFLAGS
    {
        CK_PTZCONTROLCAPABILITYFLAGS_ACTIVATEPRESET = 0x200,
        CK_PTZCONTROLCAPABILITYFLAGS_FOCUS = 0x20,
        CK_PTZCONTROLCAPABILITYFLAGS_FOCUSAUTO = 0x40,
        CK_PTZCONTROLCAPABILITYFLAGS_IRIS = 0x80,
        CK_PTZCONTROLCAPABILITYFLAGS_IRISAUTO = 0x100,
        CK_PTZCONTROLCAPABILITYFLAGS_NONE = 0,
        CK_PTZCONTROLCAPABILITYFLAGS_PAN = 1,
        CK_PTZCONTROLCAPABILITYFLAGS_PANTILT = 4,
        CK_PTZCONTROLCAPABILITYFLAGS_RESET = 8,
        CK_PTZCONTROLCAPABILITYFLAGS_TILT = 2,
        CK_PTZCONTROLCAPABILITYFLAGS_ZOOM = 0x10
    }

    /// <summary>
    /// Save and Activate take no arguments and return nothing, so they act only on the state held
    /// by this layout object.
    /// </summary>
    [ComImport, Guid("241745F0-9B72-40DD-BB51-9BA94EB19C8C"), ClassInterface(ClassInterfaceType.None)]
    public class CLayoutClass : ILayout, CLayout
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Activate();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("CD9B4516-768A-4D0D-8F21-B2E2341339EC")]
    public class CLayoutTourClass : ILayoutTour, CLayoutTour
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void Activate();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Deactivate();
    }

    /// <summary>
    /// Has the same shape as CLayoutsClass: enumeration through DispId -4 and the IEnumVARIANT
    /// marshaler, Add returning a CLayoutTour by name, Remove by name, and events from the
    /// ILayoutToursEvents connection point.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("DVRClientKitModule.ILayoutToursEvents\0\0"), Guid("54EAE6B7-8024-460D-AE51-E3B974542569"), ComImport]
    public class CLayoutToursClass : ILayoutTours, CLayoutTours, ILayoutToursEvents_Event, IEnumerable
    {
        // Methods
        [TypeLibFunc(TypeLibFuncFlags.FRestricted), DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie = "", MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CLayoutTour Add([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.BStr)] string sName);
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ILayoutToursEvents_OnChangedEventHandler OnChanged;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event ILayoutToursEvents_OnActivatingEventHandler OnActivating;
    }
}
