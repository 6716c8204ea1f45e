/*
 * Drives one event of each events interface through reflection, so one pair of theories covers
 * providers whose delegate types all differ. EventsOf gets the provider from
 * StandInControl.Events, Handler compiles a delegate of the event's exact type that only records a
 * label, and Default fills each raised argument with a zero or null. The first theory checks how
 * repeated and unmatched adds and removes change the sink count. The second checks a control that
 * refuses the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using ComHost;
using Xunit;

// The rules every event provider keeps, one event of each provider: each provider is its own code.
public class ProviderRulesTests {
    /// <summary>
    /// Each row gives the interface the control sources, the events interface over it, and an event
    /// name that must exist both as a method of the first and as an event of the second.
    /// </summary>
    [Theory]
    [InlineData(typeof(Torlavo.IDocumentEvents), typeof(Torlavo.IDocumentEvents_Event), "OnClose")]
    [InlineData(typeof(Zb.IZbStdBrowserEvents), typeof(Zb.IZbStdBrowserEvents_Event), "OnSetCurObject")]
    [InlineData(typeof(taldafen.IColorPickerEvents), typeof(taldafen.IColorPickerEvents_Event), "ColorChange")]
    [InlineData(typeof(taldafen.IFillComboBoxEvents), typeof(taldafen.IFillComboBoxEvents_Event), "Click")]
    [InlineData(typeof(taldafen.IGridCtrlEvents), typeof(taldafen.IGridCtrlEvents_Event), "BrowseClick")]
    [InlineData(typeof(taldafen.ILineComboBoxEvents), typeof(taldafen.ILineComboBoxEvents_Event), "Click")]
    [InlineData(typeof(taldafen.IFlatTabCtrlEvents), typeof(taldafen.IFlatTabCtrlEvents_Event), "Click")]
    [InlineData(typeof(taldafen.IDataGridEvents), typeof(taldafen.IDataGridEvents_Event), "DblClick")]
    [InlineData(typeof(RalneFen.IZCNOutputCtrlEvents), typeof(RalneFen.IZCNOutputCtrlEvents_Event), "LineDblClick")]
    [InlineData(typeof(RalneFen.IZCNPiezoCtrlEvents), typeof(RalneFen.IZCNPiezoCtrlEvents_Event), "ObjectSelect")]
    [InlineData(typeof(RalneFen.IZCNTaskWinCtrlEvents), typeof(RalneFen.IZCNTaskWinCtrlEvents_Event), "CalcFinished")]
    [InlineData(typeof(RalneFen.IZCNTaskThermoCtrlEvents), typeof(RalneFen.IZCNTaskThermoCtrlEvents_Event), "OnCalcFinish")]
    [InlineData(typeof(RalneFen.IZCNTaskHydroCtrlEvents), typeof(RalneFen.IZCNTaskHydroCtrlEvents_Event), "OnCalcFinish")]
    [InlineData(typeof(RalneFen.IZCNTaskSteamCtrlEvents), typeof(RalneFen.IZCNTaskSteamCtrlEvents_Event), "OnCalcFinish")]
    [InlineData(typeof(RalneFen.IZCNTaskDrainCtrlEvents), typeof(RalneFen.IZCNTaskDrainCtrlEvents_Event), "OnCalcFinish")]
    [InlineData(typeof(RalneFen.IZCNTaskGazCtrlEvents), typeof(RalneFen.IZCNTaskGazCtrlEvents_Event), "OnCalcFinish")]
    public void AddAndRemoveFollowTheProviderRules(Type source, Type eventsType, string name) {
        var control = new StandInControl(source);
        var events = EventsOf(control, eventsType);
        var evt = eventsType.GetEvent(name);
        var heard = new List<string>();
        // Every Handler call compiles a new delegate, so twice and other are distinct, and a later
        // call with the same label would still equal neither of them.
        var twice = Handler(evt, heard, "twice");
        var other = Handler(evt, heard, "other");

        // Removing before anything was added, or removing a handler never added, changes nothing.
        evt.RemoveEventHandler(events, twice);
        evt.AddEventHandler(events, twice);
        evt.AddEventHandler(events, twice);
        evt.AddEventHandler(events, other);
        evt.RemoveEventHandler(events, Handler(evt, heard, "never"));
        // Three sinks: two from twice and one from other; the leading remove and the remove of the
        // never-added delegate took nothing.
        Assert.Equal(3, control.Sinks);

        // A handler added twice is heard twice, and one removal takes only one of its sinks.
        var args = source.GetMethod(name).GetParameters().Select(p => Default(p.ParameterType)).ToArray();
        // Default gives each parameter its type's zero, reading by-ref parameters through their
        // element type, so any event can be raised without knowing its signature.
        control.Raise(name, args);
        Assert.Equal(new[] { "twice", "twice", "other" }, heard);
        evt.RemoveEventHandler(events, twice);
        heard.Clear();
        control.Raise(name, args);
        Assert.Equal(new[] { "twice", "other" }, heard);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }

    [Theory]
    [InlineData(typeof(Torlavo.IDocumentEvents_Event), "OnClose")]
    [InlineData(typeof(Zb.IZbStdBrowserEvents_Event), "OnClick")]
    [InlineData(typeof(taldafen.IColorPickerEvents_Event), "ColorChange")]
    [InlineData(typeof(taldafen.IFillComboBoxEvents_Event), "Click")]
    [InlineData(typeof(taldafen.IGridCtrlEvents_Event), "Click")]
    [InlineData(typeof(taldafen.ILineComboBoxEvents_Event), "Click")]
    [InlineData(typeof(taldafen.IFlatTabCtrlEvents_Event), "Click")]
    [InlineData(typeof(taldafen.IDataGridEvents_Event), "Click")]
    [InlineData(typeof(RalneFen.IZCNTaskWinCtrlEvents_Event), "CloseButton")]
    [InlineData(typeof(RalneFen.IZCNTaskDrainCtrlEvents_Event), "OnCalcFinish")]
    public void AControlThatDoesNotSourceTheEventsRefusesAndLeavesTheProviderUsable(Type eventsType, string name) {
        // A control sourcing some other interface answers CONNECT_E_NOCONNECTION; the provider
        // stores nothing, so a second try fails the same way and Dispose has nothing to undo.
        var stranger = new StandInControl(typeof(IDisposable));
        var events = EventsOf(stranger, eventsType);
        var evt = eventsType.GetEvent(name);
        var handler = Handler(evt, new List<string>(), "never");
        for (int attempt = 0; attempt < 2; attempt++) {
            // AddEventHandler calls the add accessor by reflection, which wraps the COMException
            // in TargetInvocationException; Unwrap rethrows the inner one so Assert.Throws sees
            // the exact type.
            var refused = Assert.Throws<COMException>(() => Unwrap(() => evt.AddEventHandler(events, handler)));
            Assert.Equal(unchecked((int)0x80040200), refused.HResult);
        }
        ((IDisposable)events).Dispose();
        // Zero sinks after two refused adds shows that neither attempt left a connection behind.
        Assert.Equal(0, stranger.Sinks);
    }

    static object EventsOf(StandInControl control, Type eventsType) =>
        typeof(StandInControl).GetMethod(nameof(StandInControl.Events)).MakeGenericMethod(eventsType).Invoke(control, null);

    /// <summary>
    /// The lambda ignores its parameters, so one body serves any delegate shape, by-ref ones
    /// included, since nothing is written back.
    /// </summary>
    static Delegate Handler(EventInfo evt, List<string> heard, string name) {
        var parameters = evt.EventHandlerType.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
        var body = Expression.Call(Expression.Constant(heard), typeof(List<string>).GetMethod("Add"), Expression.Constant(name));
        return Expression.Lambda(evt.EventHandlerType, body, parameters).Compile();
    }

    /// <summary>
    /// Unwraps a by-ref type first: for a ref short parameter, short is created, giving a boxed 0,
    /// while reference types get null.
    /// </summary>
    static object Default(Type type) {
        type = type.IsByRef ? type.GetElementType() : type;
        return type.IsValueType ? Activator.CreateInstance(type) : null;
    }

    static void Unwrap(Action action) {
        try {
            action();
        }
        catch (TargetInvocationException e) {
            throw e.InnerException;
        }
    }
}
