/*
 * Connects .NET handlers to a COM document's IDocumentEvents source through the connection-point
 * protocol. Subscribing to OnActivate, OnDeactivate or OnClose through the _Event interface
 * reaches IDocumentEvents_EventProvider. When the provider has no connection point, it finds one;
 * it then creates one IDocumentEvents_SinkHelper per handler, advises it and keeps it, with its
 * cookie, in a list. When the COM object calls back, each sink forwards the call to the one
 * delegate it holds. Removing the last sink releases the connection point, and the finalizer or
 * Dispose unadvises whatever is left, all under a lock on the provider.
 */
namespace Torlavo {
    /// <summary>
    /// Tells the runtime that events hooked on a document object through this interface are handled
    /// by IDocumentEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(IDocumentEvents), typeof(IDocumentEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IDocumentEvents_Event {
        
        event IDocumentEvents_OnActivateEventHandler OnActivate;
        
        event IDocumentEvents_OnDeactivateEventHandler OnDeactivate;
        
        event IDocumentEvents_OnCloseEventHandler OnClose;
    }
    
    /// <summary>
    /// The COM object calls this class for every advised connection. ClassInterfaceType.None keeps
    /// the runtime from generating a class interface, so COM sees only IDocumentEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IDocumentEvents_SinkHelper : IDocumentEvents {
        
        /// <summary>
        /// Only one of the three delegate fields is set per sink, matching the event it was added
        /// for; the others stay null.
        /// </summary>
        public IDocumentEvents_OnActivateEventHandler m_OnActivateDelegate;
        
        public IDocumentEvents_OnDeactivateEventHandler m_OnDeactivateDelegate;
        
        public IDocumentEvents_OnCloseEventHandler m_OnCloseDelegate;
        
        /// <summary>
        /// The cookie that Advise returned; the provider passes it to Unadvise to drop exactly this
        /// connection.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The Document argument is forwarded unchanged. Sinks created for the other two events
        /// hold a null delegate here and ignore the call.
        /// </summary>
        public void OnActivate(Document Deactivated) {
            if ((this.m_OnActivateDelegate != null)) {
                this.m_OnActivateDelegate(Deactivated);
            }
        }
        
        /// <summary>
        /// The Document argument is forwarded unchanged. Sinks created for the other events ignore
        /// the call.
        /// </summary>
        public void OnDeactivate(Document Activated) {
            if ((this.m_OnDeactivateDelegate != null)) {
                this.m_OnDeactivateDelegate(Activated);
            }
        }
        
        /// <summary>
        /// Has no arguments; it forwards only when this sink was created for OnClose.
        /// </summary>
        public void OnClose() {
            if ((this.m_OnCloseDelegate != null)) {
                this.m_OnCloseDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly, here the provider, creates sinks.
        /// </summary>
        internal IDocumentEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_OnActivateDelegate = null;
            this.m_OnDeactivateDelegate = null;
            this.m_OnCloseDelegate = null;
        }
    }
    
    internal sealed class IDocumentEvents_EventProvider : IDocumentEvents_Event, System.IDisposable {
        
        /// <summary>
        /// A weak reference, so the provider does not keep the document's connection-point
        /// container alive.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds every live sink across all three events. It is null until the first add and again
        /// after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until the first add, and null again after the last handler is removed, which makes
        /// the next add call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Target is null once the container has been collected; the cast then yields null and the
        /// call throws NullReferenceException.
        /// </summary>
        private void Init() {
            // The interface ID of IDocumentEvents, 12507225-0b01-11d2-b55d-444553540000.
            System.Guid IID_Dispatch = new System.Guid(new byte[] { 37, 114, 80, 18, 1, 11, 210, 17, 181, 93, 68, 69, 83, 84, 0, 0 });
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICPTmp = null;
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref IID_Dispatch, out pICPTmp);
            this.m_ConnectionPoint = pICPTmp;
            // A fresh list each time, matching the newly found connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every add creates its own sink and connection, so adding the same handler twice gives
        /// two sinks and two cookies.
        /// </summary>
        public event IDocumentEvents_OnActivateEventHandler OnActivate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IDocumentEvents_SinkHelper eventSink = new IDocumentEvents_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the delegate is stored. A callback in between finds a
                    // null delegate and does nothing.
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnActivateDelegate = value;
                    // Stored only after Advise succeeds; if Advise throws, the sink is not listed,
                    // and the lock is still released.
                    this.m_aEventSinkHelpers.Add(eventSink);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Removes at most one sink per call: the first whose delegate equals the one given. An
            // unknown handler, or a list that is null, changes nothing.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_aEventSinkHelpers != null)) {
                        int eventCount;
                        eventCount = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; (index < eventCount); index = (index + 1)) {
                            IDocumentEvents_SinkHelper eventSink = ((IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Sinks made for the other two events have a null OnActivate delegate,
                            // so they are skipped.
                            if (((eventSink.m_OnActivateDelegate != null) 
                                        && eventSink.m_OnActivateDelegate.Equals(value))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // eventCount is the size before removal, so 1 means the list is
                                // now empty. With three sinks and a match at index 1, it is 3 and
                                // the connection point is kept.
                                if ((eventCount == 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Required: after RemoveAt the list is shorter and eventCount is
                                // stale, so continuing the loop would index past the end.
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
        /// Same add and remove scheme as OnActivate, keyed on the OnDeactivate delegate field.
        /// </summary>
        public event IDocumentEvents_OnDeactivateEventHandler OnDeactivate {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IDocumentEvents_SinkHelper eventSink = new IDocumentEvents_SinkHelper();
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
                            IDocumentEvents_SinkHelper eventSink = ((IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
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
        /// Same add and remove scheme, keyed on the OnClose delegate field.
        /// </summary>
        public event IDocumentEvents_OnCloseEventHandler OnClose {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        this.Init();
                    }
                    IDocumentEvents_SinkHelper eventSink = new IDocumentEvents_SinkHelper();
                    int cookie = 0;
                    this.m_ConnectionPoint.Advise(eventSink, out cookie);
                    eventSink.m_dwCookie = cookie;
                    eventSink.m_OnCloseDelegate = value;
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
                            IDocumentEvents_SinkHelper eventSink = ((IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnCloseDelegate != null) 
                                        && eventSink.m_OnCloseDelegate.Equals(value))) {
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
        /// The cast throws InvalidCastException if the object is not a connection-point container.
        /// Nothing is connected until the first add.
        /// </summary>
        public IDocumentEvents_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IDocumentEvents_EventProvider() {
            // Takes the same lock as the add and remove accessors, so no sink is added or removed
            // during the cleanup.
            System.Threading.Monitor.Enter(this);
            try {
                // After the last handler is removed, this field is null and nothing remains to
                // clean up.
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        IDocumentEvents_SinkHelper eventSink = ((IDocumentEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // Released after all the Unadvise calls, since those are calls on this object.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        public void Dispose() {
            // Invokes Finalize through reflection; the call dispatches to this class's finalizer,
            // so the unadvise-and-release runs now.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            // Stops the garbage collector from running the same cleanup again later.
            System.GC.SuppressFinalize(this);
        }
    }
}
