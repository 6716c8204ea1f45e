/*
 * Connects managed handlers to a COM object's Click, KeyDown, KeyUp, KeyPress and BeforeClick
 * events. IFlatTabCtrlEvents_SinkHelper is the object handed to the COM connection point. It
 * implements the event interface and forwards each call to the matching delegate field, returning
 * without action when that field is null. IFlatTabCtrlEvents_EventProvider creates one helper per
 * added handler and advises it on a connection point. It finds that connection point lazily
 * through a weakly held IConnectionPointContainer and keeps the helpers in one list shared by all
 * five events. Removing the last helper releases the connection point, so the next add looks it up
 * again.
 */
namespace taldafen
{
    /// <summary>
    /// Class : Implements the IFlatTabCtrlEvents interface
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IFlatTabCtrlEvents_SinkHelper : IFlatTabCtrlEvents
    {
        #region Local Variables
        /// <summary>
        /// The provider sets this to the cookie returned by Advise and reads it back for Unadvise.
        /// It stays zero until then.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// The provider's add accessors set exactly one of these delegate fields on each helper, so
        /// each helper answers to one event kind. Calls for the other events find a null field and
        /// return.
        /// </summary>
        public IFlatTabCtrlEvents_ClickEventHandler m_ClickDelegate;
        public IFlatTabCtrlEvents_KeyDownEventHandler m_KeyDownDelegate;
        public IFlatTabCtrlEvents_KeyUpEventHandler m_KeyUpDelegate;
        public IFlatTabCtrlEvents_KeyPressEventHandler m_KeyPressDelegate;
        public IFlatTabCtrlEvents_BeforeClickEventHandler m_BeforeClickDelegate;
        #endregion

        #region Implements IFlatTabCtrlEvents
        /// <summary>
        /// Called when the COM source raises Click. If no delegate is set, the call simply returns.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }
        /// <summary>
        /// KeyCode is passed by reference, so if the handler assigns to it, the new value goes back
        /// to the COM caller. Shift is passed by value.
        /// </summary>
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
        /// <summary>
        /// KeyAscii is a ref parameter, so a value written by the handler is what the COM caller
        /// sees after the call.
        /// </summary>
        public void KeyPress(ref System.Int16 KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref KeyAscii);
            }
        }
        /// <summary>
        /// Cancel is passed by reference into the handler, so anything the handler writes to it is
        /// returned to the COM caller.
        /// </summary>
        public void BeforeClick(ref System.Int16 Cancel)
        {
            if (m_BeforeClickDelegate != null)
            {
                m_BeforeClickDelegate(ref Cancel);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Internal, so only code in this assembly, such as the provider below, creates helpers.
        /// Every field starts at zero or null, and the null checks in the methods above depend on
        /// that.
        /// </summary>
        internal IFlatTabCtrlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyUpDelegate = null;
            m_KeyPressDelegate = null;
            m_BeforeClickDelegate = null;
        }
        #endregion
    }
    /// <summary>
    /// Input Class : Implements the IFlatTabCtrlEvents_Event interface
    /// </summary>
    internal sealed partial class IFlatTabCtrlEvents_EventProvider : IFlatTabCtrlEvents_Event, System.IDisposable
    {
        #region Local Variables
        /// <summary>
        /// A weak reference, so the provider does not keep the COM object alive. Init casts Target,
        /// which becomes null once the object is collected, so the object must still be reachable
        /// when a connection is first made.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds the sink helpers of all five events in the order they were added. It is null
        /// before the first add and after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null when there is no active connection. Adds call Init when this is null, and the final
        /// remove sets it back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        #endregion

        #region Public Methods
        /// <summary>
        /// Looks up the non-public instance method named Finalize through reflection on the runtime
        /// type and invokes it. It then calls SuppressFinalize so the GC does not also schedule the
        /// finalizer.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Called only from add accessors while the lock is held. It fetches the connection point
        /// for one event interface and starts a new, empty helper list, replacing any previous
        /// list.
        /// </summary>
        private void Init()
        {
            var ppCP = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            // The interface ID that FindConnectionPoint uses to pick which connection point to
            // return. It is built from a fixed 16-byte array.
            var guidConnectingIID = new System.Guid(new byte[] { 55, 185, 192, 48, 60, 135, 211, 17, 191, 86, 210, 18, 235, 112, 13, 205 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guidConnectingIID, out ppCP);
            m_ConnectionPoint = ppCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion

        #region Implements IFlatTabCtrlEvents_Event
        /// <summary>
        /// Every add, even of a delegate already added, creates a separate helper, Advise call and
        /// cookie. A handler added twice needs two removes.
        /// </summary>
        public event IFlatTabCtrlEvents_ClickEventHandler Click { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var cookie = 0;
                var eventSinkHelper = new IFlatTabCtrlEvents_SinkHelper();
                // The COM object receives the helper here and returns the cookie. The cookie is
                // kept on the helper so the matching remove can pass it to Unadvise.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                // The delegate is assigned after Advise returns. A Click raised before this line
                // reaches a helper whose field is still null, and the helper drops it.
                eventSinkHelper.m_ClickDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        // Does nothing when no handler was ever added or all were removed, because the list is
        // null. Only the first helper whose Click delegate equals value is removed. The break
        // matters because RemoveAt shifts the later items and count is stale afterwards.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count is taken before removal, so count <= 1 means the list held only the
                    // helper being removed. For example, with two BeforeClick handlers and one
                    // Click handler, count is 3, so removing the Click handler leaves the
                    // connection open.
                    var count = m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        var eventSinkHelper = (IFlatTabCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        // Helpers created for the other four events have a null m_ClickDelegate
                        // and are passed over.
                        if ((eventSinkHelper.m_ClickDelegate != null) && eventSinkHelper.m_ClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the runtime wrapper of the connection point, then
                                // clears both fields. Any later add for any of the five events
                                // then runs Init again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        /// <summary>
        /// Works like the Click add, with the delegate stored in m_KeyDownDelegate, the only field
        /// the KeyDown remove compares.
        /// </summary>
        public event IFlatTabCtrlEvents_KeyDownEventHandler KeyDown { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var cookie = 0;
                var eventSinkHelper = new IFlatTabCtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyDownDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        // Searches on m_KeyDownDelegate only. The connection point is released when the removed
        // helper was the last one in the shared list.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        var eventSinkHelper = (IFlatTabCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if ((eventSinkHelper.m_KeyDownDelegate != null) && eventSinkHelper.m_KeyDownDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        /// <summary>
        /// Works like the Click add, with the delegate stored in m_KeyUpDelegate.
        /// </summary>
        public event IFlatTabCtrlEvents_KeyUpEventHandler KeyUp { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var cookie = 0;
                var eventSinkHelper = new IFlatTabCtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyUpDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        // Matches helpers by m_KeyUpDelegate and removes only the first match.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        var eventSinkHelper = (IFlatTabCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if ((eventSinkHelper.m_KeyUpDelegate != null) && eventSinkHelper.m_KeyUpDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        /// <summary>
        /// Works like the Click add, with the delegate stored in m_KeyPressDelegate.
        /// </summary>
        public event IFlatTabCtrlEvents_KeyPressEventHandler KeyPress { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var cookie = 0;
                var eventSinkHelper = new IFlatTabCtrlEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyPressDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        // Matches helpers by m_KeyPressDelegate. A value that matches nothing leaves the list and
        // the connection unchanged.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        var eventSinkHelper = (IFlatTabCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if ((eventSinkHelper.m_KeyPressDelegate != null) && eventSinkHelper.m_KeyPressDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        /// <summary>
        /// Works like the Click add, with the delegate stored in m_BeforeClickDelegate. The handler
        /// then receives the ref Cancel argument forwarded by the helper.
        /// </summary>
        public event IFlatTabCtrlEvents_BeforeClickEventHandler BeforeClick { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var cookie = 0;
                var eventSinkHelper = new IFlatTabCtrlEvents_SinkHelper();
                // Until the assignment two lines below runs, this helper's m_BeforeClickDelegate
                // is null. A BeforeClick raised in that window is ignored by the helper.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_BeforeClickDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        // Matches helpers by m_BeforeClickDelegate and removes only the first match.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        var eventSinkHelper = (IFlatTabCtrlEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        if ((eventSinkHelper.m_BeforeClickDelegate != null) && eventSinkHelper.m_BeforeClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // If this was the only helper left, the connection point is released
                            // and the helper list is reset.
                            if (count <= 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The cast requires pUnk to implement IConnectionPointContainer and throws here
        /// otherwise. Only a weak reference is kept.
        /// </summary>
        public IFlatTabCtrlEvents_EventProvider(System.Object pUnk)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk);
        }
        #endregion
    }
}
