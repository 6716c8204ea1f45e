/*
 * Checks that handlers added through the IDocumentEvents_Event object from StandInControl.Events
 * hear events the control raises by name, in the order they were added. It also checks that
 * removing a handler and disposing the events object each release sinks on the control.
 */
using System.Collections.Generic;
using ComHost;
using Torlavo;
using Xunit;

public class DocumentEventsTests {
    [Fact]
    public void DocumentEventsReachHandlersUntilRemovedOrDisposed() {
        var control = new StandInControl(typeof(IDocumentEvents));
        var events = control.Events<IDocumentEvents_Event>();
        var heard = new List<string>();
        IDocumentEvents_OnActivateEventHandler first = d => heard.Add("first " + (d == null));
        IDocumentEvents_OnActivateEventHandler second = d => heard.Add("second " + (d == null));
        events.OnActivate += first;
        events.OnActivate += second;
        events.OnClose += () => heard.Add("close");
        // Each added handler holds its own sink, so two OnActivate handlers and one OnClose
        // handler make three.
        Assert.Equal(3, control.Sinks);

        control.Raise("OnActivate", new object[] { null });
        Assert.Equal(new[] { "first True", "second True" }, heard);

        events.OnActivate -= first;
        Assert.Equal(2, control.Sinks);
        heard.Clear();
        control.Raise("OnActivate", new object[] { null });
        control.Raise("OnClose");
        Assert.Equal(new[] { "second True", "close" }, heard);

        ((System.IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }
}
