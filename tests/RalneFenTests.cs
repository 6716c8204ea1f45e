/*
 * Tests the RalneFen event providers from the handler side. Each test adds typed handlers through
 * the provider the StandInControl hands out and raises events by name. It then checks what the
 * handlers heard, the values written back through ref parameters, and the sink count before and
 * after Dispose. The first theory reaches the five task controls' OnCalcFinish through reflection
 * because each control has its own events type.
 */
using System;
using System.Collections.Generic;
using ComHost;
using RalneFen;
using Xunit;

public class RalneFenTests {
    [Theory]
    [InlineData(typeof(IZCNTaskThermoCtrlEvents), typeof(IZCNTaskThermoCtrlEvents_Event))]
    [InlineData(typeof(IZCNTaskHydroCtrlEvents), typeof(IZCNTaskHydroCtrlEvents_Event))]
    [InlineData(typeof(IZCNTaskSteamCtrlEvents), typeof(IZCNTaskSteamCtrlEvents_Event))]
    [InlineData(typeof(IZCNTaskDrainCtrlEvents), typeof(IZCNTaskDrainCtrlEvents_Event))]
    [InlineData(typeof(IZCNTaskGazCtrlEvents), typeof(IZCNTaskGazCtrlEvents_Event))]
    public void TaskControlsReportCalcFinish(Type source, Type eventsType) {
        var control = new StandInControl(source);
        // What `taskControl.OnCalcFinish += h` does, for each of the five controls' event types.
        var events = typeof(StandInControl).GetMethod(nameof(StandInControl.Events)).MakeGenericMethod(eventsType).Invoke(control, null);
        var onCalcFinish = eventsType.GetEvent("OnCalcFinish");
        var heard = new List<string>();
        Action<bool> firstAction = cancelled => heard.Add($"first {cancelled}");
        Action<bool> secondAction = cancelled => heard.Add($"second {cancelled}");
        // Delegate.CreateDelegate binds Action<bool>.Invoke on the lambda to the event's own
        // delegate type. This relies on OnCalcFinish taking a single bool and returning nothing.
        // Keeping first in a variable lets it be removed later.
        var first = Delegate.CreateDelegate(onCalcFinish.EventHandlerType, firstAction, "Invoke");
        onCalcFinish.AddEventHandler(events, first);
        onCalcFinish.AddEventHandler(events, Delegate.CreateDelegate(onCalcFinish.EventHandlerType, secondAction, "Invoke"));

        control.Raise("OnCalcFinish", true);
        Assert.Equal(new[] { "first True", "second True" }, heard);

        onCalcFinish.RemoveEventHandler(events, first);
        heard.Clear();
        control.Raise("OnCalcFinish", false);
        Assert.Equal(new[] { "second False" }, heard);
        // Only the second handler's sink is left; the removal released the one sink that first
        // held.
        Assert.Equal(1, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }

    [Fact]
    public void TaskWindowEvents() {
        var control = new StandInControl(typeof(IZCNTaskWinCtrlEvents));
        var events = control.Events<IZCNTaskWinCtrlEvents_Event>();
        var heard = new List<string>();
        // The first handler clears go, and the assertions expect the second handler, raised from
        // the same argument array, to see false.
        IZCNTaskWinCtrlEvents_StartButtonEventHandler first = (short task, ref bool go) => { heard.Add($"first {task} {go}"); go = false; };
        events.StartButton += first;
        events.StartButton += (short task, ref bool go) => heard.Add($"second {go}");
        events.CloseButton += () => heard.Add("close");
        events.CalcFinished += (task, status) => heard.Add($"finished {task} {status}");

        // Raise is given the array itself, so values written to ref parameters are read back from
        // it, and args[1] ends as false.
        var args = new object[] { (short)2, true };
        control.Raise("StartButton", args);
        control.Raise("CalcFinished", (short)2, 0);
        control.Raise("CloseButton");
        Assert.Equal(new[] { "first 2 True", "second False", "finished 2 0", "close" }, heard);
        Assert.Equal(false, args[1]);

        events.StartButton -= first;
        heard.Clear();
        // A fresh true is passed here, and the remaining handler hears it unchanged because first,
        // which cleared it, is gone.
        control.Raise("StartButton", (short)3, true);
        Assert.Equal(new[] { "second True" }, heard);
        // Three sinks stay: the second StartButton handler plus the CloseButton and CalcFinished
        // ones.
        Assert.Equal(3, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }

    [Fact]
    public void OutputLineDoubleClick() {
        var control = new StandInControl(typeof(IZCNOutputCtrlEvents));
        var events = control.Events<IZCNOutputCtrlEvents_Event>();
        var heard = new List<string>();
        IZCNOutputCtrlEvents_LineDblClickEventHandler first = text => heard.Add("first " + text);
        events.LineDblClick += first;
        events.LineDblClick += text => heard.Add("second " + text);

        // Both handlers receive the same string, in the order they were added.
        control.Raise("LineDblClick", "pipe 12: pressure below minimum");
        Assert.Equal(new[] { "first pipe 12: pressure below minimum", "second pipe 12: pressure below minimum" }, heard);

        events.LineDblClick -= first;
        heard.Clear();
        control.Raise("LineDblClick", "done");
        Assert.Equal(new[] { "second done" }, heard);
        Assert.Equal(1, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }

    [Fact]
    public void PiezometricObjectSelect() {
        var control = new StandInControl(typeof(IZCNPiezoCtrlEvents));
        var events = control.Events<IZCNPiezoCtrlEvents_Event>();
        var heard = new List<string>();
        IZCNPiezoCtrlEvents_ObjectSelectEventHandler first = key => heard.Add($"first {key}");
        events.ObjectSelect += first;
        events.ObjectSelect += key => heard.Add($"second {key}");

        // An int key such as 1207 reaches both ObjectSelect handlers unchanged.
        control.Raise("ObjectSelect", 1207);
        Assert.Equal(new[] { "first 1207", "second 1207" }, heard);

        events.ObjectSelect -= first;
        heard.Clear();
        control.Raise("ObjectSelect", 5);
        Assert.Equal(new[] { "second 5" }, heard);
        Assert.Equal(1, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }
}
