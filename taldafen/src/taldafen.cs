/*
 * Declares the .NET side of the events of six ActiveX controls, plus the DataGrid's default
 * interface and coclass. For each control, a dispatch-only source interface lists the calls the
 * control makes, and each call has a delegate with the same signature. An _Event interface exposes
 * one event per delegate, and its [ComEventInterface] attribute names the provider class the
 * runtime creates to handle subscriptions made through that interface. A provider keeps a
 * connection point and a list of sink helpers, each advised under its own cookie. Its finalizer
 * unadvises the helpers by cookie and then releases the connection point.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace taldafen
{
    /// <summary>
    /// The source interface the control raises its events on; one method per IColorPickerEvents_SinkHelper
    /// method, with the same signature.
    /// </summary>
    [ComImport]
    [Guid("30c0b927-873c-11d3-bf56-d212eb700dcd")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IColorPickerEvents
    {
        /// <summary>
        /// InterfaceIsIDispatch means the control reaches these methods through IDispatch by
        /// dispatch id rather than by vtable slot. keyCode comes by reference, so a value a handler
        /// assigns is what the caller holds when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short keyCode, short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short keyCode, short shift);
        /// <summary>
        /// Only the key value travels here, by reference; unlike KeyDown and KeyUp, no shift state
        /// is passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short keyAscii);
        /// <summary>
        /// This call carries no arguments, so the event itself says nothing about which colour is
        /// now set.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ColorChange();
    }

    /// <summary>
    /// [ComVisible(false)] keeps the delegate out of what COM sees. With several handlers on one
    /// event, the ref keyCode goes to each in subscription order, so each handler sees the previous
    /// one's write and the last write is what remains.
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorPickerEvents_KeyDownEventHandler(ref short keyCode, short shift);
    [ComVisible(false)]
    public delegate void IColorPickerEvents_KeyUpEventHandler(ref short keyCode, short shift);
    [ComVisible(false)]
    public delegate void IColorPickerEvents_KeyPressEventHandler(ref short keyAscii);
    /// <summary>
    /// A parameterless delegate, matching ColorChange, so a handler for it takes no arguments and
    /// returns nothing.
    /// </summary>
    [ComVisible(false)]
    public delegate void IColorPickerEvents_ColorChangeEventHandler();

    /// <summary>
    /// When code adds a handler to an event on a control object cast to IColorPickerEvents_Event,
    /// the runtime creates IColorPickerEvents_EventProvider with that object and leaves the
    /// subscribing to it. The first type must be the source interface that the control's connection
    /// point serves.
    /// </summary>
    [ComEventInterface(typeof(IColorPickerEvents), typeof(IColorPickerEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IColorPickerEvents_Event
    {
        /// <summary>
        /// Each event has the name of the source method it reflects, and its delegate repeats that
        /// method's signature, so a handler receives exactly the arguments the control sends.
        /// </summary>
        event IColorPickerEvents_KeyDownEventHandler KeyDown;
        event IColorPickerEvents_KeyUpEventHandler KeyUp;
        event IColorPickerEvents_KeyPressEventHandler KeyPress;
        event IColorPickerEvents_ColorChangeEventHandler ColorChange;
    }

    internal sealed partial class IColorPickerEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IColorPickerEvents_EventProvider()
        {
            // The lock is taken on the provider object itself, so other code that locks it cannot
            // change the sink list during the walk. Enter sits outside the try so that Exit in the
            // finally only runs once the lock is held.
            System.Threading.Monitor.Enter(this);
            try
            {
                // With a null connection point there is nothing to unadvise or release, and the
                // finalizer only takes and drops the lock.
                if (m_ConnectionPoint != null)
                {
                    // The count is read once before the loop; this code only reads entries and
                    // never removes them.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        // The cast expects every entry to be a sink helper for this control's
                        // events; any other entry throws and ends in the empty catch.
                        IColorPickerEvents_SinkHelper eventSink = (IColorPickerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Each helper was advised under its own cookie, and Unadvise needs that
                        // same cookie to disconnect it. An exception from any call ends the
                        // cleanup at that point, so the remaining sinks and the release are
                        // skipped.
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // The release comes after the loop because every Unadvise goes through this
                    // connection point. ReleaseComObject lowers the runtime wrapper's reference
                    // count by one.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Lets go of the lock on every path, including after an exception the catch has
                // swallowed.
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The source interface the control raises its events on; one method per IFillComboBoxEvents_SinkHelper
    /// method, with the same signature.
    /// </summary>
    [ComImport]
    [Guid("30c0b92f-873c-11d3-bf56-d212eb700dcd")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IFillComboBoxEvents
    {
        /// <summary>
        /// Click and the three key events below make up the control's whole event set. Only
        /// KeyDown, KeyUp and KeyPress carry by-ref values a handler can change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short keyCode, short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short keyCode, short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short keyAscii);
    }

    /// <summary>
    /// Each delegate's signature must match its source method, or a handler would not fit the
    /// arguments the control sends.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFillComboBoxEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void IFillComboBoxEvents_KeyDownEventHandler(ref short keyCode, short shift);
    [ComVisible(false)]
    public delegate void IFillComboBoxEvents_KeyUpEventHandler(ref short keyCode, short shift);
    [ComVisible(false)]
    public delegate void IFillComboBoxEvents_KeyPressEventHandler(ref short keyAscii);

    /// <summary>
    /// Pairs the combo box's source interface with its provider, so subscribing through
    /// IFillComboBoxEvents_Event goes through IFillComboBoxEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IFillComboBoxEvents), typeof(IFillComboBoxEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFillComboBoxEvents_Event
    {
        /// <summary>
        /// Click passes no arguments; a handler learns nothing from it beyond the fact that the
        /// event happened.
        /// </summary>
        event IFillComboBoxEvents_ClickEventHandler Click;
        event IFillComboBoxEvents_KeyDownEventHandler KeyDown;
        event IFillComboBoxEvents_KeyUpEventHandler KeyUp;
        event IFillComboBoxEvents_KeyPressEventHandler KeyPress;
    }

    internal sealed partial class IFillComboBoxEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IFillComboBoxEvents_EventProvider()
        {
            // A finalizer runs on the runtime's finalizer thread, so this lock keeps any code that
            // locks the same provider from running at the same time as the cleanup.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point skips straight to the finally.
                if (m_ConnectionPoint != null)
                {
                    // With two advised helpers the count is 2, and indexes 0 then 1 are unadvised
                    // in the order they sit in the list.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IFillComboBoxEvents_SinkHelper eventSink = (IFillComboBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // m_dwCookie is the value the connection point handed back when this
                        // helper was advised.
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // Reached only when every Unadvise above returned without throwing.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Releasing here, not at the end of the try, keeps the lock from staying held
                // after a swallowed exception.
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The source interface the control raises its events on; one method per IGridCtrlEvents_SinkHelper
    /// method, with the same signature.
    /// </summary>
    [ComImport]
    [Guid("30c0b93b-873c-11d3-bf56-d212eb700dcd")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IGridCtrlEvents
    {
        /// <summary>
        /// The grid's source interface writes its parameters as System.Int16, System.Int32 and
        /// System.Boolean, which are the same types as short, int and bool elsewhere in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref System.Int16 KeyCode, System.Int16 Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref System.Int16 KeyCode, System.Int16 Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref System.Int16 KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        /// <summary>
        /// Cancel is a by-ref Int16 here but a by-ref Boolean in SelChanging and EditSelChanging,
        /// as is Confirm in ContextMenu, so a handler must assign the type its own event declares.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeClick(ref System.Int16 Cancel);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelChanging(System.Int32 OldRow, System.Int32 OldCol, ref System.Boolean Cancel);
        /// <summary>
        /// Only the old row and column arrive; a handler that needs to know where the selection
        /// went must read it from the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SelChanged(System.Int32 OldRow, System.Int32 OldCol);
        /// <summary>
        /// EditChange, and EditChangeEnd below, identify the edited cell only by Row and Col and
        /// carry no cell value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditChange(System.Int32 Row, System.Int32 Col);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditChangeEnd(System.Int32 Row, System.Int32 Col);
        /// <summary>
        /// Value comes by value, so a handler cannot replace it; Cancel is the only argument whose
        /// write reaches the grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EditSelChanging(System.Int32 OldRow, System.Int32 OldCol, System.Boolean Shift, System.String Value, ref System.Boolean Cancel);
        /// <summary>
        /// Four by-ref slots (EditorType, EditorMode, Alignment and ListObject) let a handler give
        /// editor settings for the cell at Row, Col. Any slot it leaves untouched keeps the value
        /// the grid passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void QueryEditorParams(System.Int32 Row, System.Int32 Col, ref System.Int32 EditorType, ref System.Int32 EditorMode, ref System.Int16 Alignment, ref System.Object ListObject);
        /// <summary>
        /// QueryAddRow takes no row number, unlike QueryInsertRow and QueryDeleteRow, which pass
        /// the Row concerned.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void QueryAddRow();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void QueryInsertRow(System.Int32 Row);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void QueryDeleteRow(System.Int32 Row);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BrowseClick(System.Int32 Row, System.Int32 Col);
        /// <summary>
        /// Confirm is by reference, so a handler's assignment is what the grid holds after the
        /// event returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ContextMenu(System.Int32 Row, System.Int32 Col, ref System.Boolean Confirm);
        /// <summary>
        /// ListIndex arrives by value, alongside the Row and Col of the cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ComboDropDown(System.Int32 Row, System.Int32 Col, System.Int32 ListIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HyperlinkClick(System.Int32 Row, System.Int32 Col);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeleteRow(System.Int32 Row);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeginDrag(System.Int32 Row, System.Int32 Col);
        /// <summary>
        /// Every argument is a 32-bit integer passed by value, hDC included. Left, Top, Right and
        /// Bottom are four separate coordinates, and Row and Col name the cell.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DrawItem(System.Int32 hDC, System.Int32 Left, System.Int32 Top, System.Int32 Right, System.Int32 Bottom, System.Int32 Row, System.Int32 Col, System.Int32 UserData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemDblClick(System.Int32 Row, System.Int32 Col);
    }

    /// <summary>
    /// Parameterless, like the Click source method it mirrors; the grid's delegates below follow
    /// their methods parameter for parameter.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_KeyDownEventHandler(ref System.Int16 KeyCode, System.Int16 Shift);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_KeyUpEventHandler(ref System.Int16 KeyCode, System.Int16 Shift);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_KeyPressEventHandler(ref System.Int16 KeyAscii);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_DblClickEventHandler();
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_BeforeClickEventHandler(ref System.Int16 Cancel);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_SelChangingEventHandler(System.Int32 OldRow, System.Int32 OldCol, ref System.Boolean Cancel);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_SelChangedEventHandler(System.Int32 OldRow, System.Int32 OldCol);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_EditChangeEventHandler(System.Int32 Row, System.Int32 Col);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_EditChangeEndEventHandler(System.Int32 Row, System.Int32 Col);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_EditSelChangingEventHandler(System.Int32 OldRow, System.Int32 OldCol, System.Boolean Shift, System.String Value, ref System.Boolean Cancel);
    /// <summary>
    /// With two handlers on QueryEditorParams, the second receives EditorType as the first left it.
    /// So if the first sets it to 3 and the second does nothing, the grid reads 3.
    /// </summary>
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_QueryEditorParamsEventHandler(System.Int32 Row, System.Int32 Col, ref System.Int32 EditorType, ref System.Int32 EditorMode, ref System.Int16 Alignment, ref System.Object ListObject);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_QueryAddRowEventHandler();
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_QueryInsertRowEventHandler(System.Int32 Row);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_QueryDeleteRowEventHandler(System.Int32 Row);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_BrowseClickEventHandler(System.Int32 Row, System.Int32 Col);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_ContextMenuEventHandler(System.Int32 Row, System.Int32 Col, ref System.Boolean Confirm);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_ComboDropDownEventHandler(System.Int32 Row, System.Int32 Col, System.Int32 ListIndex);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_HyperlinkClickEventHandler(System.Int32 Row, System.Int32 Col);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_DeleteRowEventHandler(System.Int32 Row);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_BeginDragEventHandler(System.Int32 Row, System.Int32 Col);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_DrawItemEventHandler(System.Int32 hDC, System.Int32 Left, System.Int32 Top, System.Int32 Right, System.Int32 Bottom, System.Int32 Row, System.Int32 Col, System.Int32 UserData);
    [ComVisible(false)]
    public delegate void IGridCtrlEvents_ItemDblClickEventHandler(System.Int32 Row, System.Int32 Col);

    /// <summary>
    /// Binds the grid's event interface to its provider. The Guid on the first type is the IID used
    /// when looking up the control's connection point for these events.
    /// </summary>
    [ComEventInterface(typeof(IGridCtrlEvents), typeof(IGridCtrlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IGridCtrlEvents_Event
    {
        event IGridCtrlEvents_ClickEventHandler Click;
        event IGridCtrlEvents_KeyDownEventHandler KeyDown;
        event IGridCtrlEvents_KeyUpEventHandler KeyUp;
        event IGridCtrlEvents_KeyPressEventHandler KeyPress;
        event IGridCtrlEvents_DblClickEventHandler DblClick;
        event IGridCtrlEvents_BeforeClickEventHandler BeforeClick;
        event IGridCtrlEvents_SelChangingEventHandler SelChanging;
        event IGridCtrlEvents_SelChangedEventHandler SelChanged;
        event IGridCtrlEvents_EditChangeEventHandler EditChange;
        event IGridCtrlEvents_EditChangeEndEventHandler EditChangeEnd;
        event IGridCtrlEvents_EditSelChangingEventHandler EditSelChanging;
        /// <summary>
        /// QueryEditorParams is the only grid event with a by-ref slot of type object, ListObject,
        /// so a handler can hand back any object there.
        /// </summary>
        event IGridCtrlEvents_QueryEditorParamsEventHandler QueryEditorParams;
        event IGridCtrlEvents_QueryAddRowEventHandler QueryAddRow;
        event IGridCtrlEvents_QueryInsertRowEventHandler QueryInsertRow;
        event IGridCtrlEvents_QueryDeleteRowEventHandler QueryDeleteRow;
        event IGridCtrlEvents_BrowseClickEventHandler BrowseClick;
        event IGridCtrlEvents_ContextMenuEventHandler ContextMenu;
        event IGridCtrlEvents_ComboDropDownEventHandler ComboDropDown;
        event IGridCtrlEvents_HyperlinkClickEventHandler HyperlinkClick;
        event IGridCtrlEvents_DeleteRowEventHandler DeleteRow;
        event IGridCtrlEvents_BeginDragEventHandler BeginDrag;
        event IGridCtrlEvents_DrawItemEventHandler DrawItem;
        event IGridCtrlEvents_ItemDblClickEventHandler ItemDblClick;
    }

    internal sealed partial class IGridCtrlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IGridCtrlEvents_EventProvider()
        {
            // While other code holds a lock on this provider, the finalizer waits at this point
            // until that lock is released.
            System.Threading.Monitor.Enter(this);
            try
            {
                // When no connection point was ever stored, the loop and the release are both
                // skipped.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        // The cast fails for any entry that is not an IGridCtrlEvents_SinkHelper,
                        // and the empty catch takes the exception.
                        IGridCtrlEvents_SinkHelper eventSink = (IGridCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Disconnects one helper by the cookie it was advised under; a throw here
                        // leaves every later helper advised.
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // Lowers the runtime wrapper's reference count by one, after all helpers are
                    // disconnected.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Always balances the Enter above.
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The source interface the control raises its events on; one method per ILineComboBoxEvents_SinkHelper
    /// method, with the same signature.
    /// </summary>
    [ComImport]
    [Guid("30c0b92b-873c-11d3-bf56-d212eb700dcd")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ILineComboBoxEvents
    {
        /// <summary>
        /// These are the same four events as the fill combo box, with matching signatures, but
        /// under a separate source interface and IID. The delegate types are therefore distinct, so
        /// a delegate instance built for one control does not fit the other's events, though the
        /// same method can be subscribed to both.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short keyCode, short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short keyCode, short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short keyAscii);
    }

    /// <summary>
    /// Like every delegate here, it stays hidden from COM and serves only .NET subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void ILineComboBoxEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void ILineComboBoxEvents_KeyDownEventHandler(ref short keyCode, short shift);
    [ComVisible(false)]
    public delegate void ILineComboBoxEvents_KeyUpEventHandler(ref short keyCode, short shift);
    [ComVisible(false)]
    public delegate void ILineComboBoxEvents_KeyPressEventHandler(ref short keyAscii);

    /// <summary>
    /// Names ILineComboBoxEvents_EventProvider as the class that handles subscriptions for this
    /// control's events.
    /// </summary>
    [ComEventInterface(typeof(ILineComboBoxEvents), typeof(ILineComboBoxEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface ILineComboBoxEvents_Event
    {
        event ILineComboBoxEvents_ClickEventHandler Click;
        event ILineComboBoxEvents_KeyDownEventHandler KeyDown;
        event ILineComboBoxEvents_KeyUpEventHandler KeyUp;
        event ILineComboBoxEvents_KeyPressEventHandler KeyPress;
    }

    internal sealed partial class ILineComboBoxEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~ILineComboBoxEvents_EventProvider()
        {
            // The lock is taken before the try, so a failure to take it never reaches the Exit in
            // the finally.
            System.Threading.Monitor.Enter(this);
            try
            {
                // Nothing was connected, so there is nothing to undo.
                if (m_ConnectionPoint != null)
                {
                    // The count is fixed here; the loop reads entries 0 to count minus 1 by index.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        // The cast expects only this control's sink helpers in the list.
                        ILineComboBoxEvents_SinkHelper eventSink = (ILineComboBoxEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The cookie identifies which advise this call undoes; each helper carries
                        // its own.
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // Reached only when the whole loop finished without an exception.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // Releases the lock taken at the start, whatever happened in between.
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The source interface the control raises its events on; one method per IFlatTabCtrlEvents_SinkHelper
    /// method, with the same signature.
    /// </summary>
    [ComImport]
    [Guid("30c0b937-873c-11d3-bf56-d212eb700dcd")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IFlatTabCtrlEvents
    {
        /// <summary>
        /// The tab control's events use the System.Int16 spelling, like the grid's, for the same
        /// short type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref System.Int16 KeyCode, System.Int16 Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref System.Int16 KeyCode, System.Int16 Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref System.Int16 KeyAscii);
        /// <summary>
        /// Cancel is a by-ref Int16, as in the grid's BeforeClick, so a handler writes a short
        /// value, not a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BeforeClick(ref System.Int16 Cancel);
    }

    /// <summary>
    /// Parameterless, to match Click on the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFlatTabCtrlEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void IFlatTabCtrlEvents_KeyDownEventHandler(ref System.Int16 KeyCode, System.Int16 Shift);
    [ComVisible(false)]
    public delegate void IFlatTabCtrlEvents_KeyUpEventHandler(ref System.Int16 KeyCode, System.Int16 Shift);
    [ComVisible(false)]
    public delegate void IFlatTabCtrlEvents_KeyPressEventHandler(ref System.Int16 KeyAscii);
    [ComVisible(false)]
    public delegate void IFlatTabCtrlEvents_BeforeClickEventHandler(ref System.Int16 Cancel);

    /// <summary>
    /// Routes subscriptions through IFlatTabCtrlEvents_Event to IFlatTabCtrlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(IFlatTabCtrlEvents), typeof(IFlatTabCtrlEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IFlatTabCtrlEvents_Event
    {
        event IFlatTabCtrlEvents_ClickEventHandler Click;
        event IFlatTabCtrlEvents_KeyDownEventHandler KeyDown;
        event IFlatTabCtrlEvents_KeyUpEventHandler KeyUp;
        event IFlatTabCtrlEvents_KeyPressEventHandler KeyPress;
        event IFlatTabCtrlEvents_BeforeClickEventHandler BeforeClick;
    }

    internal sealed partial class IFlatTabCtrlEvents_EventProvider
    {
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IFlatTabCtrlEvents_EventProvider()
        {
            // The lock on the provider keeps this finalizer-thread cleanup apart from any code
            // that locks the same object.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point leaves only the lock to take and drop.
                if (m_ConnectionPoint != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    // For three advised helpers this makes three Unadvise calls, at indexes 0, 1
                    // and 2.
                    for (int index = 0; index < count; index++)
                    {
                        IFlatTabCtrlEvents_SinkHelper eventSink = (IFlatTabCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A throw from Unadvise skips every later helper and the release below.
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // Releases the connection point once all helpers are unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // The lock is released on every path out of the try.
                System.Threading.Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The source interface the control raises its events on; one method per IDataGridEvents_SinkHelper
    /// method, with the same signature.
    /// </summary>
    [ComImport]
    [Guid("30c0b94c-873c-11d3-bf56-d212eb700dcd")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IDataGridEvents
    {
        /// <summary>
        /// The data grid's source interface adds DblClick, RecordChange and FieldDblClick to the
        /// shared click and key events.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyDown(ref short keyCode, short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyUp(ref short keyCode, short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void KeyPress(ref short keyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RecordChange();
        /// <summary>
        /// field arrives by value as an int and identifies the field only by that number.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FieldDblClick(int field);
    }

    [ComVisible(false)]
    public delegate void IDataGridEvents_ClickEventHandler();
    [ComVisible(false)]
    public delegate void IDataGridEvents_KeyDownEventHandler(ref short keyCode, short shift);
    [ComVisible(false)]
    public delegate void IDataGridEvents_KeyUpEventHandler(ref short keyCode, short shift);
    [ComVisible(false)]
    public delegate void IDataGridEvents_KeyPressEventHandler(ref short keyAscii);
    [ComVisible(false)]
    public delegate void IDataGridEvents_DblClickEventHandler();
    /// <summary>
    /// RecordChange passes nothing, so a handler must ask the grid which record it is on.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDataGridEvents_RecordChangeEventHandler();
    [ComVisible(false)]
    public delegate void IDataGridEvents_FieldDblClickEventHandler(int field);

    /// <summary>
    /// Binds IDataGridEvents to IDataGridEvents_EventProvider in the same way as the other
    /// controls' event interfaces.
    /// </summary>
    [ComEventInterface(typeof(IDataGridEvents), typeof(IDataGridEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IDataGridEvents_Event
    {
        event IDataGridEvents_ClickEventHandler Click;
        event IDataGridEvents_KeyDownEventHandler KeyDown;
        event IDataGridEvents_KeyUpEventHandler KeyUp;
        event IDataGridEvents_KeyPressEventHandler KeyPress;
        event IDataGridEvents_DblClickEventHandler DblClick;
        event IDataGridEvents_RecordChangeEventHandler RecordChange;
        /// <summary>
        /// This is the last of the seven events and the only one that passes an int field argument.
        /// </summary>
        event IDataGridEvents_FieldDblClickEventHandler FieldDblClick;
    }

    /// <summary>
    /// The default interface of DataGridClass, with the members the class declares. Its IID is not
    /// in these files, so it is declared without one.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDataGrid
    {
        /// <summary>
        /// DispId -552 is the standard OLE dispatch id for showing an about box; the call takes no
        /// arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        /// <summary>
        /// SpecialName marks this as a property accessor rather than a plain method. The font goes
        /// in as an IFontDisp interface pointer under DispId -512, the standard OLE dispatch id for
        /// a font.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-512)]
        void let_Font([In] [MarshalAs(UnmanagedType.Interface)] [ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
        /// <summary>
        /// MarshalAs IUnknown hands whatever object is passed to the grid as a bare IUnknown
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x00000001)]
        void SetDataSource([In] [MarshalAs(UnmanagedType.IUnknown)] object DataSource);
        /// <summary>
        /// The source comes back as an object wrapping an IUnknown, and the caller casts it to the
        /// interface it expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IUnknown)]
        [DispId(0x00000002)]
        object GetDataSource();
    }

    /// <summary>
    /// CoClass lets new DataGrid() create a DataGridClass. Because this interface also inherits
    /// IDataGridEvents_Event, one reference serves both the grid's methods and its events.
    /// </summary>
    [CoClass(typeof(DataGridClass))]
    public interface DataGrid : IDataGrid, IDataGridEvents_Event
    {
    }
}
