/*
 * Declares two COM interfaces. The first is an event interface reached only through IDispatch,
 * with callbacks for activation, clicks, create and destroy, keys, caption changes and the current
 * object. The second is a dual control interface for its font, an about box and page visibility.
 * Calls to the event interface go by DispId, so its member order does not matter. The dual
 * interface is also called through vtable slots in declared order, so its members must not be
 * reordered.
 */
namespace Zb
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// PreserveSig on each event method keeps the raw signature, so no HRESULT is turned into an
    /// exception on return.
    /// </summary>
    [Guid("12507341-0B01-11D2-B55D-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface IZbStdBrowserEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnActivate();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnClick();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCreate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        void OnDestroy();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        void OnDeactivate();
        /// <summary>
        /// The negative DispIds on the key events are the standard OLE ids for key down, key press
        /// and key up. KeyCode and KeyAscii are passed by reference, so a handler's changed value
        /// is marshaled back to the caller.
        /// </summary>
        [DispId(-602)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyDown([In, Out] ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-604)]
        void OnKeyUp([In, Out] ref short KeyCode, short Shift);
        [DispId(-603)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnKeyPress([In, Out] ref short KeyAscii);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCaptionChanged();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnSetCurObject(int ElemID);
    }

    [Guid("12507340-0B01-11D2-B55D-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IZbStdBrowser
    {
        /// <summary>
        /// The three Font methods share DispId -512, the standard OLE font id, and together form
        /// one property. get reads it, let assigns by value (property put), and set assigns by
        /// reference (property putref).
        /// </summary>
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        StdFont get_Font();
        [DispId(-512)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void let_Font([In, MarshalAs(UnmanagedType.Interface)] StdFont Val);
        /// <summary>
        /// Unlike let_Font, this method takes the font by ref, which matches the by-reference put
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [DispId(-512)]
        void set_Font([In, MarshalAs(UnmanagedType.Interface)] ref StdFont Val);
        /// <summary>
        /// DispId -552 is the standard OLE about-box id.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AboutBox();
        /// <summary>
        /// DispId 8 is also used by OnSetCurObject, but there is no clash because DispIds only need
        /// to be unique within one interface.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetVisiblePages([In] int nPages, [In] bool bVisible);
    }
}
