/*
 * Declares COM interop types that let managed code use three ActiveX controls (a map toolbar, a
 * common-dialog control and a main control), plus dispatch interfaces for the common dialog and a
 * map control. The classes are ComImport coclasses whose extern methods have no managed body. The
 * runtime creates each COM object from the class Guid and routes every call to the control by its
 * DispId. Events come through the source interface named in ComSourceInterfaces, and the toolbar
 * is linked to a map through its MapCtrl property.
 */
namespace TorlavoOcx
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The ComSourceInterfaces string is a null-separated list ending in a double null, here naming
    /// one event interface. The type-library flags mark the class as creatable and as a control.
    /// </summary>
    [ComImport]
    [Guid("1250713C-0B01-11D2-B55D-444553540000")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TorlavoOcx.IMapToolBarEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class MapToolBarClass : IMapToolBar, MapToolBar, IMapToolBarEvents_Event
    {
        // Methods
        [DispId(9)]
        public virtual extern void EnableButton([MarshalAs(UnmanagedType.Struct), In] object Item, [In] short bEnable);
        /// <summary>
        /// GetButtonIndex and GetButtonCommand convert between a command string, passed as a BSTR,
        /// and a short index.
        /// </summary>
        [DispId(6)]
        public virtual extern short GetButtonIndex([MarshalAs(UnmanagedType.BStr), In] string Command);
        /// <summary>
        /// The return attribute has the result come back as a BSTR, which the marshaller turns into
        /// a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7)]
        public virtual extern string GetButtonCommand([In] short Index);
        /// <summary>
        /// HideButton takes its flag as a bool, but EnableButton above takes a short, so callers
        /// must match each declared type. Item in both methods is marshalled as a VARIANT, which
        /// leaves its interpretation to the control.
        /// </summary>
        [DispId(8)]
        public virtual extern void HideButton([MarshalAs(UnmanagedType.Struct), In] object Item, [In] bool bHide);
        /// <summary>
        /// The three MapCtrl accessors share DispId 4. get reads the property, let assigns it by
        /// value, and set assigns it by reference, matching the propget, propput and propputref
        /// forms of one COM property passed as an IDispatch.
        /// </summary>
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object get_MapCtrl();
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void let_MapCtrl([In, MarshalAs(UnmanagedType.IDispatch)] object RetVal);
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void set_MapCtrl([In, MarshalAs(UnmanagedType.IDispatch)] ref object RetVal);
    }

    /// <summary>
    /// The common dialog follows the toolbar's pattern: a creatable control with one event source
    /// interface, whose calls are dispatched by DispId.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TorlavoOcx._DCommDlgCtlEvents\0\0")]
    [Guid("12507136-0B01-11D2-B55D-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class TorlavoCommDlgClass : _DCommDlgCtl, TorlavoCommDlg, _DCommDlgCtlEvents_Event
    {
        // Methods
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// These members mirror _DCommDlgCtl below with the same DispIds, so a call through the
        /// class or through the interface reaches the same dispatch entry.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern sbyte GetFolder([In] int dwFlags);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFileName([In] int nIndex);
        /// <summary>
        /// GetFileName takes an int index, and GetFileCount returns an int. The valid index range
        /// is decided by the control and is not checked here.
        /// </summary>
        [PreserveSig, DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFileCount();
        /// <summary>
        /// ShowOpen and ShowSave take an int of filter flags and return a one-byte value unchanged.
        /// The control defines what that value means.
        /// </summary>
        [DispId(5), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern sbyte ShowOpen([In] int dwFilters);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        public virtual extern sbyte ShowSave([In] int dwFilters);
    }

    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("TorlavoOcx._DTorlavoCtlEvents\0\0")]
    [Guid("12507123-0B01-11D2-B55D-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class TorlavoCtrlClass : _DTorlavoCtl, TorlavoCtrl, _DTorlavoCtlEvents_Event
    {
        // Methods
        [PreserveSig, DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        /// <summary>
        /// CreateNewObject takes a class name as a BSTR and returns an IDispatch, so the result is
        /// late-bound and must be cast or used dynamically.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4), PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        public virtual extern object CreateNewObject([In, MarshalAs(UnmanagedType.BStr)] string Class);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        public virtual extern sbyte CopyLayer([In, MarshalAs(UnmanagedType.BStr)] string SrcLayerPath, [In, MarshalAs(UnmanagedType.BStr)] string NewLayerPath, [MarshalAs(UnmanagedType.BStr), In] string NewLayerUsername);
    }

    /// <summary>
    /// InterfaceIsIDispatch sends calls through IDispatch::Invoke by DispId, so the member order
    /// here need not match a vtable.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("12507134-0B01-11D2-B55D-444553540000"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    public interface _DCommDlgCtl
    {
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        sbyte GetFolder([In] int dwFlags);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileName([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7), PreserveSig]
        int GetFileCount();
        [PreserveSig, DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        sbyte ShowOpen([In] int dwFilters);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        sbyte ShowSave([In] int dwFilters);
        [PreserveSig, DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
        void AboutBox();
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
    [Guid("12507124-0B01-11D2-B55D-444553540000")]
    public interface _DMapCtl
    {
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void SetMapCenter([In] double X, [In] double Y);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void DoChangeView();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void Redraw();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void DoChangeObjectState();
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void FitToMap();
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void DrawInMapExtents();
        /// <summary>
        /// DispId 0x10 is 16, which continues after 15. The ids mix decimal and hex, so 20 below
        /// equals 0x14 and sits between 0x13 and 0x15.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        void DrawInLayerExtents([MarshalAs(UnmanagedType.Struct), In] object Index);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0x11)]
        void DrawInSelectionExtents([In, MarshalAs(UnmanagedType.Struct)] object Index);
        /// <summary>
        /// The Contour argument is marshalled as a COM interface pointer, so it must be an object
        /// of the TorlavoLib type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0x12)]
        void DrawInContourExtents([MarshalAs(UnmanagedType.Interface), In] TorlavoLib.Contour Contour);
        /// <summary>
        /// GetDrawHandle returns an int. SetLabel, GetDCByDrawHandle, IsPrintingByDrawHandle and
        /// ReleaseDrawHandle each take such an int as DrawHandle.
        /// </summary>
        [DispId(0x13), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        int GetDrawHandle();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(20)]
        void ReleaseDrawHandle([In] int DrawHandle);
        /// <summary>
        /// SetLabel takes doubles X and Y, int shifts, the text as a BSTR, and style and colour
        /// ints. align is typed as TorlavoLib.eLabelPosition through ComAliasName.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int SetLabel([In] int DrawHandle, [In] double X, [In] double Y, [In] int shiftX, [In] int shiftY, [MarshalAs(UnmanagedType.BStr), In] string Text, [In] int style, [In] int fColor, [In, ComAliasName("TorlavoLib.eLabelPosition")] TorlavoLib.eLabelPosition align);
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
        int GetDCByDrawHandle([In] int DrawHandle);
        /// <summary>
        /// PrintInfo is optional. When it is omitted, the interop layer passes a missing-argument
        /// VARIANT.
        /// </summary>
        [DispId(0x17), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        sbyte PrintOut([MarshalAs(UnmanagedType.Struct), Optional, In] object PrintInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18), PreserveSig]
        void DrawInElementExtents([MarshalAs(UnmanagedType.Struct), In] object Index, [In] int ElemID);
        [PreserveSig, DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        sbyte IsPrintingByDrawHandle([In] int DrawHandle);
        /// <summary>
        /// pArgIn and pArgOut are optional in/out VARIANTs passed by reference, so the control can
        /// write values back into either one. ExecCmd below takes only the command string.
        /// </summary>
        [PreserveSig, DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        sbyte ExecCommand([In, MarshalAs(UnmanagedType.BStr)] string Cmd, [In] int Options, [MarshalAs(UnmanagedType.Struct), Optional, In, Out] ref object pArgIn, [MarshalAs(UnmanagedType.Struct), In, Optional, Out] ref object pArgOut);
        [PreserveSig, DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        void PrintPreview();
        [DispId(0x20), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        void PrintPreviewEx([MarshalAs(UnmanagedType.Struct), Optional, In] object PrintInfo);
        [DispId(0x22), PreserveSig, MethodImpl(MethodImplOptions.InternalCall)]
        sbyte ExecCmd([In, MarshalAs(UnmanagedType.BStr)] string Cmd);
        /// <summary>
        /// -552 is the standard stock dispatch id for a control's about box, and both coclasses use
        /// it too.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall), DispId(-552)]
        void AboutBox();
    }
}
