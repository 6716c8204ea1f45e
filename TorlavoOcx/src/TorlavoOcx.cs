/*
 * Declares .NET bindings for a set of COM map controls and their helpers so managed code can
 * create and drive them through COM. The classes marked ComImport have no managed bodies, and
 * every extern member is forwarded by the runtime to the native object behind the class's Guid.
 * The controls reach other objects only through IDispatch, IUnknown or interface parameters and
 * VARIANT arguments. The four sealed SinkHelper classes implement event interfaces and are hidden
 * from type library browsers. Their internal constructors mean only this assembly can create them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace TorlavoOcx
{
  // TypeLibTypeFlags : FHidden
  // ClassInterface : None
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _DMapNavigEvents_SinkHelper : _DMapNavigEvents
  {
    /// <summary>
    /// Public and writable so the code that hooks this sink up can store its value here; the
    /// constructor only sets it to 0.
    /// </summary>
    public int m_dwCookie;
    /// <summary>
    /// Internal, so outside assemblies cannot create sinks; ClassInterface None means COM sees the
    /// object only through the event interface it implements.
    /// </summary>
    internal _DMapNavigEvents_SinkHelper()
    {
      m_dwCookie = 0;
    }
  }

  // TypeLibTypeFlags : FHidden
  // ClassInterface : None
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class _DCommDlgCtlEvents_SinkHelper : _DCommDlgCtlEvents
  {
    /// <summary>
    /// Same role as the field in the navigation sink: it starts at 0 and nothing in this class
    /// changes it.
    /// </summary>
    public int m_dwCookie;
    internal _DCommDlgCtlEvents_SinkHelper()
    {
      m_dwCookie = 0;
    }
  }

  // ClassInterface : None
  // TypeLibTypeFlags : FHidden
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class _DMapEditCtlEvents_SinkHelper : _DMapEditCtlEvents
  {
    /// <summary>
    /// Kept public for the same reason as in the other sinks; the sink itself never reads it.
    /// </summary>
    public int m_dwCookie;
    internal _DMapEditCtlEvents_SinkHelper()
    {
      m_dwCookie = 0;
    }
  }

  // ClassInterface : None
  // TypeLibTypeFlags : FHidden
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class IMapToolBarEvents_SinkHelper : IMapToolBarEvents
  {
    public int m_dwCookie;
    internal IMapToolBarEvents_SinkHelper()
    {
      m_dwCookie = 0;
    }
  }

  // TypeLibTypeFlags : FDispatchable | FDual
  // GUID = {1250713A-0B01-11D2-B55D-444553540000}
  [Guid("1250713A-0B01-11D2-B55D-444553540000")]
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
  public interface IMapToolBar
  {
    /// <summary>
    /// In a ComImport interface the declaration order fixes the vtable slot of each member, so
    /// reordering or inserting members breaks calls made through the dual vtable.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    object get_MapCtrl();
    /// <summary>
    /// Shares DispId 4 with get_MapCtrl and set_MapCtrl: all three address one property, and this
    /// one passes the object by value.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void let_MapCtrl([In][MarshalAs(UnmanagedType.IDispatch)] object RetVal);
    /// <summary>
    /// Maps a command string to a button index; the reverse direction is GetButtonCommand, which
    /// takes that short index back to a string.
    /// </summary>
    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    short GetButtonIndex([In][MarshalAs(UnmanagedType.BStr)] string Command);
    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetButtonCommand([In] short Index);
    /// <summary>
    /// Item is marshaled as a VARIANT, so any value that converts to one can be passed. The
    /// receiving control decides what it accepts.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void HideButton([In][MarshalAs(UnmanagedType.Struct)] object Item, [In] bool bHide);
    /// <summary>
    /// bEnable is a short here, while HideButton takes a bool for its flag.
    /// </summary>
    [DispId(9)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    void EnableButton([In][MarshalAs(UnmanagedType.Struct)] object Item, [In] short bEnable);
    /// <summary>
    /// Declared last, after the methods, so it sits in the final vtable slot; the ref parameter
    /// passes a pointer to the caller's object variable.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    void set_MapCtrl([In][MarshalAs(UnmanagedType.IDispatch)] ref object RetVal);
  }

  // TypeLibTypeFlags : FControl | FCanCreate
  // ClassInterface : None
  // DefaultEventSetIID = {12507123-0B01-11D2-B55D-444553540000}
  // EventInterfaceIIDs = IMapAerialCtrlEvents
  // GUID = {1250713F-0B01-11D2-B55D-444553540000}
  [Guid("1250713F-0B01-11D2-B55D-444553540000")]
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  [ComSourceInterfaces("TorlavoOcx.IMapAerialCtrlEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  public class MapAerialCtrlClass : IMapAerialCtrl,
                                    MapAerialCtrl,
                                    IMapAerialCtrlEvents_Event
  {
    /// <summary>
    /// Creating this class with new asks COM for the object registered under the class Guid. Events
    /// come through the interface named in ComSourceInterfaces, a null-terminated list.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.IDispatch)]
    public virtual extern object get_MapCtrl();
    /// <summary>
    /// Together with set_MapCtrl, both write the property at DispId 1, differing only in whether
    /// the object is passed by value or by reference.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void let_MapCtrl([In][MarshalAs(UnmanagedType.IDispatch)] object RetVal);
    /// <summary>
    /// Takes the view as a raw IUnknown pointer rather than IDispatch, so late-bound callers cannot
    /// inspect it through this parameter's type.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetMapView([In][MarshalAs(UnmanagedType.IUnknown)] object MapView);
    /// <summary>
    /// Same dispatch id as get_MapCtrl and let_MapCtrl.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    [SpecialName]
    public virtual extern void set_MapCtrl([In][MarshalAs(UnmanagedType.IDispatch)] ref object RetVal);
  }

  // TypeLibTypeFlags : FControl | FCanCreate
  // ClassInterface : None
  // DefaultEventSetIID = {1250712A-0B01-11D2-B55D-444553540000}
  // EventInterfaceIIDs = _DMapCtlEvents
  // GUID = {12507126-0B01-11D2-B55D-444553540000}
  [Guid("12507126-0B01-11D2-B55D-444553540000")]
  [ComImport()]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  [ComSourceInterfaces("TorlavoOcx._DMapCtlEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  public class MapCtrlClass : _DMapCtl,
                              MapCtrl,
                              _DMapCtlEvents_Event
  {
    /// <summary>
    /// PreserveSig keeps each signature exactly as declared instead of treating the return as a
    /// hidden HRESULT converted to an exception.
    /// </summary>
    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void SetMapCenter(double X, double Y);
    [DispId(11)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void DoChangeView();
    [DispId(12)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void Redraw();
    [DispId(13)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void DoChangeObjectState();
    [DispId(14)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void FitToMap();
    [DispId(15)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void DrawInMapExtents();
    [DispId(16)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void DrawInLayerExtents([MarshalAs(UnmanagedType.Struct)] object Index);
    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void DrawInSelectionExtents([MarshalAs(UnmanagedType.Struct)] object Index);
    /// <summary>
    /// Contour is a type from the TorlavoLib assembly, passed as an interface pointer.
    /// </summary>
    [DispId(18)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void DrawInContourExtents([MarshalAs(UnmanagedType.Interface)] global::TorlavoLib.Contour Contour);
    /// <summary>
    /// Returns an int; ReleaseDrawHandle, SetLabel, GetDCByDrawHandle and IsPrintingByDrawHandle
    /// each take an int named DrawHandle.
    /// </summary>
    [DispId(19)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern int GetDrawHandle();
    [DispId(20)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void ReleaseDrawHandle(int DrawHandle);
    /// <summary>
    /// align uses the TorlavoLib.eLabelPosition enum; ComAliasName records that type library alias
    /// for the parameter.
    /// </summary>
    [DispId(21)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern int SetLabel(int DrawHandle, double X, double Y, int shiftX, int shiftY, [MarshalAs(UnmanagedType.BStr)] string Text, int style, int fColor, [ComAliasName("TorlavoLib.eLabelPosition")] global::TorlavoLib.eLabelPosition align);
    [DispId(22)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern int GetDCByDrawHandle(int DrawHandle);
    /// <summary>
    /// PrintInfo is optional, so callers may omit it and interop supplies a missing-value VARIANT;
    /// the result comes back as an sbyte.
    /// </summary>
    [DispId(23)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern sbyte PrintOut([MarshalAs(UnmanagedType.Struct)] [Optional] object PrintInfo);
    [DispId(24)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void DrawInElementExtents([MarshalAs(UnmanagedType.Struct)] object Index, int ElemID);
    [DispId(27)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern sbyte IsPrintingByDrawHandle(int DrawHandle);
    /// <summary>
    /// pArgIn and pArgOut are passed by ref as VARIANT pointers, so values the control writes into
    /// them are copied back to the caller's variables.
    /// </summary>
    [DispId(28)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern sbyte ExecCommand([MarshalAs(UnmanagedType.BStr)] string Cmd, int Options, [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pArgIn, [MarshalAs(UnmanagedType.Struct)] [Optional] ref object pArgOut);
    [DispId(31)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void PrintPreview();
    [DispId(32)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void PrintPreviewEx([MarshalAs(UnmanagedType.Struct)] [Optional] object PrintInfo);
    /// <summary>
    /// Takes only a command string, without the options and argument VARIANTs that ExecCommand
    /// accepts.
    /// </summary>
    [DispId(34)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern sbyte ExecCmd([MarshalAs(UnmanagedType.BStr)] string Cmd);
    /// <summary>
    /// -552 is the standard COM dispatch id for a control's about box, used by all three control
    /// classes that declare AboutBox.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void AboutBox();
  }

  // TypeLibTypeFlags : FControl | FCanCreate
  // ClassInterface : None
  // DefaultEventSetIID = {12507138-0B01-11D2-B55D-444553540000}
  // EventInterfaceIIDs = _DMapEditCtlEvents
  // GUID = {12507139-0B01-11D2-B55D-444553540000}
  [Guid("12507139-0B01-11D2-B55D-444553540000")]
  [ComImport()]
  [ComSourceInterfaces("TorlavoOcx._DMapEditCtlEvents\0\0")]
  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  public class MapEditCtrlClass : _DMapEditCtl,
                                  MapEditCtrl,
                                  _DMapEditCtlEvents_Event
  {
    /// <summary>
    /// DispId 1 here belongs to this class's own dispatch interface, so it does not clash with the
    /// DispId 1 members of the other classes.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void OnModeChanged();
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void AboutBox();
  }

  // TypeLibTypeFlags : FControl | FCanCreate
  // ClassInterface : None
  // DefaultEventSetIID = {12507134-0B01-11D2-B55D-444553540000}
  // EventInterfaceIIDs = _DMapNavigEvents
  // GUID = {12507133-0B01-11D2-B55D-444553540000}
  [Guid("12507133-0B01-11D2-B55D-444553540000")]
  [ComImport()]
  [ComSourceInterfaces("TorlavoOcx._DMapNavigEvents\0\0")]
  [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
  [ClassInterface(ClassInterfaceType.None)]
  public class MapNavCtrlClass : _DMapNavig,
                                 MapNavCtrl,
                                 _DMapNavigEvents_Event
  {
    /// <summary>
    /// Same name and dispatch id as the method in MapEditCtrlClass, but it is bound to a separate
    /// COM class and interface.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void OnModeChanged();
    /// <summary>
    /// Uses the same standard about-box dispatch id as the other control classes.
    /// </summary>
    [DispId(-552)]
    [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
    public virtual extern void AboutBox();
  }
}
