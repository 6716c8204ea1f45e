/*
 * Connects a COM data grid control to .NET event handlers and exposes its methods to managed code.
 * DataGridClass is an imported COM class whose methods and events have no managed bodies; calls go
 * to the COM object. IDataGridEvents_EventProvider turns each handler added to an event into its
 * own sink helper: on the first subscription it looks up one connection point on the container it
 * holds through a weak reference, advises the sink there, stores the returned cookie, and keeps
 * the sink in a list shared by all seven events. Each sink passes the calls it receives on to its
 * one delegate. Removing the last sink, or disposing or finalizing the provider, unadvises and
 * releases the connection point, so a later subscription looks it up again.
 */
namespace taldafen
{
    /// <summary>
    /// Object handed to the COM connection point as the event receiver. Hidden in the type library
    /// and given no class interface, so COM sees it only through IDataGridEvents. The provider
    /// makes one instance per added handler and sets exactly one of the delegate fields below, so
    /// each sink forwards only one kind of event.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IDataGridEvents_SinkHelper : IDataGridEvents
    {
        /// <summary>
        /// Per-event delegate slots. They are public fields because the provider in this file sets
        /// and compares them directly; all but one stay null on any given sink.
        /// </summary>
        public IDataGridEvents_ClickEventHandler m_ClickDelegate;
        public IDataGridEvents_KeyDownEventHandler m_KeyDownDelegate;
        public IDataGridEvents_KeyUpEventHandler m_KeyUpDelegate;
        public IDataGridEvents_KeyPressEventHandler m_KeyPressDelegate;
        public IDataGridEvents_DblClickEventHandler m_DblClickDelegate;
        public IDataGridEvents_RecordChangeEventHandler m_RecordChangeDelegate;
        public IDataGridEvents_FieldDblClickEventHandler m_FieldDblClickDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; the provider passes it back to
        /// Unadvise to disconnect exactly this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source. The null check makes the call do nothing on sinks created for
        /// other events, and on this sink before the provider has stored its delegate.
        /// </summary>
        public void Click()
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
            }
        }

        /// <summary>
        /// keyCode is passed by reference, so a value changed by the handler goes back to the COM
        /// caller; shift is only read.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref keyCode, shift);
            }
        }

        /// <summary>
        /// Same by-reference forwarding as KeyDown, for the key-up notification.
        /// </summary>
        public void KeyUp(ref short keyCode, short shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref keyCode, shift);
            }
        }

        /// <summary>
        /// keyAscii is by reference as well, so the handler can replace the character reported back
        /// to the control.
        /// </summary>
        public void KeyPress(ref short keyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref keyAscii);
            }
        }

        /// <summary>
        /// No arguments; ignored unless this sink was created for DblClick.
        /// </summary>
        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// Forwards the record-change notification with no data; the handler must query the control
        /// if it needs the new position.
        /// </summary>
        public void RecordChange()
        {
            if ((this.m_RecordChangeDelegate != null))
            {
                this.m_RecordChangeDelegate();
            }
        }

        /// <summary>
        /// Passes the field number from the control unchanged; no range check is made here.
        /// </summary>
        public void FieldDblClick(int field)
        {
            if ((this.m_FieldDblClickDelegate != null))
            {
                this.m_FieldDblClickDelegate(field);
            }
        }

        /// <summary>
        /// Internal so only this assembly creates sinks. It starts with cookie 0 and no delegate;
        /// the provider fills in both after a successful Advise.
        /// </summary>
        internal IDataGridEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_RecordChangeDelegate = null;
            this.m_FieldDblClickDelegate = null;
        }
    }

    /// <summary>
    /// Manages the connection-point subscriptions behind the seven events. All add and remove
    /// accessors, the finalizer and Dispose lock on this instance, so the shared fields below
    /// change under one lock. The list and connection point are either both set by Init or both
    /// null after the last removal.
    /// </summary>
    internal sealed class IDataGridEvents_EventProvider : IDataGridEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Weak, with no resurrection tracking, so the provider does not keep the COM container
        /// alive; Init reads Target each time it runs.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sinks for every event kind together, in subscription order. Its Count is what decides
        /// when the connection point is released.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until the first handler is added and again after the last one is removed; add uses
        /// that null as the signal to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the event interface and starts a fresh, empty sink list.
        /// It is only called from the add accessors while the lock is held.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid eventsGuid;
            // The interface id of the event source, built from fixed bytes with the Guid(byte[])
            // constructor.
            byte[] guidBytes = new byte[16];
            guidBytes[0] = 76;
            guidBytes[1] = 185;
            guidBytes[2] = 192;
            guidBytes[3] = 48;
            guidBytes[4] = 60;
            guidBytes[5] = 135;
            guidBytes[6] = 211;
            guidBytes[7] = 17;
            guidBytes[8] = 191;
            guidBytes[9] = 86;
            guidBytes[10] = 210;
            guidBytes[11] = 18;
            guidBytes[12] = 235;
            guidBytes[13] = 112;
            guidBytes[14] = 13;
            guidBytes[15] = 205;
            eventsGuid = new System.Guid(guidBytes);
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            // Replaces the list, which is null at this point after a full unsubscribe.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Add and remove for Click. The six events below repeat this pattern exactly, differing
        /// only in which delegate field of the sink is set and compared.
        /// </summary>
        public event IDataGridEvents_ClickEventHandler Click
        {
            add
            {
                IDataGridEvents_SinkHelper sinkHelper;
                int cookie;
                // Serializes this accessor with every other add, remove and the finalizer, because
                // they all read and replace the same list and connection point.
                System.Threading.Monitor.Enter(this);
                try
                {
                    // Lazy setup: the first subscription of any event, or the first after
                    // everything was removed, performs the lookup.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IDataGridEvents_SinkHelper();
                    cookie = 0;
                    // Advise registers the sink with the COM source and returns its cookie. If it
                    // throws, the sink is neither given a delegate nor added to the list, so
                    // nothing is left tracked.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // The delegate is stored after Advise; a call reaching the sink before this
                    // line finds a null delegate and is dropped by the sink's null check.
                    sinkHelper.m_ClickDelegate = value;
                    // Adding the same delegate twice creates two separately advised sinks, and the
                    // handler then runs twice per event.
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int count;
                int index;
                IDataGridEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    // A null list means no handler of any kind is subscribed, so removing does
                    // nothing.
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        // Count covers sinks for all seven events, not only Click, and is read
                        // before the removal below.
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        do
                        {
                            if ((index >= count))
                            {
                                break;
                            }
                            sinkHelper = ((IDataGridEvents_SinkHelper)this.m_aEventSinkHelpers[index]);
                            // Delegate Equals compares target and method, so a new delegate made
                            // from the same method on the same object matches. Sinks for other
                            // events have a null Click slot and are skipped.
                            if (((sinkHelper.m_ClickDelegate != null) && sinkHelper.m_ClickDelegate.Equals(value)))
                            {
                                // The sink leaves the list before Unadvise runs; if Unadvise
                                // throws, the exception passes out of the accessor after the lock
                                // is released, and the sink is no longer tracked.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                // Count was taken before RemoveAt, so a value of 1 means the list
                                // is now empty. Example: with one Click and one KeyDown sink,
                                // removing Click sees count 2 and keeps the connection point;
                                // removing KeyDown afterwards sees 1 and releases it.
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Clearing both fields returns the provider to its initial
                                    // state, so the next add calls Init again.
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first matching sink is removed per call; a delegate
                                // added twice needs two removals. No match leaves everything
                                // unchanged.
                                break;
                            }
                            index = (index + 1);
                        }
                        while (true);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// KeyDown subscription, same lazy Init, Advise and list handling as Click.
        /// </summary>
        public event IDataGridEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                IDataGridEvents_SinkHelper sinkHelper;
                int cookie;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IDataGridEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_KeyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int count;
                int index;
                IDataGridEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        do
                        {
                            if ((index >= count))
                            {
                                break;
                            }
                            sinkHelper = ((IDataGridEvents_SinkHelper)this.m_aEventSinkHelpers[index]);
                            // Matches on the KeyDown slot only, so a Click sink holding the same
                            // delegate object is not touched.
                            if (((sinkHelper.m_KeyDownDelegate != null) && sinkHelper.m_KeyDownDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while (true);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// KeyUp subscription; identical flow, using the KeyUp slot.
        /// </summary>
        public event IDataGridEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                IDataGridEvents_SinkHelper sinkHelper;
                int cookie;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IDataGridEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_KeyUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int count;
                int index;
                IDataGridEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        do
                        {
                            if ((index >= count))
                            {
                                break;
                            }
                            sinkHelper = ((IDataGridEvents_SinkHelper)this.m_aEventSinkHelpers[index]);
                            if (((sinkHelper.m_KeyUpDelegate != null) && sinkHelper.m_KeyUpDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while (true);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// KeyPress subscription; identical flow, using the KeyPress slot.
        /// </summary>
        public event IDataGridEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                IDataGridEvents_SinkHelper sinkHelper;
                int cookie;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IDataGridEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Delegate stored only after Advise, as in the other add accessors.
                    sinkHelper.m_KeyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int count;
                int index;
                IDataGridEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        do
                        {
                            if ((index >= count))
                            {
                                break;
                            }
                            sinkHelper = ((IDataGridEvents_SinkHelper)this.m_aEventSinkHelpers[index]);
                            if (((sinkHelper.m_KeyPressDelegate != null) && sinkHelper.m_KeyPressDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while (true);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// DblClick subscription; identical flow, using the DblClick slot.
        /// </summary>
        public event IDataGridEvents_DblClickEventHandler DblClick
        {
            add
            {
                IDataGridEvents_SinkHelper sinkHelper;
                int cookie;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IDataGridEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_DblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int count;
                int index;
                IDataGridEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        do
                        {
                            if ((index >= count))
                            {
                                break;
                            }
                            sinkHelper = ((IDataGridEvents_SinkHelper)this.m_aEventSinkHelpers[index]);
                            if (((sinkHelper.m_DblClickDelegate != null) && sinkHelper.m_DblClickDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while (true);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// RecordChange subscription; identical flow, using the RecordChange slot.
        /// </summary>
        public event IDataGridEvents_RecordChangeEventHandler RecordChange
        {
            add
            {
                IDataGridEvents_SinkHelper sinkHelper;
                int cookie;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IDataGridEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Stores the RecordChange delegate only on this newly advised sink.
                    sinkHelper.m_RecordChangeDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int count;
                int index;
                IDataGridEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        do
                        {
                            if ((index >= count))
                            {
                                break;
                            }
                            sinkHelper = ((IDataGridEvents_SinkHelper)this.m_aEventSinkHelpers[index]);
                            if (((sinkHelper.m_RecordChangeDelegate != null) && sinkHelper.m_RecordChangeDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while (true);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// FieldDblClick subscription; identical flow, using the FieldDblClick slot.
        /// </summary>
        public event IDataGridEvents_FieldDblClickEventHandler FieldDblClick
        {
            add
            {
                IDataGridEvents_SinkHelper sinkHelper;
                int cookie;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    sinkHelper = new IDataGridEvents_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_FieldDblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove
            {
                int count;
                int index;
                IDataGridEvents_SinkHelper sinkHelper;
                System.Threading.Monitor.Enter(this);
                try
                {
                    if ((this.m_aEventSinkHelpers != null))
                    {
                        count = this.m_aEventSinkHelpers.Count;
                        index = 0;
                        do
                        {
                            if ((index >= count))
                            {
                                break;
                            }
                            sinkHelper = ((IDataGridEvents_SinkHelper)this.m_aEventSinkHelpers[index]);
                            // The count check after this match still counts sinks of every kind,
                            // so the connection point stays open while any handler remains.
                            if (((sinkHelper.m_FieldDblClickDelegate != null) && sinkHelper.m_FieldDblClickDelegate.Equals(value)))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while (true);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The cast requires the argument to implement IConnectionPointContainer and throws
        /// InvalidCastException otherwise; a null argument passes through. No lookup happens here,
        /// only on the first add.
        /// </summary>
        public IDataGridEvents_EventProvider(object connectionPointContainer)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer), false);
        }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IDataGridEvents_EventProvider()
        {
            // Takes the same lock as the accessors so no add or remove runs while sinks are being
            // disconnected.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means there are no subscriptions, so there is nothing to
                // disconnect.
                if (m_ConnectionPoint != null)
                {
                    // Uses the same list Init created; every tracked sink is unadvised by its own
                    // cookie, whatever its event.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IDataGridEvents_SinkHelper eventSink = (IDataGridEvents_SinkHelper)m_aEventSinkHelpers[index];
                        m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // Releases the runtime wrapper for the connection point. The fields keep their
                    // values after this.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Runs the finalizer body directly for deterministic cleanup, then suppresses finalization
        /// so the garbage collector does not run the same cleanup a second time.
        /// </summary>
        public void Dispose()
        {
            // Finalize is protected, so reflection needs BindingFlags.NonPublic together with
            // Instance to find it on this sealed type.
            this.GetType().GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Must come after the cleanup call; suppressing first would not change the cleanup
            // here but belongs to the same dispose step.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Managed view of the COM control class. ComImport with the Guid makes new DataGridClass()
    /// create the COM object by that class id. ComSourceInterfaces names IDataGridEvents as the
    /// event source, ending the name list with null characters as the attribute's string form
    /// requires.
    /// </summary>
    [System.Runtime.InteropServices.ComSourceInterfaces("taldafen.IDataGridEvents\x00\x00")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [System.Runtime.InteropServices.Guid("30c0b94d-873c-11d3-bf56-d212eb700dcd")]
    [System.Runtime.InteropServices.ComImport]
    public class DataGridClass : IDataGrid, DataGrid, IDataGridEvents_Event
    {
        /// <summary>
        /// Extern with InternalCall: there is no managed body, and the call is sent to the COM
        /// object under the given dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// SpecialName marks this as the by-value put accessor of the font property rather than an
        /// ordinary method. The font object is passed to COM as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(-512)]
        public virtual extern void let_Font([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] [System.Runtime.InteropServices.ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        /// <summary>
        /// The data source is passed as a raw IUnknown, so any COM object can be given; the control
        /// decides what it accepts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0x00000001)]
        public virtual extern void SetDataSource([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object DataSource);

        /// <summary>
        /// Returns the control's current data source as an IUnknown wrapped in a managed object;
        /// callers cast it to the interface they need.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        [System.Runtime.InteropServices.DispId(0x00000002)]
        public virtual extern object GetDataSource();

        /// <summary>
        /// Extern event with no managed add or remove; the runtime supplies them.
        /// </summary>
        public virtual extern event IDataGridEvents_ClickEventHandler Click;

        public virtual extern event IDataGridEvents_KeyDownEventHandler KeyDown;

        public virtual extern event IDataGridEvents_KeyUpEventHandler KeyUp;

        public virtual extern event IDataGridEvents_KeyPressEventHandler KeyPress;

        public virtual extern event IDataGridEvents_DblClickEventHandler DblClick;

        public virtual extern event IDataGridEvents_RecordChangeEventHandler RecordChange;

        /// <summary>
        /// Same extern form as the other events; the handler receives the field number passed in by
        /// the control.
        /// </summary>
        public virtual extern event IDataGridEvents_FieldDblClickEventHandler FieldDblClick;
    }
}
