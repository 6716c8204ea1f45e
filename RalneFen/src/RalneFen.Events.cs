/*
 * Declares the COM interop surface of a component library: event interfaces that expose each
 * control's outgoing calls as .NET events, coclass-bound interfaces that let C# create the
 * components with new, and the finalizers of the event provider classes. A client subscribes
 * through one of the _Event interfaces. The runtime routes each add and remove to the provider
 * class named in that interface's ComEventInterface attribute, and the provider keeps its sinks
 * connected to the control's connection point by cookie. When the garbage collector finalizes a
 * provider, it takes the provider's lock, unadvises each listed sink's cookie and then releases
 * the connection point.
 */
namespace RalneFen {
    
    /// <summary>
    /// The network view's event source. Its sink helper carries no event methods, so no event of
    /// it is known.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507503-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNNetworkCtrlEvents {
    }
    
    /// <summary>
    /// Pairs the memberless network-view source with its provider. Because the source has no
    /// methods, this event interface declares no events. It still gives ZCNNetworkCtrl an _Event
    /// base interface, in the same shape as the other controls.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(RalneFen.IZCNNetworkCtrlEvents), typeof(RalneFen.IZCNNetworkCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZCNNetworkCtrlEvents_Event {
    }
    
    /// <summary>
    /// The attribute tells the runtime that events hooked through this interface are served by
    /// IZCNOutputCtrlEvents_EventProvider against the IZCNOutputCtrlEvents dispatch source.
    /// ComVisible(false) keeps this managed-only interface out of anything exported to COM, and
    /// FHidden marks it hidden in the type library.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(RalneFen.IZCNOutputCtrlEvents), typeof(RalneFen.IZCNOutputCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZCNOutputCtrlEvents_Event {
        /// <summary>
        /// Adding or removing a handler here is carried out by the provider class named in the
        /// attribute, not by the COM object itself.
        /// </summary>
        event RalneFen.IZCNOutputCtrlEvents_LineDblClickEventHandler LineDblClick;
    }
    
    /// <summary>
    /// Same arrangement for the piezo control: its provider class takes subscriptions to the single
    /// event below.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(RalneFen.IZCNPiezoCtrlEvents), typeof(RalneFen.IZCNPiezoCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZCNPiezoCtrlEvents_Event {
        /// <summary>
        /// A client subscribes with += on a ZCNPiezoCtrl reference, since that interface inherits
        /// this one.
        /// </summary>
        event RalneFen.IZCNPiezoCtrlEvents_ObjectSelectEventHandler ObjectSelect;
    }
    
    /// <summary>
    /// The task window control is the only source here with more than one event. All three events
    /// route through the same provider, so they share that provider's single connection point and
    /// its lock.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(RalneFen.IZCNTaskWinCtrlEvents), typeof(RalneFen.IZCNTaskWinCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZCNTaskWinCtrlEvents_Event {
        event RalneFen.IZCNTaskWinCtrlEvents_CloseButtonEventHandler CloseButton;
        
        event RalneFen.IZCNTaskWinCtrlEvents_StartButtonEventHandler StartButton;
        
        /// <summary>
        /// CalcFinished is a separate member from the OnCalcFinish events of the task controls
        /// below; the handler types differ, so a handler for one does not bind to the other.
        /// </summary>
        event RalneFen.IZCNTaskWinCtrlEvents_CalcFinishedEventHandler CalcFinished;
    }
    
    /// <summary>
    /// Thermo, Hydro, Steam, Drain and Gaz each get their own event interface with one OnCalcFinish
    /// event. The interfaces have the same shape, but each names its own handler type and provider,
    /// so subscriptions on one control never reach another's connection point.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(RalneFen.IZCNTaskThermoCtrlEvents), typeof(RalneFen.IZCNTaskThermoCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZCNTaskThermoCtrlEvents_Event {
        event RalneFen.IZCNTaskThermoCtrlEvents_OnCalcFinishEventHandler OnCalcFinish;
    }
    
    /// <summary>
    /// Routes OnCalcFinish on the Hydro control to its own provider, as for Thermo above.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(RalneFen.IZCNTaskHydroCtrlEvents), typeof(RalneFen.IZCNTaskHydroCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZCNTaskHydroCtrlEvents_Event {
        event RalneFen.IZCNTaskHydroCtrlEvents_OnCalcFinishEventHandler OnCalcFinish;
    }
    
    /// <summary>
    /// Routes OnCalcFinish on the Steam control to its own provider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(RalneFen.IZCNTaskSteamCtrlEvents), typeof(RalneFen.IZCNTaskSteamCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZCNTaskSteamCtrlEvents_Event {
        event RalneFen.IZCNTaskSteamCtrlEvents_OnCalcFinishEventHandler OnCalcFinish;
    }
    
    /// <summary>
    /// Routes OnCalcFinish on the Drain control to its own provider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(RalneFen.IZCNTaskDrainCtrlEvents), typeof(RalneFen.IZCNTaskDrainCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZCNTaskDrainCtrlEvents_Event {
        event RalneFen.IZCNTaskDrainCtrlEvents_OnCalcFinishEventHandler OnCalcFinish;
    }
    
    /// <summary>
    /// Routes OnCalcFinish on the Gaz control to its own provider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(RalneFen.IZCNTaskGazCtrlEvents), typeof(RalneFen.IZCNTaskGazCtrlEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface IZCNTaskGazCtrlEvents_Event {
        event RalneFen.IZCNTaskGazCtrlEvents_OnCalcFinishEventHandler OnCalcFinish;
    }
    
    /// <summary>
    /// Heat-loss parameters the thermal task takes; their IIDs are not in these files, so they
    /// are declared without members.
    /// </summary>
    public interface ZCNHeatLossesCalcParams {
    }
    
    /// <summary>
    /// Declared with no attributes and no members, like ZCNHeatLossesCalcParams, so it is a plain
    /// managed interface rather than a COM import.
    /// </summary>
    public interface ZCNHeatLossesPipeParams {
    }
    
    /// <summary>
    /// CoClassAttribute lets C# code write new ZCNCalc(), which the compiler turns into creation of
    /// ZCNCalcClass. The interface adds no members beyond IZCNCalc and carries the Guid given here
    /// as its identity.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507535-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNCalcClass))]
    public interface ZCNCalc : RalneFen.IZCNCalc {
    }
    
    /// <summary>
    /// Created the same way through ZCNNetworkClass; unlike ZCNNetworkCtrl, it has no event
    /// interface in its base list.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507501-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNNetworkClass))]
    public interface ZCNNetwork : RalneFen.IZCNNetwork {
    }
    
    /// <summary>
    /// Inheriting both IZCNNetworkCtrl and the _Event interface lets one reference call the
    /// control's methods and subscribe to its events without a cast. For this control, the event
    /// side is empty.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507523-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNNetworkCtrlClass))]
    public interface ZCNNetworkCtrl : RalneFen.IZCNNetworkCtrl, RalneFen.IZCNNetworkCtrlEvents_Event {
    }
    
    /// <summary>
    /// A ZCNOutputCtrl reference exposes LineDblClick directly, through the inherited event
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507507-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNOutputCtrlClass))]
    public interface ZCNOutputCtrl : RalneFen.IZCNOutputCtrl, RalneFen.IZCNOutputCtrlEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1250750A-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNPiezoCtrlClass))]
    public interface ZCNPiezoCtrl : RalneFen.IZCNPiezoCtrl, RalneFen.IZCNPiezoCtrlEvents_Event {
    }
    
    /// <summary>
    /// The task interfaces Drain, Gaz, Hydro, Steam and Thermo have no event interface. Each of
    /// their Ctrl counterparts adds the matching OnCalcFinish source.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1250752F-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskDrainClass))]
    public interface ZCNTaskDrain : RalneFen.IZCNTaskDrain {
    }
    
    /// <summary>
    /// new ZCNTaskDrainCtrl() creates ZCNTaskDrainCtrlClass and exposes OnCalcFinish on the same
    /// reference.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507531-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskDrainCtrlClass))]
    public interface ZCNTaskDrainCtrl : RalneFen.IZCNTaskDrainCtrl, RalneFen.IZCNTaskDrainCtrlEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1250751F-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskGazClass))]
    public interface ZCNTaskGaz : RalneFen.IZCNTaskGaz {
    }
    
    /// <summary>
    /// new ZCNTaskGazCtrl() creates ZCNTaskGazCtrlClass and exposes OnCalcFinish on the same
    /// reference.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507527-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskGazCtrlClass))]
    public interface ZCNTaskGazCtrl : RalneFen.IZCNTaskGazCtrl, RalneFen.IZCNTaskGazCtrlEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507517-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskHydroClass))]
    public interface ZCNTaskHydro : RalneFen.IZCNTaskHydro {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507525-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskHydroCtrlClass))]
    public interface ZCNTaskHydroCtrl : RalneFen.IZCNTaskHydroCtrl, RalneFen.IZCNTaskHydroCtrlEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1250751B-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskSteamClass))]
    public interface ZCNTaskSteam : RalneFen.IZCNTaskSteam {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507526-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskSteamCtrlClass))]
    public interface ZCNTaskSteamCtrl : RalneFen.IZCNTaskSteamCtrl, RalneFen.IZCNTaskSteamCtrlEvents_Event {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1250750E-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskThermoClass))]
    public interface ZCNTaskThermo : RalneFen.IZCNTaskThermo {
    }
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507524-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskThermoCtrlClass))]
    public interface ZCNTaskThermoCtrl : RalneFen.IZCNTaskThermoCtrl, RalneFen.IZCNTaskThermoCtrlEvents_Event {
    }
    
    /// <summary>
    /// The task window control is the one coclass interface here that exposes three events:
    /// CloseButton, StartButton and CalcFinished.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507514-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(RalneFen.ZCNTaskWinCtrlClass))]
    public interface ZCNTaskWinCtrl : RalneFen.IZCNTaskWinCtrl, RalneFen.IZCNTaskWinCtrlEvents_Event {
    }
    
    internal sealed partial class IZCNNetworkCtrlEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZCNNetworkCtrlEvents_EventProvider() {
            // Enter sits outside the try, so the finally block's Exit only runs once the lock is
            // actually held. Any other code that locks this provider waits until the cleanup ends.
            System.Threading.Monitor.Enter(this);
            try {
                // A null connection point means there is nothing to unadvise or release, so the
                // method only takes and drops the lock.
                if ((this.m_ConnectionPoint != null)) {
                    // Count is read once before the loop. With three sinks, the loop visits
                    // indexes 0, 1 and 2.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        // Each entry is cast to the sink helper to reach the cookie that Advise
                        // handed back. An entry of another type throws InvalidCastException, and
                        // the catch ends the cleanup there.
                        RalneFen.IZCNNetworkCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNNetworkCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Unadvise needs the exact cookie of the connection. If a call throws, the
                        // loop stops, and both the remaining sinks and the release below are
                        // skipped.
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // Releasing only after the loop keeps the connection point usable while
                    // Unadvise is still being called on it. ReleaseComObject lowers the wrapper's
                    // reference count.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                // Runs whether the body finished or an exception was swallowed, so the finalizer
                // thread does not leave the lock held.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class IZCNOutputCtrlEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZCNOutputCtrlEvents_EventProvider() {
            // Locks the instance, as in the network provider above, so the sink list is walked by
            // one thread at a time.
            System.Threading.Monitor.Enter(this);
            try {
                // Nothing was connected if the connection point is null; skip straight to
                // releasing the lock.
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        RalneFen.IZCNOutputCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNOutputCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Each sink is disconnected by the cookie stored on it; a failure here
                        // leaves later sinks connected.
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // Released once, after every listed sink has been unadvised.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class IZCNPiezoCtrlEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZCNPiezoCtrlEvents_EventProvider() {
            // Same cleanup for the piezo provider: lock first, so the list cannot change mid-loop.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        RalneFen.IZCNPiezoCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNPiezoCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Disconnects by cookie. With sinks holding cookies 1 and 2, this calls
                        // Unadvise(1), then Unadvise(2).
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // The release comes last because Unadvise is a call on this same object.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class IZCNTaskWinCtrlEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZCNTaskWinCtrlEvents_EventProvider() {
            // The task window provider serves three events through one connection point, so one
            // pass over its list disconnects handlers of all three.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        RalneFen.IZCNTaskWinCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskWinCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Sinks for CloseButton, StartButton and CalcFinished sit in the same list
                        // and are unadvised alike.
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // The connection point is shared by all three events, so it is released once,
                    // after the loop.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class IZCNTaskThermoCtrlEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZCNTaskThermoCtrlEvents_EventProvider() {
            // Lock on the Thermo provider; Exit is guaranteed by the finally below.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        RalneFen.IZCNTaskThermoCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskThermoCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Unadvise by the stored cookie; an exception jumps to the empty catch.
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    // Dropped only after every sink is disconnected.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class IZCNTaskHydroCtrlEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZCNTaskHydroCtrlEvents_EventProvider() {
            // Hydro provider cleanup, identical in order: lock, unadvise each sink, release.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        RalneFen.IZCNTaskHydroCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskHydroCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Disconnects one sink per cookie.
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class IZCNTaskSteamCtrlEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZCNTaskSteamCtrlEvents_EventProvider() {
            // Steam provider cleanup, identical in order: lock, unadvise each sink, release.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        RalneFen.IZCNTaskSteamCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskSteamCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Disconnects one sink per cookie.
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class IZCNTaskDrainCtrlEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZCNTaskDrainCtrlEvents_EventProvider() {
            // Drain provider cleanup, identical in order: lock, unadvise each sink, release.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        RalneFen.IZCNTaskDrainCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskDrainCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Disconnects one sink per cookie.
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
    
    internal sealed partial class IZCNTaskGazCtrlEvents_EventProvider {
        
        /// <summary>
        /// Unadvises every sink still connected and releases the connection point. A finalizer
        /// must not throw, so whatever goes wrong here is swallowed.
        /// </summary>
        ~IZCNTaskGazCtrlEvents_EventProvider() {
            // Gaz provider cleanup, identical in order: lock, unadvise each sink, release.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < count); index = (index + 1)) {
                        RalneFen.IZCNTaskGazCtrlEvents_SinkHelper eventSink = ((RalneFen.IZCNTaskGazCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Disconnects one sink per cookie; an exception skips the rest.
                        this.m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (System.Exception) {
            }
            finally {
                // Lock is freed even when the body threw.
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
