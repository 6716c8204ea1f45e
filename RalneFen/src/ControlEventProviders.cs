#pragma warning disable 1591

namespace RalneFen {
    /// <summary>
    /// FHidden hides the sink from type-library browsers, and ClassInterfaceType.None means COM
    /// sees only the event interface the class implements, with no generated class interface. This
    /// sink carries only its cookie and no handler field.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZCNNetworkCtrlEvents_SinkHelper : RalneFen.IZCNNetworkCtrlEvents {
        
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; Unadvise needs the same value
        /// to disconnect exactly this sink. It stays 0 until Advise has returned.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only this assembly can create sinks; a new sink starts unregistered with a
        /// zero cookie.
        /// </summary>
        internal IZCNNetworkCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
    
    internal sealed partial class IZCNNetworkCtrlEvents_EventProvider : RalneFen.IZCNNetworkCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Short weak reference (trackResurrection false), so the provider does not keep the
        /// control alive by itself; Init reads its Target when a handler is added.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks advised through this provider, in the order they were added; null before any Init.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for this provider's event interface; null until Init runs.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for the event interface's IID on the container and starts
        /// an empty sink list. It casts and uses the weak reference's Target directly, so the
        /// container must still be alive when this runs.
        /// </summary>
        private void Init() {
            // IID of the outgoing event interface passed to FindConnectionPoint, built from 16
            // bytes in Guid byte-array order.
            System.Guid IID_Dispatch = new System.Guid(new byte[] { 3, 117, 80, 18, 221, 17, 220, 77, 175, 218, 48, 7, 219, 2, 95, 77 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICPTmp = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_Dispatch, out pICPTmp);
            // Set only after FindConnectionPoint returns, so if the lookup throws, the field stays
            // null and no list is created.
            this.m_ConnectionPoint = pICPTmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The cast means a container that lacks IConnectionPointContainer fails here rather than
        /// on first use; no connection point is looked up until Init.
        /// </summary>
        public IZCNNetworkCtrlEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Looks up Object.Finalize and invokes it on this instance; Invoke on a virtual method
        /// runs the most derived override. SuppressFinalize then keeps the garbage collector from
        /// finalizing the object a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the output control; it receives LineDblClick calls through the connection point and
    /// forwards them to the handler it was created for.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZCNOutputCtrlEvents_SinkHelper : RalneFen.IZCNOutputCtrlEvents {
        
        /// <summary>
        /// Handler stored by the provider's add accessor right after Advise returns; while it is
        /// null, incoming LineDblClick calls are dropped.
        /// </summary>
        public RalneFen.IZCNOutputCtrlEvents_LineDblClickEventHandler m_LineDblClickDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Called by the control through the connection point; the text reaches the handler
        /// unchanged, and with no handler the call does nothing.
        /// </summary>
        public void LineDblClick(string Text) {
            if ((this.m_LineDblClickDelegate != null)) {
                this.m_LineDblClickDelegate(Text);
            }
        }
        
        internal IZCNOutputCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_LineDblClickDelegate = null;
        }
    }
    
    internal sealed partial class IZCNOutputCtrlEvents_EventProvider : RalneFen.IZCNOutputCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the output control's container, so subscribing does not keep the
        /// control alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// One entry per added LineDblClick handler; null before the first add and after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null before the first add and after the last remove, which is how the add accessor knows
        /// to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lookup as the other providers, using this interface's IID; the container must still
        /// be alive, since Target is used without a check.
        /// </summary>
        private void Init() {
            // IID of the output control's event interface, in Guid byte-array order.
            System.Guid IID_Dispatch = new System.Guid(new byte[] { 8, 117, 80, 18, 221, 17, 220, 77, 175, 218, 48, 7, 219, 2, 95, 77 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICPTmp = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_Dispatch, out pICPTmp);
            this.m_ConnectionPoint = pICPTmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add advises its own sink, so the control holds one connection per handler. Adding
        /// the same delegate twice gives two sinks, and the handler then runs twice per event.
        /// </summary>
        public event RalneFen.IZCNOutputCtrlEvents_LineDblClickEventHandler LineDblClick {
            add {
                // Locks on the provider itself, so adds and removes on this instance run one at a
                // time.
                System.Threading.Monitor.Enter(this);
                try {
                    // First handler, or first after the list emptied: find the connection point
                    // again and start a new list.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    RalneFen.IZCNOutputCtrlEvents_SinkHelper eventSink = new RalneFen.IZCNOutputCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands back the cookie for this sink. The delegate is stored only
                    // after Advise returns, so an event arriving in between finds a null delegate
                    // and is dropped. If Advise throws, the sink is never recorded and finally
                    // still releases the lock.
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_LineDblClickDelegate = value;
                    // Recording the sink with its cookie is what lets remove find it and call
                    // Unadvise later.
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Null when no handler was ever added or the last one was removed; removing
                    // then does nothing and throws nothing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        // Taken before any removal, so it counts every sink currently held by this
                        // provider.
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            RalneFen.IZCNOutputCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNOutputCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Matches by delegate equality, so a separately created delegate for
                            // the same method and target still matches. Only the first match is
                            // removed: with the same handler added twice, one remove leaves one
                            // sink in place. A delegate that was never added matches nothing and
                            // is ignored.
                            if (((eventSink.m_LineDblClickDelegate != null) 
                                        && eventSink.m_LineDblClickDelegate.Equals(value))) {
                                // The entry leaves the list before Unadvise, so if Unadvise
                                // throws, the sink is already gone from the list.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // eventCount was read before RemoveAt, so 1 means the list is now
                                // empty. With two handlers added, the first remove sees 2 and
                                // keeps the connection point.
                                if ((eventCount == 1)) {
                                    // Releases the runtime's reference to the connection point;
                                    // nulling both fields sends the next add back through Init for
                                    // a fresh lookup.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops after one match; after RemoveAt the list is shorter than
                                // eventCount, so continuing could index past its end.
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The container must implement IConnectionPointContainer or this cast throws; the
        /// connection point itself is looked up lazily.
        /// </summary>
        public IZCNOutputCtrlEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs this instance's Finalize through reflection, then suppresses finalization so it
        /// does not run a second time.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the piezo control; it implements the COM event interface and forwards ObjectSelect
    /// to a single delegate.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZCNPiezoCtrlEvents_SinkHelper : RalneFen.IZCNPiezoCtrlEvents {
        
        /// <summary>
        /// Set by the add accessor after Advise; null means ObjectSelect calls on this sink are
        /// ignored.
        /// </summary>
        public RalneFen.IZCNPiezoCtrlEvents_ObjectSelectEventHandler m_ObjectSelectDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// The key from the control is passed to the handler unchanged; with no handler, nothing
        /// happens.
        /// </summary>
        public void ObjectSelect(int nKey) {
            if ((this.m_ObjectSelectDelegate != null)) {
                this.m_ObjectSelectDelegate(nKey);
            }
        }
        
        internal IZCNPiezoCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ObjectSelectDelegate = null;
        }
    }
    
    internal sealed partial class IZCNPiezoCtrlEvents_EventProvider : RalneFen.IZCNPiezoCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the piezo control's connection point container, read by Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks created for ObjectSelect handlers, in order of addition; reset to null when the
        /// last one is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means Init must run before the next Advise.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the piezo interface's connection point and starts an empty sink list; it needs
        /// the container to still be reachable through the weak reference.
        /// </summary>
        private void Init() {
            // IID of the piezo event interface, in Guid byte-array order.
            System.Guid IID_Dispatch = new System.Guid(new byte[] { 11, 117, 80, 18, 221, 17, 220, 77, 175, 218, 48, 7, 219, 2, 95, 77 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICPTmp = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_Dispatch, out pICPTmp);
            this.m_ConnectionPoint = pICPTmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// One sink and one COM connection per added handler, tracked together with its cookie.
        /// </summary>
        public event RalneFen.IZCNPiezoCtrlEvents_ObjectSelectEventHandler ObjectSelect {
            add {
                // Serializes this accessor with the remove accessor on the same provider instance.
                System.Threading.Monitor.Enter(this);
                try {
                    // Init runs on the first add and again after the last remove has released the
                    // connection point.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    RalneFen.IZCNPiezoCtrlEvents_SinkHelper eventSink = new RalneFen.IZCNPiezoCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie comes back from Advise and is kept on the sink; the handler is
                    // attached after Advise returns.
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_ObjectSelectDelegate = value;
                    // Without this entry, remove could not find the cookie it needs for Unadvise.
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Removing before any add, or after everything was removed, finds a null list
                    // and does nothing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        // Snapshot of the sink count before removal; it decides below whether this
                        // was the last sink.
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            RalneFen.IZCNPiezoCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNPiezoCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Equal delegates match, so only the first sink whose handler equals
                            // value is removed.
                            if (((eventSink.m_ObjectSelectDelegate != null) 
                                        && eventSink.m_ObjectSelectDelegate.Equals(value))) {
                                // Taken out of the list before Unadvise is called.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // A count of 1 before removal means none are left, so the
                                // connection point is released and the fields are reset.
                                if ((eventCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only one sink is removed per call, and the stale loop bound must
                                // not be used after RemoveAt.
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The container is cast here and held only weakly; no COM calls are made until a handler
        /// is added.
        /// </summary>
        public IZCNPiezoCtrlEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs this instance's Finalize via reflection and then suppresses the finalizer.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the task window control. The control calls all three methods on every advised sink,
    /// but a sink created by one event's add accessor holds only that event's delegate, so the
    /// other two calls do nothing on it.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZCNTaskWinCtrlEvents_SinkHelper : RalneFen.IZCNTaskWinCtrlEvents {
        
        /// <summary>
        /// Set only when this sink was created for a CloseButton handler.
        /// </summary>
        public RalneFen.IZCNTaskWinCtrlEvents_CloseButtonEventHandler m_CloseButtonDelegate;
        
        /// <summary>
        /// Set only when this sink was created for a StartButton handler.
        /// </summary>
        public RalneFen.IZCNTaskWinCtrlEvents_StartButtonEventHandler m_StartButtonDelegate;
        
        /// <summary>
        /// Set only when this sink was created for a CalcFinished handler.
        /// </summary>
        public RalneFen.IZCNTaskWinCtrlEvents_CalcFinishedEventHandler m_CalcFinishedDelegate;
        
        /// <summary>
        /// Cookie from Advise; each of the three events' remove accessors passes it to Unadvise.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Forwards a close-button call; with no CloseButton handler on this sink, the call does
        /// nothing.
        /// </summary>
        public void CloseButton() {
            if ((this.m_CloseButtonDelegate != null)) {
                this.m_CloseButtonDelegate();
            }
        }
        
        /// <summary>
        /// fContinue is passed by reference. A handler can change it, and the control reads the
        /// changed value back. With no handler, fContinue is returned unchanged.
        /// </summary>
        public void StartButton(short nTask, ref bool fContinue) {
            if ((this.m_StartButtonDelegate != null)) {
                this.m_StartButtonDelegate(nTask, ref fContinue);
            }
        }
        
        /// <summary>
        /// Passes the task number and the control's status through unchanged.
        /// </summary>
        public void CalcFinished(short nTask, int fStat) {
            if ((this.m_CalcFinishedDelegate != null)) {
                this.m_CalcFinishedDelegate(nTask, fStat);
            }
        }
        
        /// <summary>
        /// A new sink starts with all three delegates null; the add accessor then fills in exactly
        /// one of them.
        /// </summary>
        internal IZCNTaskWinCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_CloseButtonDelegate = null;
            this.m_StartButtonDelegate = null;
            this.m_CalcFinishedDelegate = null;
        }
    }
    
    internal sealed partial class IZCNTaskWinCtrlEvents_EventProvider : RalneFen.IZCNTaskWinCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the task window's container, shared by all three events.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds sinks for all three events in one list, so its count covers CloseButton,
        /// StartButton and CalcFinished handlers together.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// One connection point shared by the three events of this interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the task window's connection point and starts a new sink list; the first add of
        /// any of the three events triggers it.
        /// </summary>
        private void Init() {
            // IID of the task window event interface, in Guid byte-array order.
            System.Guid IID_Dispatch = new System.Guid(new byte[] { 21, 117, 80, 18, 221, 17, 220, 77, 175, 218, 48, 7, 219, 2, 95, 77 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICPTmp = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_Dispatch, out pICPTmp);
            this.m_ConnectionPoint = pICPTmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each add advises a separate sink carrying only this CloseButton handler.
        /// </summary>
        public event RalneFen.IZCNTaskWinCtrlEvents_CloseButtonEventHandler CloseButton {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Any of the three events can be the first to trigger Init; the others then
                    // reuse the same connection point.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    RalneFen.IZCNTaskWinCtrlEvents_SinkHelper eventSink = new RalneFen.IZCNTaskWinCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // Cookie from Advise for this sink; the handler is stored after the call
                    // returns.
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_CloseButtonDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Null before any add or after the last sink of any event was removed.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        // Counts sinks of all three events, not just CloseButton ones.
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            RalneFen.IZCNTaskWinCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskWinCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Sinks created for StartButton or CalcFinished have a null
                            // CloseButton delegate and are skipped here.
                            if (((eventSink.m_CloseButtonDelegate != null) 
                                        && eventSink.m_CloseButtonDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // The connection point is released only when the removed sink was
                                // the last one of any event; with one CloseButton and one
                                // StartButton handler, removing the close-button handler keeps it.
                                if ((eventCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Removes at most one matching sink per call.
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same scheme as CloseButton: a new sink per handler, holding only the StartButton
        /// delegate.
        /// </summary>
        public event RalneFen.IZCNTaskWinCtrlEvents_StartButtonEventHandler StartButton {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    // Shares Init, the list and the connection point with the other two events.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    RalneFen.IZCNTaskWinCtrlEvents_SinkHelper eventSink = new RalneFen.IZCNTaskWinCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // The handler can change fContinue through the sink's ref parameter once it is
                    // attached.
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_StartButtonDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Does nothing when no sink list exists.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            RalneFen.IZCNTaskWinCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskWinCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only sinks whose StartButton delegate equals value can match; sinks
                            // for the other events have it null.
                            if (((eventSink.m_StartButtonDelegate != null) 
                                        && eventSink.m_StartButtonDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // True only when this was the last sink of all three events.
                                if ((eventCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Same scheme again: a new sink per handler, holding only the CalcFinished delegate.
        /// </summary>
        public event RalneFen.IZCNTaskWinCtrlEvents_CalcFinishedEventHandler CalcFinished {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    RalneFen.IZCNTaskWinCtrlEvents_SinkHelper eventSink = new RalneFen.IZCNTaskWinCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // Registers the sink and keeps its cookie for the CalcFinished remove
                    // accessor.
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_CalcFinishedDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Does nothing when no sink list exists.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            RalneFen.IZCNTaskWinCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskWinCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only sinks holding a CalcFinished delegate equal to value are
                            // candidates.
                            if (((eventSink.m_CalcFinishedDelegate != null) 
                                        && eventSink.m_CalcFinishedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // Releases the shared connection point only after the last sink of
                                // any event is gone.
                                if ((eventCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Holds the task window's container weakly; the shared connection point is looked up on
        /// the first add of any event.
        /// </summary>
        public IZCNTaskWinCtrlEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs this instance's Finalize via reflection and then suppresses the finalizer.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the thermal task control; it forwards OnCalcFinish to the one delegate set when the
    /// handler was added.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZCNTaskThermoCtrlEvents_SinkHelper : RalneFen.IZCNTaskThermoCtrlEvents {
        
        /// <summary>
        /// Null until the add accessor sets it after Advise; while null, OnCalcFinish does nothing.
        /// </summary>
        public RalneFen.IZCNTaskThermoCtrlEvents_OnCalcFinishEventHandler m_OnCalcFinishDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// The bCanceled flag from the control is passed on unchanged.
        /// </summary>
        public void OnCalcFinish(bool bCanceled) {
            if ((this.m_OnCalcFinishDelegate != null)) {
                this.m_OnCalcFinishDelegate(bCanceled);
            }
        }
        
        internal IZCNTaskThermoCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnCalcFinishDelegate = null;
        }
    }
    
    internal sealed partial class IZCNTaskThermoCtrlEvents_EventProvider : RalneFen.IZCNTaskThermoCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the thermal task control's container.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks for added OnCalcFinish handlers; null before the first add and after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means the next add must call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the thermal task control's connection point and starts an empty list; the
        /// container must still be alive.
        /// </summary>
        private void Init() {
            // IID of the thermal task event interface, in Guid byte-array order.
            System.Guid IID_Dispatch = new System.Guid(new byte[] { 16, 117, 80, 18, 221, 17, 220, 77, 175, 218, 48, 7, 219, 2, 95, 77 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICPTmp = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_Dispatch, out pICPTmp);
            this.m_ConnectionPoint = pICPTmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// One sink and one COM connection per added OnCalcFinish handler.
        /// </summary>
        public event RalneFen.IZCNTaskThermoCtrlEvents_OnCalcFinishEventHandler OnCalcFinish {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    RalneFen.IZCNTaskThermoCtrlEvents_SinkHelper eventSink = new RalneFen.IZCNTaskThermoCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie from Advise is kept on the sink so remove can disconnect it.
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnCalcFinishDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Does nothing when no handler is currently registered.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            RalneFen.IZCNTaskThermoCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskThermoCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The first sink whose delegate equals value is removed and unadvised.
                            if (((eventSink.m_OnCalcFinishDelegate != null) 
                                        && eventSink.m_OnCalcFinishDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // The last sink is gone, so the connection point is released and
                                // the fields are reset for a later Init.
                                if ((eventCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Holds the container weakly; the connection point is found only on the first add.
        /// </summary>
        public IZCNTaskThermoCtrlEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs this instance's Finalize via reflection and then suppresses the finalizer.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// Sink for the hydro task control, with the same forwarding scheme as the thermal task sink.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZCNTaskHydroCtrlEvents_SinkHelper : RalneFen.IZCNTaskHydroCtrlEvents {
        
        /// <summary>
        /// Null until the add accessor sets it after Advise.
        /// </summary>
        public RalneFen.IZCNTaskHydroCtrlEvents_OnCalcFinishEventHandler m_OnCalcFinishDelegate;
        
        public int m_dwCookie;
        
        /// <summary>
        /// Passes the canceled flag to the handler unchanged; with no handler, the call does
        /// nothing.
        /// </summary>
        public void OnCalcFinish(bool bCanceled) {
            if ((this.m_OnCalcFinishDelegate != null)) {
                this.m_OnCalcFinishDelegate(bCanceled);
            }
        }
        
        internal IZCNTaskHydroCtrlEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnCalcFinishDelegate = null;
        }
    }
    
    internal sealed partial class IZCNTaskHydroCtrlEvents_EventProvider : RalneFen.IZCNTaskHydroCtrlEvents_Event, System.IDisposable {
        
        /// <summary>
        /// Weak reference to the hydro task control's container.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Sinks for added OnCalcFinish handlers; null before the first add and after the last
        /// remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the hydro task control's connection point and starts a new list; it relies on the
        /// weakly held container still being reachable.
        /// </summary>
        private void Init() {
            // IID of the hydro task event interface, in Guid byte-array order.
            System.Guid IID_Dispatch = new System.Guid(new byte[] { 25, 117, 80, 18, 221, 17, 220, 77, 175, 218, 48, 7, 219, 2, 95, 77 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICPTmp = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_Dispatch, out pICPTmp);
            this.m_ConnectionPoint = pICPTmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Each added handler gets its own sink, Advise call and cookie.
        /// </summary>
        public event RalneFen.IZCNTaskHydroCtrlEvents_OnCalcFinishEventHandler OnCalcFinish {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    RalneFen.IZCNTaskHydroCtrlEvents_SinkHelper eventSink = new RalneFen.IZCNTaskHydroCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // Advise must succeed before the sink is recorded; if it throws, nothing is
                    // added.
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnCalcFinishDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // Removing with nothing registered does nothing.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            RalneFen.IZCNTaskHydroCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskHydroCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only the first sink holding a delegate equal to value is taken out.
                            if (((eventSink.m_OnCalcFinishDelegate != null) 
                                        && eventSink.m_OnCalcFinishDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // A count of 1 before removal means the list is now empty, so the
                                // connection point is released and Init will run again on the next
                                // add.
                                if ((eventCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// The container is cast and held only weakly; no COM call happens until a handler is
        /// added.
        /// </summary>
        public IZCNTaskHydroCtrlEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs this instance's Finalize via reflection; SuppressFinalize then keeps the garbage
        /// collector from finalizing it again.
        /// </summary>
        public void Dispose() {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
