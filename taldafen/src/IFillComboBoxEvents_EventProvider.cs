/*
 * Lets managed code subscribe to a COM object's Click, KeyDown, KeyUp and KeyPress events through
 * that object's connection point. The constructor keeps only a weak reference to the object's
 * IConnectionPointContainer. The first add calls Init, which looks up the connection point and
 * creates the list of sink helpers. Each add registers a new sink helper that holds one delegate
 * and the cookie returned by Advise. Each remove finds the matching helper and unadvises it; when
 * that helper was the last one, the connection point is released, so a later add starts over.
 * Every add and remove body locks the provider instance.
 */
namespace taldafen
{
    /// <summary>
    /// Input Class : Implements the IFillComboBoxEvents_Event interface
    /// </summary>
    internal sealed partial class IFillComboBoxEvents_EventProvider : IFillComboBoxEvents_Event, System.IDisposable
    {
        #region Local Variables
        /// <summary>
        /// Held weakly so the provider does not keep the COM object reachable. Init reads Target,
        /// which is null once the object has been collected, so the object must still be alive when
        /// the first handler is added after a reset.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in the order they were added, and is shared by
        /// all four events. It is null until the first add and becomes null again after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// A null value means not connected. Each add tests it to decide whether to call Init, and
        /// the remove that takes out the last helper sets it back to null.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        #endregion

        #region Public Methods
        /// <summary>
        /// Finds the non-public instance method named Finalize on the runtime type by reflection
        /// and invokes it directly. It then tells the GC not to run the finalizer for this object.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        #endregion

        #region Helper Methods
        /// <summary>
        /// Runs under the caller's lock, from the first add after construction or after a release.
        /// It replaces both the connection point and the helper list, so the list starts empty.
        /// </summary>
        private void Init()
        {
            var ppCP = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)null;
            // The interface ID passed to FindConnectionPoint, which uses it to choose which
            // connection point the container returns. It is built from a fixed 16-byte array.
            var guidConnectingIID = new System.Guid(new byte[] { 47, 185, 192, 48, 60, 135, 211, 17, 191, 86, 210, 18, 235, 112, 13, 205 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guidConnectingIID, out ppCP);
            m_ConnectionPoint = ppCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        #endregion

        #region Implements IFillComboBoxEvents_Event
        /// <summary>
        /// Every add creates its own helper and its own Advise call, even for a delegate that was
        /// already added. Adding the same handler twice therefore gives two connections with two
        /// different cookies.
        /// </summary>
        public event IFillComboBoxEvents_ClickEventHandler Click { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var cookie = 0;
                var eventSinkHelper = new IFillComboBoxEvents_SinkHelper();
                // Advise hands the helper to the COM object and returns the cookie that identifies
                // this connection. The cookie is stored on the helper because remove must pass it
                // to Unadvise.
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_ClickDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        // Removing a handler that was never added, or removing one when the list is null, does
        // nothing. Only the first helper whose delegate equals value is removed. The break is
        // required because RemoveAt shifts the later items and leaves count larger than the list.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // count is read before RemoveAt, so count <= 1 below means the removed helper
                    // was the only one left. For example, with one Click handler and one KeyDown
                    // handler, count is 2, so removing the Click handler keeps the connection
                    // open.
                    var count = m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        var eventSinkHelper = (IFillComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]);
                        // Helpers created by the other events' adds have a null Click delegate and
                        // are skipped here.
                        if ((eventSinkHelper.m_ClickDelegate != null) && eventSinkHelper.m_ClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Releases the runtime wrapper of the connection point and clears
                                // both fields, so the next add for any of the four events calls
                                // Init again.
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
        /// Works like the Click add, except the delegate goes into m_KeyDownDelegate. That field is
        /// the only thing the KeyDown remove matches on.
        /// </summary>
        public event IFillComboBoxEvents_KeyDownEventHandler KeyDown { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var cookie = 0;
                var eventSinkHelper = new IFillComboBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyDownDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        // Uses the same search-and-release steps as the Click remove, but matches on
        // m_KeyDownDelegate.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        var eventSinkHelper = (IFillComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]);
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
        /// Works like the Click add, but stores the delegate in m_KeyUpDelegate.
        /// </summary>
        public event IFillComboBoxEvents_KeyUpEventHandler KeyUp { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var cookie = 0;
                var eventSinkHelper = new IFillComboBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyUpDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        // Matches only on m_KeyUpDelegate. If this helper was the last one of any kind in the
        // shared list, the connection point is released.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        var eventSinkHelper = (IFillComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]);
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
        /// Works like the Click add, but stores the delegate in m_KeyPressDelegate.
        /// </summary>
        public event IFillComboBoxEvents_KeyPressEventHandler KeyPress { add
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                var cookie = 0;
                var eventSinkHelper = new IFillComboBoxEvents_SinkHelper();
                m_ConnectionPoint.Advise(eventSinkHelper, out cookie);
                eventSinkHelper.m_dwCookie = cookie;
                eventSinkHelper.m_KeyPressDelegate = value;
                m_aEventSinkHelpers.Add(eventSinkHelper);
            }
        }
        // Matches only on m_KeyPressDelegate. The count read before RemoveAt decides whether the
        // connection point is released.
        remove
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    var count = m_aEventSinkHelpers.Count;
                    for (var index = 0; index < count; index++)
                    {
                        var eventSinkHelper = (IFillComboBoxEvents_SinkHelper)(m_aEventSinkHelpers[index]);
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
        #endregion

        #region Constructor
        /// <summary>
        /// pUnk must implement IConnectionPointContainer, otherwise the cast throws here rather
        /// than on the first add.
        /// </summary>
        public IFillComboBoxEvents_EventProvider(System.Object pUnk)
        {
            m_wkConnectionPointContainer = new System.WeakReference((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pUnk);
        }
        #endregion
    }
}
