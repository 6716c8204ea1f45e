/*
 * Checks the IZbStdBrowserEvents provider. Two OnKeyDown handlers and an OnSetCurObject handler
 * hear events raised by name on a StandInControl. A key zeroed by the first handler reaches both
 * the second handler and the argument array, and removal and Dispose release sinks.
 */
using System.Collections.Generic;
using ComHost;
using Zb;
using Xunit;

public class ZbTests {
    [Fact]
    public void BrowserEventsReachHandlersAndKeyWritesGoBack() {
        var control = new StandInControl(typeof(IZbStdBrowserEvents));
        var events = control.Events<IZbStdBrowserEvents_Event>();
        var heard = new List<string>();
        IZbStdBrowserEvents_OnKeyDownEventHandler first = (ref short key, short shift) => { heard.Add($"first {key} {shift}"); key = 0; };
        IZbStdBrowserEvents_OnKeyDownEventHandler second = (ref short key, short shift) => heard.Add($"second {key} {shift}");
        events.OnKeyDown += first;
        events.OnKeyDown += second;
        events.OnSetCurObject += id => heard.Add($"object {id}");

        var args = new object[] { (short)65, (short)1 };
        control.Raise("OnKeyDown", args);
        control.Raise("OnSetCurObject", 42);
        Assert.Equal(new[] { "first 65 1", "second 0 1", "object 42" }, heard);
        Assert.Equal((short)0, args[0]);

        events.OnKeyDown -= first;
        // Two sinks: the second OnKeyDown handler and the OnSetCurObject one.
        Assert.Equal(2, control.Sinks);
        heard.Clear();
        // The fresh key 13 is heard as sent, since only first zeroed the key.
        control.Raise("OnKeyDown", (short)13, (short)0);
        Assert.Equal(new[] { "second 13 0" }, heard);

        ((System.IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }
}
