/*
 * Receives a grid control's event calls from a COM connection point and forwards each one to the
 * delegate field for that event. Each interface method checks its own field. When the field is
 * set, the method calls the delegate with the same arguments in the same order, so ref arguments
 * changed by the handler flow back to the COM caller. m_dwCookie is a public slot for a connection
 * cookie that nothing in this class reads. The constructor is internal, so only this assembly
 * creates instances.
 */
namespace taldafen
{
    /// <summary>
    /// Class : Implements the IGridCtrlEvents interface
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IGridCtrlEvents_SinkHelper : IGridCtrlEvents
    {
        #region Local Variables
        /// <summary>
        /// Holds the cookie assigned by whoever advises this helper. The constructor sets it to
        /// zero.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each handler field is independent, and any mix of them may be null. A null field makes
        /// its method return without doing anything.
        /// </summary>
        public IGridCtrlEvents_ClickEventHandler m_ClickDelegate;
        public IGridCtrlEvents_KeyDownEventHandler m_KeyDownDelegate;
        public IGridCtrlEvents_KeyUpEventHandler m_KeyUpDelegate;
        public IGridCtrlEvents_KeyPressEventHandler m_KeyPressDelegate;
        public IGridCtrlEvents_DblClickEventHandler m_DblClickDelegate;
        public IGridCtrlEvents_BeforeClickEventHandler m_BeforeClickDelegate;
        public IGridCtrlEvents_SelChangingEventHandler m_SelChangingDelegate;
        public IGridCtrlEvents_SelChangedEventHandler m_SelChangedDelegate;
        public IGridCtrlEvents_EditChangeEventHandler m_EditChangeDelegate;
        public IGridCtrlEvents_EditChangeEndEventHandler m_EditChangeEndDelegate;
        public IGridCtrlEvents_EditSelChangingEventHandler m_EditSelChangingDelegate;
        public IGridCtrlEvents_QueryEditorParamsEventHandler m_QueryEditorParamsDelegate;
        public IGridCtrlEvents_QueryAddRowEventHandler m_QueryAddRowDelegate;
        public IGridCtrlEvents_QueryInsertRowEventHandler m_QueryInsertRowDelegate;
        public IGridCtrlEvents_QueryDeleteRowEventHandler m_QueryDeleteRowDelegate;
        public IGridCtrlEvents_BrowseClickEventHandler m_BrowseClickDelegate;
        public IGridCtrlEvents_ContextMenuEventHandler m_ContextMenuDelegate;
        public IGridCtrlEvents_ComboDropDownEventHandler m_ComboDropDownDelegate;
        public IGridCtrlEvents_HyperlinkClickEventHandler m_HyperlinkClickDelegate;
        public IGridCtrlEvents_DeleteRowEventHandler m_DeleteRowDelegate;
        public IGridCtrlEvents_BeginDragEventHandler m_BeginDragDelegate;
        /// <summary>
        /// Receives the drawing arguments forwarded by DrawItem below.
        /// </summary>
        public IGridCtrlEvents_DrawItemEventHandler m_DrawItemDelegate;
        public IGridCtrlEvents_ItemDblClickEventHandler m_ItemDblClickDelegate;
        #endregion

        #region Implements IGridCtrlEvents
        /// <summary>
        /// With a handler set, it is called with no arguments. Otherwise the call is a no-op.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }
        public void KeyDown(ref System.Int16 KeyCode, System.Int16 Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref KeyCode, Shift);
            }
        }
        public void KeyUp(ref System.Int16 KeyCode, System.Int16 Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref KeyCode, Shift);
            }
        }
        public void KeyPress(ref System.Int16 KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref KeyAscii);
            }
        }
        /// <summary>
        /// Forwards a double-click with no arguments. ItemDblClick below is the variant that
        /// carries Row and Col.
        /// </summary>
        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
            }
        }
        public void BeforeClick(ref System.Int16 Cancel)
        {
            if (m_BeforeClickDelegate != null)
            {
                m_BeforeClickDelegate(ref Cancel);
            }
        }
        /// <summary>
        /// OldRow and OldCol are passed by value. Only Cancel is ref, so it is the one value the
        /// handler can send back to the caller.
        /// </summary>
        public void SelChanging(System.Int32 OldRow, System.Int32 OldCol, ref System.Boolean Cancel)
        {
            if (m_SelChangingDelegate != null)
            {
                m_SelChangingDelegate(OldRow, OldCol, ref Cancel);
            }
        }
        /// <summary>
        /// Passes the previous row and column to the handler. Nothing is returned.
        /// </summary>
        public void SelChanged(System.Int32 OldRow, System.Int32 OldCol)
        {
            if (m_SelChangedDelegate != null)
            {
                m_SelChangedDelegate(OldRow, OldCol);
            }
        }
        public void EditChange(System.Int32 Row, System.Int32 Col)
        {
            if (m_EditChangeDelegate != null)
            {
                m_EditChangeDelegate(Row, Col);
            }
        }
        public void EditChangeEnd(System.Int32 Row, System.Int32 Col)
        {
            if (m_EditChangeEndDelegate != null)
            {
                m_EditChangeEndDelegate(Row, Col);
            }
        }
        /// <summary>
        /// Forwards all five arguments in their original order. Shift and Value go in by value, and
        /// Cancel is ref.
        /// </summary>
        public void EditSelChanging(System.Int32 OldRow, System.Int32 OldCol, System.Boolean Shift, System.String Value, ref System.Boolean Cancel)
        {
            if (m_EditSelChangingDelegate != null)
            {
                m_EditSelChangingDelegate(OldRow, OldCol, Shift, Value, ref Cancel);
            }
        }
        /// <summary>
        /// Row and Col go in by value. EditorType, EditorMode, Alignment and ListObject are ref, so
        /// the caller receives whatever values they hold when the handler returns. If there is no
        /// handler, the caller gets them back unchanged.
        /// </summary>
        public void QueryEditorParams(System.Int32 Row, System.Int32 Col, ref System.Int32 EditorType, ref System.Int32 EditorMode, ref System.Int16 Alignment, ref System.Object ListObject)
        {
            if (m_QueryEditorParamsDelegate != null)
            {
                m_QueryEditorParamsDelegate(Row, Col, ref EditorType, ref EditorMode, ref Alignment, ref ListObject);
            }
        }
        /// <summary>
        /// Has no arguments and nothing to return. The handler is simply invoked when set.
        /// </summary>
        public void QueryAddRow()
        {
            if (m_QueryAddRowDelegate != null)
            {
                m_QueryAddRowDelegate();
            }
        }
        /// <summary>
        /// The row is forwarded by value, and the handler cannot return anything through this call.
        /// </summary>
        public void QueryInsertRow(System.Int32 Row)
        {
            if (m_QueryInsertRowDelegate != null)
            {
                m_QueryInsertRowDelegate(Row);
            }
        }
        public void QueryDeleteRow(System.Int32 Row)
        {
            if (m_QueryDeleteRowDelegate != null)
            {
                m_QueryDeleteRowDelegate(Row);
            }
        }
        public void BrowseClick(System.Int32 Row, System.Int32 Col)
        {
            if (m_BrowseClickDelegate != null)
            {
                m_BrowseClickDelegate(Row, Col);
            }
        }
        /// <summary>
        /// Confirm is ref, so a value the handler writes to it is returned to the COM caller.
        /// </summary>
        public void ContextMenu(System.Int32 Row, System.Int32 Col, ref System.Boolean Confirm)
        {
            if (m_ContextMenuDelegate != null)
            {
                m_ContextMenuDelegate(Row, Col, ref Confirm);
            }
        }
        /// <summary>
        /// ListIndex is forwarded unchanged along with the cell coordinates.
        /// </summary>
        public void ComboDropDown(System.Int32 Row, System.Int32 Col, System.Int32 ListIndex)
        {
            if (m_ComboDropDownDelegate != null)
            {
                m_ComboDropDownDelegate(Row, Col, ListIndex);
            }
        }
        public void HyperlinkClick(System.Int32 Row, System.Int32 Col)
        {
            if (m_HyperlinkClickDelegate != null)
            {
                m_HyperlinkClickDelegate(Row, Col);
            }
        }
        /// <summary>
        /// Unlike QueryDeleteRow, this carries only Row, with no ref argument.
        /// </summary>
        public void DeleteRow(System.Int32 Row)
        {
            if (m_DeleteRowDelegate != null)
            {
                m_DeleteRowDelegate(Row);
            }
        }
        public void BeginDrag(System.Int32 Row, System.Int32 Col)
        {
            if (m_BeginDragDelegate != null)
            {
                m_BeginDragDelegate(Row, Col);
            }
        }
        /// <summary>
        /// hDC arrives as a 32-bit integer and is forwarded as is, together with the four edge
        /// coordinates, the cell and UserData. This helper does no drawing itself.
        /// </summary>
        public void DrawItem(System.Int32 hDC, System.Int32 Left, System.Int32 Top, System.Int32 Right, System.Int32 Bottom, System.Int32 Row, System.Int32 Col, System.Int32 UserData)
        {
            if (m_DrawItemDelegate != null)
            {
                m_DrawItemDelegate(hDC, Left, Top, Right, Bottom, Row, Col, UserData);
            }
        }
        public void ItemDblClick(System.Int32 Row, System.Int32 Col)
        {
            if (m_ItemDblClickDelegate != null)
            {
                m_ItemDblClickDelegate(Row, Col);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Internal, so only code in this assembly creates helpers. All delegate fields start as
        /// null, so until one is assigned, every event method returns without effect.
        /// </summary>
        internal IGridCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyUpDelegate = null;
            m_KeyPressDelegate = null;
            m_DblClickDelegate = null;
            m_BeforeClickDelegate = null;
            m_SelChangingDelegate = null;
            m_SelChangedDelegate = null;
            m_EditChangeDelegate = null;
            m_EditChangeEndDelegate = null;
            m_EditSelChangingDelegate = null;
            m_QueryEditorParamsDelegate = null;
            m_QueryAddRowDelegate = null;
            m_QueryInsertRowDelegate = null;
            m_QueryDeleteRowDelegate = null;
            m_BrowseClickDelegate = null;
            m_ContextMenuDelegate = null;
            m_ComboDropDownDelegate = null;
            m_HyperlinkClickDelegate = null;
            m_DeleteRowDelegate = null;
            m_BeginDragDelegate = null;
            m_DrawItemDelegate = null;
            m_ItemDblClickDelegate = null;
        }
        #endregion
    }
}
