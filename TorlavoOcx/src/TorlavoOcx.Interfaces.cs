/*
 * Declares the managed view of the map controls' COM interfaces: dispatch interfaces whose calls
 * the runtime forwards to the control by DispId, member-less event interfaces, and coclass
 * interfaces that combine a default interface with its _Event interface, so one reference offers
 * both calls and event subscription. The methods have no bodies: InternalCall means the runtime
 * supplies each call through COM. For that reason every DispId, parameter direction and MarshalAs
 * setting must match what the control exposes, or calls reach the wrong member or marshal wrongly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TorlavoOcx
{
  // Default interfaces the classes name, with the members each class declares. The code gives
  // none of their IIDs.
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
  public interface IMapAerialCtrl
  {
    /// <summary>
    /// The get_, let_ and set_ accessors all share DispId 1, so together they form one MapCtrl
    /// property. SpecialName marks them as accessors rather than plain methods. The getter returns
    /// the control as an IDispatch reference.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object get_MapCtrl();
    /// <summary>
    /// This is the by-value put of the MapCtrl property. The object is handed to the control as an
    /// IDispatch pointer.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void let_MapCtrl([In][MarshalAs(UnmanagedType.IDispatch)] object RetVal);
    /// <summary>
    /// The view is passed as a bare IUnknown rather than IDispatch, so any COM object can be given.
    /// Its expected type is not stated here.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void SetMapView([In][MarshalAs(UnmanagedType.IUnknown)] object MapView);
    /// <summary>
    /// This is the by-reference put of the same DispId 1 property, taking the object as a ref
    /// parameter.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void set_MapCtrl([In][MarshalAs(UnmanagedType.IDispatch)] ref object RetVal);
  }

  /// <summary>
  /// Because this is a pure dispatch interface, each call goes through IDispatch::Invoke by DispId.
  /// Member order therefore does not matter, but the DispIds do.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
  public interface _DMapEditCtl
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void OnModeChanged();
    /// <summary>
    /// -552 is the standard dispatch ID for showing a control's About box.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void AboutBox();
  }

  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
  public interface _DMapNavig
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void OnModeChanged();
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    void AboutBox();
  }

  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
  public interface _DTorlavoCtl
  {
    [PreserveSig, DispId(-552), MethodImpl(MethodImplOptions.InternalCall)]
    void AboutBox();
    /// <summary>
    /// The class is named by a string, and the control hands back the new object as an IDispatch
    /// reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall), DispId(4), PreserveSig]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object CreateNewObject([In, MarshalAs(UnmanagedType.BStr)] string Class);
    /// <summary>
    /// All three paths and the user name go to the control as BSTRs. What the returned sbyte means
    /// is decided by the control.
    /// </summary>
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall), PreserveSig]
    sbyte CopyLayer([In, MarshalAs(UnmanagedType.BStr)] string SrcLayerPath, [In, MarshalAs(UnmanagedType.BStr)] string NewLayerPath, [MarshalAs(UnmanagedType.BStr), In] string NewLayerUsername);
  }

  // Source interfaces of the sink helpers. No event of these controls is known, so they have no
  // members, and their _Event interfaces no provider.
  public interface _DMapNavigEvents
  {
  }

  public interface _DCommDlgCtlEvents
  {
  }

  public interface _DMapEditCtlEvents
  {
  }

  public interface IMapToolBarEvents
  {
  }

  public interface _DMapCtlEvents_Event
  {
  }

  public interface _DMapEditCtlEvents_Event
  {
  }

  public interface _DMapNavigEvents_Event
  {
  }

  public interface IMapAerialCtrlEvents_Event
  {
  }

  public interface IMapToolBarEvents_Event
  {
  }

  public interface _DCommDlgCtlEvents_Event
  {
  }

  public interface _DTorlavoCtlEvents_Event
  {
  }

  // Coclass interfaces: what `new MapCtrl()` creates on Windows.
  [ComImport]
  [Guid("12507124-0B01-11D2-B55D-444553540000")]
  [CoClass(typeof(MapCtrlClass))]
  public interface MapCtrl : _DMapCtl, _DMapCtlEvents_Event
  {
  }

  [CoClass(typeof(MapEditCtrlClass))]
  public interface MapEditCtrl : _DMapEditCtl, _DMapEditCtlEvents_Event
  {
  }

  [CoClass(typeof(MapNavCtrlClass))]
  public interface MapNavCtrl : _DMapNavig, _DMapNavigEvents_Event
  {
  }

  [CoClass(typeof(MapAerialCtrlClass))]
  public interface MapAerialCtrl : IMapAerialCtrl, IMapAerialCtrlEvents_Event
  {
  }

  /// <summary>
  /// With ComImport, Guid and CoClass together, the compiler turns `new MapToolBar()` into creating
  /// MapToolBarClass and returns this interface on it.
  /// </summary>
  [ComImport]
  [Guid("1250713A-0B01-11D2-B55D-444553540000")]
  [CoClass(typeof(MapToolBarClass))]
  public interface MapToolBar : IMapToolBar, IMapToolBarEvents_Event
  {
  }

  [ComImport]
  [Guid("12507134-0B01-11D2-B55D-444553540000")]
  [CoClass(typeof(TorlavoCommDlgClass))]
  public interface TorlavoCommDlg : _DCommDlgCtl, _DCommDlgCtlEvents_Event
  {
  }

  [CoClass(typeof(TorlavoCtrlClass))]
  public interface TorlavoCtrl : _DTorlavoCtl, _DTorlavoCtlEvents_Event
  {
  }
}
