/*
 * Connects managed handlers to the browser's COM events through the connection-point protocol.
 * IZbStdBrowserEvents_Event is what a caller subscribes on, and IZbStdBrowserEvents_EventProvider
 * implements it. On the first add, the provider finds the container's connection point. It then
 * creates one IZbStdBrowserEvents_SinkHelper per added handler, advises it, and keeps the cookie
 * the source returns. The source calls the sink's methods, and each forwards to the one delegate
 * stored on that sink. Removing a handler unadvises its sink, and removing the last remaining sink
 * releases the connection point so the next add starts over; the finalizer or Dispose unadvises
 * whatever is still connected.
 */
namespace Zb {
    /// <summary>
    /// The attribute links this event interface to its source interface and to the provider type.
    /// When a caller casts the COM object to IZbStdBrowserEvents_Event, the runtime creates the
    /// provider with that object. ComVisible(false) keeps the interface out of what COM sees.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(Zb.IZbStdBrowserEvents), typeof(Zb.IZbStdBrowserEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZbStdBrowserEvents_Event {
        
        /// <summary>
        /// Each event mirrors one method of IZbStdBrowserEvents with the same parameters.
        /// Subscribing goes through the provider's add accessor, not through a delegate field.
        /// </summary>
        event Zb.IZbStdBrowserEvents_OnActivateEventHandler OnActivate;
        
        event Zb.IZbStdBrowserEvents_OnClickEventHandler OnClick;
        
        event Zb.IZbStdBrowserEvents_OnCreateEventHandler OnCreate;
        
        event Zb.IZbStdBrowserEvents_OnDblClickEventHandler OnDblClick;
        
        event Zb.IZbStdBrowserEvents_OnDestroyEventHandler OnDestroy;
        
        event Zb.IZbStdBrowserEvents_OnDeactivateEventHandler OnDeactivate;
        
        /// <summary>
        /// KeyCode travels by reference: a handler that changes it writes the new value into the
        /// sink's ref parameter, which is the argument the source passed in.
        /// </summary>
        event Zb.IZbStdBrowserEvents_OnKeyDownEventHandler OnKeyDown;
        
        event Zb.IZbStdBrowserEvents_OnKeyUpEventHandler OnKeyUp;
        
        /// <summary>
        /// Only the key's character code is passed, by reference like the key events above.
        /// </summary>
        event Zb.IZbStdBrowserEvents_OnKeyPressEventHandler OnKeyPress;
        
        event Zb.IZbStdBrowserEvents_OnCaptionChangedEventHandler OnCaptionChanged;
        
        /// <summary>
        /// The source supplies the element id, and it is handed to the handler unchanged.
        /// </summary>
        event Zb.IZbStdBrowserEvents_OnSetCurObjectEventHandler OnSetCurObject;
    }
    
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the IZbStdBrowserEvents interface this class
    /// implements, which is what the connection point asks for when it is advised.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IZbStdBrowserEvents_SinkHelper : Zb.IZbStdBrowserEvents {
        
        /// <summary>
        /// A sink serves one subscription, so the provider fills exactly one of these delegate
        /// fields and leaves the rest null.
        /// </summary>
        public Zb.IZbStdBrowserEvents_OnActivateEventHandler m_OnActivateDelegate;
        
        public Zb.IZbStdBrowserEvents_OnClickEventHandler m_OnClickDelegate;
        
        public Zb.IZbStdBrowserEvents_OnCreateEventHandler m_OnCreateDelegate;
        
        public Zb.IZbStdBrowserEvents_OnDblClickEventHandler m_OnDblClickDelegate;
        
        public Zb.IZbStdBrowserEvents_OnDestroyEventHandler m_OnDestroyDelegate;
        
        public Zb.IZbStdBrowserEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        public Zb.IZbStdBrowserEvents_OnKeyDownEventHandler m_OnKeyDownDelegate;
        
        public Zb.IZbStdBrowserEvents_OnKeyUpEventHandler m_OnKeyUpDelegate;
        
        public Zb.IZbStdBrowserEvents_OnKeyPressEventHandler m_OnKeyPressDelegate;
        
        public Zb.IZbStdBrowserEvents_OnCaptionChangedEventHandler m_OnCaptionChangedDelegate;
        
        public Zb.IZbStdBrowserEvents_OnSetCurObjectEventHandler m_OnSetCurObjectDelegate;
        
        /// <summary>
        /// This is the cookie returned by Advise, used to Unadvise this sink. It stays 0 until the
        /// provider stores the real value.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each forwarding method tests its own delegate. Because a sink holds only one delegate,
        /// calls from the source for every other event reach this sink and do nothing.
        /// </summary>
        public void OnActivate() {
            if ((this.m_OnActivateDelegate != null)) {
                this.m_OnActivateDelegate();
            }
        }
        
        public void OnClick() {
            if ((this.m_OnClickDelegate != null)) {
                this.m_OnClickDelegate();
            }
        }
        
        public void OnCreate() {
            if ((this.m_OnCreateDelegate != null)) {
                this.m_OnCreateDelegate();
            }
        }
        
        public void OnDblClick() {
            if ((this.m_OnDblClickDelegate != null)) {
                this.m_OnDblClickDelegate();
            }
        }
        
        public void OnDestroy() {
            if ((this.m_OnDestroyDelegate != null)) {
                this.m_OnDestroyDelegate();
            }
        }
        
        public void OnDeactivate() {
            if ((this.m_OnDeactivateDelegate != null)) {
                this.m_OnDeactivateDelegate();
            }
        }
        
        /// <summary>
        /// The ref is passed straight through, so a change the handler makes to KeyCode reaches the
        /// caller of this method.
        /// </summary>
        public void OnKeyDown(ref short KeyCode, short Shift) {
            if ((this.m_OnKeyDownDelegate != null)) {
                this.m_OnKeyDownDelegate(ref KeyCode, Shift);
            }
        }
        
        public void OnKeyUp(ref short KeyCode, short Shift) {
            if ((this.m_OnKeyUpDelegate != null)) {
                this.m_OnKeyUpDelegate(ref KeyCode, Shift);
            }
        }
        
        /// <summary>
        /// The handler may replace KeyAscii, and the new value is left in the ref argument.
        /// </summary>
        public void OnKeyPress(ref short KeyAscii) {
            if ((this.m_OnKeyPressDelegate != null)) {
                this.m_OnKeyPressDelegate(ref KeyAscii);
            }
        }
        
        public void OnCaptionChanged() {
            if ((this.m_OnCaptionChangedDelegate != null)) {
                this.m_OnCaptionChangedDelegate();
            }
        }
        
        /// <summary>
        /// The element id is forwarded exactly as the source sent it.
        /// </summary>
        public void OnSetCurObject(int ElemID) {
            if ((this.m_OnSetCurObjectDelegate != null)) {
                this.m_OnSetCurObjectDelegate(ElemID);
            }
        }
        
        /// <summary>
        /// Being internal, this constructor is used only within the assembly, in practice by the
        /// provider's add accessors. It starts with no cookie and no delegates.
        /// </summary>
        internal IZbStdBrowserEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnClickDelegate = null;
            this.m_OnCreateDelegate = null;
            this.m_OnDblClickDelegate = null;
            this.m_OnDestroyDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnKeyDownDelegate = null;
            this.m_OnKeyUpDelegate = null;
            this.m_OnKeyPressDelegate = null;
            this.m_OnCaptionChangedDelegate = null;
            this.m_OnSetCurObjectDelegate = null;
        }
    }
    
    /// <summary>
    /// One provider wraps one connection-point container. It keeps a single connection point and a
    /// flat list of sinks shared by all eleven events.
    /// </summary>
    internal sealed class IZbStdBrowserEvents_EventProvider : Zb.IZbStdBrowserEvents_Event, System.IDisposable {
        
        /// <summary>
        /// A weak reference does not keep the container alive; the provider reaches it only through
        /// Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// This list holds one sink per added handler, across all events, in the order they were
        /// added. It is null before the first add and again after the last remaining sink is
        /// removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// When this field is null, no events are connected. It and m_aEventSinkHelpers are set
        /// together in Init and cleared together on the last removal.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from an add accessor while the lock is held, and only when m_ConnectionPoint
        /// is null. The container must still be alive, because Target is cast and used directly.
        /// </summary>
        private void Init() {
            // The interface ID of IZbStdBrowserEvents, 12507341-0b01-11d2-b55d-444553540000.
            System.Guid IID_Dispatch = new System.Guid(new byte[] { 65, 115, 80, 18, 1, 11, 210, 17, 181, 93, 68, 69, 83, 84, 0, 0 });
            // FindConnectionPoint looks up the container's connection point for IID_Dispatch and
            // returns it in pICPTmp.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICPTmp = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_Dispatch, out pICPTmp);
            this.m_ConnectionPoint = pICPTmp;
            // A fresh list is made every time a connection is opened, so no sink from an earlier
            // connection can be left in it.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// The add accessors of all eleven events follow this pattern and differ only in the
        /// delegate field they fill on the new sink.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnActivateEventHandler OnActivate {
            add {
                // The provider locks on itself, which serializes every add, every remove and the
                // finalizer over the shared list and connection point.
                System.Threading.Monitor.Enter(this);
                try {
                    // Lazy connection: nothing touches the container until the first handler of
                    // any event is added.
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    // Each add gets its own sink, even for a delegate already added. Adding the
                    // same delegate twice therefore advises two sinks, and it will fire twice per
                    // event.
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    // Advise hands the sink to the source and returns the cookie. The delegate is
                    // stored only afterwards, so a call that arrives before then finds null and is
                    // ignored.
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnActivateDelegate = value;
                    // The sink is listed only once Advise has succeeded. If Advise throws, nothing
                    // is added, and the lock is still released in the finally block.
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Each remove accessor looks only at sinks whose field for its own event is set.
            // Passing a delegate that was never added changes nothing.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    // A null list means no connection is open, so removing a handler is a no-op.
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        // eventCount is the total number of sinks for all events, read before
                        // anything is removed. The loop stops as soon as it removes one, so it
                        // never reads past the shortened list.
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegates are compared with Equals, so an equal delegate built anew
                            // (same target and method) matches the one that was added.
                            if (((eventSink.m_OnActivateDelegate != null) 
                                        && eventSink.m_OnActivateDelegate.Equals(value))) {
                                // The sink leaves the list and its cookie is unadvised, so the
                                // source stops calling it. The sink object itself is simply
                                // dropped.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // A count of 1 means this was the only sink of any event. For
                                // example, with one OnActivate and one OnClick handler, removing
                                // OnActivate sees 2 and keeps the connection. Removing OnClick
                                // later sees 1 and releases it, so the next add calls Init again.
                                if ((eventCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first matching sink is removed per call. A delegate
                                // added twice needs two removes to disconnect both sinks.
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
        /// Click handlers are attached in the same way as OnActivate: each add advises a new sink
        /// whose m_OnClickDelegate is set.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnClickEventHandler OnClick {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only sinks created by an OnClick add have this field set, so
                            // handlers of other events are never removed here.
                            if (((eventSink.m_OnClickDelegate != null) 
                                        && eventSink.m_OnClickDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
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
        /// Each add of this event opens the connection first when it is closed, then advises a new
        /// sink for the handler.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnCreateEventHandler OnCreate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnCreateDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnCreateDelegate != null) 
                                        && eventSink.m_OnCreateDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // Releasing here also clears the list, so the provider returns to
                                // the state it had before the first add.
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
        /// This event, like every other, relies on the same single connection point and the same
        /// sink list.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnDblClickEventHandler OnDblClick {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnDblClickDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnDblClickDelegate != null) 
                                        && eventSink.m_OnDblClickDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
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
        /// The handler runs whenever the source calls the sink's OnDestroy. How that relates to the
        /// provider's own lifetime is not set by this code.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnDestroyEventHandler OnDestroy {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnDestroyDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnDestroyDelegate != null) 
                                        && eventSink.m_OnDestroyDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // Removing the last sink of any event, not of this event alone, is
                                // what closes the connection.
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
        /// Deactivation handlers follow the one-sink-per-add rule described for OnActivate.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnDeactivateEventHandler OnDeactivate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnDeactivateDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnDeactivateDelegate != null) 
                                        && eventSink.m_OnDeactivateDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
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
        /// Key-down handlers get KeyCode by ref through the sink's OnKeyDown, so they can change
        /// it.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnKeyDownEventHandler OnKeyDown {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnKeyDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnKeyDownDelegate != null) 
                                        && eventSink.m_OnKeyDownDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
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
        /// Key-up handlers, like key-down ones, receive a by-ref KeyCode plus the Shift state.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnKeyUpEventHandler OnKeyUp {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnKeyUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnKeyUpDelegate != null) 
                                        && eventSink.m_OnKeyUpDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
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
        /// A KeyPress handler receives KeyAscii by ref and can replace it.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnKeyPressEventHandler OnKeyPress {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnKeyPressDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnKeyPressDelegate != null) 
                                        && eventSink.m_OnKeyPressDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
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
        /// Caption changes carry no arguments; the handler has to read whatever it needs from the
        /// object.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnCaptionChangedEventHandler OnCaptionChanged {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnCaptionChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnCaptionChangedDelegate != null) 
                                        && eventSink.m_OnCaptionChangedDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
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
        /// Each OnSetCurObject handler receives the element id forwarded by its own sink.
        /// </summary>
        public event Zb.IZbStdBrowserEvents_OnSetCurObjectEventHandler OnSetCurObject {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    Zb.IZbStdBrowserEvents_SinkHelper eventSink = new Zb.IZbStdBrowserEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnSetCurObjectDelegate = value;
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // As in the other remove accessors, only sinks whose OnSetCurObject
                            // field equals value are candidates, and only the first one found is
                            // removed.
                            if (((eventSink.m_OnSetCurObjectDelegate != null) 
                                        && eventSink.m_OnSetCurObjectDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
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
        /// No connection is made here; that waits for the first add. The cast throws
        /// InvalidCastException if container does not implement IConnectionPointContainer.
        /// </summary>
        public IZbStdBrowserEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZbStdBrowserEvents_EventProvider() {
            // It takes the same lock as add and remove, so cleanup cannot overlap a subscription
            // change.
            System.Threading.Monitor.Enter(this);
            try {
                // A non-null connection point implies Init has run and the list exists. When
                // nothing is connected, cleanup does nothing.
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        Zb.IZbStdBrowserEvents_SinkHelper eventSink = ((Zb.IZbStdBrowserEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Every sink still listed, whatever its event, is unadvised by its cookie.
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // The provider's reference to the connection point is released. The field is
                    // not reset, and the list is not cleared.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                // The lock is released even when an exception was swallowed.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void Dispose() {
            // Finalize is looked up on object but invoked through reflection on this instance, so
            // the call dispatches to the finalizer above, which unadvises and releases now.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // The cleanup has already run, so the garbage collector is told not to run the
            // finalizer a second time.
            System.GC.SuppressFinalize(this);
        }
    }
}
