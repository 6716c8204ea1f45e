/*
 * Tests the taldafen control event providers one control at a time. Each test adds handlers of the
 * control's delegate types, raises events by name on a StandInControl, and checks the order in
 * which handlers are heard. It also checks that writes made through ref parameters land in the
 * argument array, that one handler can be removed, and that Dispose leaves no sinks. Where a
 * handler writes a ref parameter, the value the next handler records shows that the write was
 * passed along.
 */
using System;
using System.Collections.Generic;
using ComHost;
using taldafen;
using Xunit;

public class TaldafenTests {
    [Fact]
    public void ColorPickerEvents() {
        var control = new StandInControl(typeof(IColorPickerEvents));
        var events = control.Events<IColorPickerEvents_Event>();
        var heard = new List<string>();
        // The first KeyDown handler records 40 and 2, then sets key to 0, so the second records 0
        // and args[0] reads 0 afterwards.
        IColorPickerEvents_KeyDownEventHandler first = (ref short key, short shift) => { heard.Add($"first {key} {shift}"); key = 0; };
        events.KeyDown += first;
        events.KeyDown += (ref short key, short shift) => heard.Add($"second {key}");
        events.ColorChange += () => heard.Add("color");

        var args = new object[] { (short)40, (short)2 };
        control.Raise("KeyDown", args);
        control.Raise("ColorChange");
        Assert.Equal(new[] { "first 40 2", "second 0", "color" }, heard);
        Assert.Equal((short)0, args[0]);

        events.KeyDown -= first;
        heard.Clear();
        // Passing fresh values rather than args means key is 40 again, and with first removed
        // nothing resets it.
        control.Raise("KeyDown", (short)40, (short)2);
        Assert.Equal(new[] { "second 40" }, heard);
        // Two sinks remain: the second KeyDown handler and the ColorChange one.
        Assert.Equal(2, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }

    [Fact]
    public void FillComboBoxEvents() {
        var control = new StandInControl(typeof(IFillComboBoxEvents));
        var events = control.Events<IFillComboBoxEvents_Event>();
        var heard = new List<string>();
        IFillComboBoxEvents_ClickEventHandler first = () => heard.Add("first click");
        events.Click += first;
        events.Click += () => heard.Add("second click");
        // The KeyPress handler records the key as received, 97, and writes 65, which the test
        // reads back from args[0].
        events.KeyPress += (ref short ascii) => { heard.Add($"press {ascii}"); ascii = 65; };

        var args = new object[] { (short)97 };
        control.Raise("Click");
        control.Raise("KeyPress", args);
        Assert.Equal(new[] { "first click", "second click", "press 97" }, heard);
        Assert.Equal((short)65, args[0]);

        events.Click -= first;
        heard.Clear();
        control.Raise("Click");
        Assert.Equal(new[] { "second click" }, heard);
        // The second Click handler and the KeyPress handler leave two sinks.
        Assert.Equal(2, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }

    [Fact]
    public void GridCtrlEvents() {
        var control = new StandInControl(typeof(IGridCtrlEvents));
        var events = control.Events<IGridCtrlEvents_Event>();
        var heard = new List<string>();
        // Sets cancel to true after recording it, so the second handler records True and args[2]
        // becomes true.
        IGridCtrlEvents_SelChangingEventHandler first = (int row, int col, ref bool cancel) => { heard.Add($"first {row},{col} {cancel}"); cancel = true; };
        events.SelChanging += first;
        events.SelChanging += (int row, int col, ref bool cancel) => heard.Add($"second {cancel}");
        // Writes type and list but records nothing; its effect is checked only through the editor
        // array at indices 2 and 5.
        events.QueryEditorParams += (int row, int col, ref int type, ref int mode, ref short align, ref object list) => { type = 3; list = "a;b"; };
        events.DrawItem += (hdc, left, top, right, bottom, row, col, data) => heard.Add($"draw {left},{top},{right},{bottom} {row},{col} {data}");

        var args = new object[] { 4, 2, false };
        control.Raise("SelChanging", args);
        // Six slots in the order row, col, type, mode, align, list, with align boxed as a short to
        // match its ref short parameter.
        var editor = new object[] { 1, 1, 0, 0, (short)0, null };
        control.Raise("QueryEditorParams", editor);
        // The first value goes to hdc and is not recorded; the rest print as 10,20,30,40 for left,
        // top, right and bottom, then row 5, col 6 and data 7.
        control.Raise("DrawItem", 0, 10, 20, 30, 40, 5, 6, 7);
        Assert.Equal(new[] { "first 4,2 False", "second True", "draw 10,20,30,40 5,6 7" }, heard);
        Assert.Equal(true, args[2]);
        Assert.Equal(3, editor[2]);
        Assert.Equal("a;b", editor[5]);

        events.SelChanging -= first;
        heard.Clear();
        control.Raise("SelChanging", 0, 0, false);
        Assert.Equal(new[] { "second False" }, heard);
        // Sinks left: the second SelChanging handler, QueryEditorParams and DrawItem, three in
        // all.
        Assert.Equal(3, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }

    [Fact]
    public void LineComboBoxEvents() {
        var control = new StandInControl(typeof(ILineComboBoxEvents));
        var events = control.Events<ILineComboBoxEvents_Event>();
        var heard = new List<string>();
        // Key 38 is recorded, then set to 9, which both the second handler and args[0] show.
        ILineComboBoxEvents_KeyUpEventHandler first = (ref short key, short shift) => { heard.Add($"first {key} {shift}"); key = 9; };
        events.KeyUp += first;
        events.KeyUp += (ref short key, short shift) => heard.Add($"second {key}");
        events.Click += () => heard.Add("click");

        var args = new object[] { (short)38, (short)0 };
        control.Raise("KeyUp", args);
        control.Raise("Click");
        Assert.Equal(new[] { "first 38 0", "second 9", "click" }, heard);
        Assert.Equal((short)9, args[0]);

        events.KeyUp -= first;
        heard.Clear();
        control.Raise("KeyUp", (short)38, (short)0);
        // With first gone, no handler changes key, so 38 is what the second handler sees.
        Assert.Equal(new[] { "second 38" }, heard);
        Assert.Equal(2, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }

    [Fact]
    public void FlatTabEvents() {
        var control = new StandInControl(typeof(IFlatTabCtrlEvents));
        var events = control.Events<IFlatTabCtrlEvents_Event>();
        var heard = new List<string>();
        // Cancel starts at 0 in args and the first handler sets it to 1, so the second records 1
        // and args[0] ends as 1.
        IFlatTabCtrlEvents_BeforeClickEventHandler first = (ref short cancel) => { heard.Add($"first {cancel}"); cancel = 1; };
        events.BeforeClick += first;
        events.BeforeClick += (ref short cancel) => heard.Add($"second {cancel}");
        events.Click += () => heard.Add("click");

        var args = new object[] { (short)0 };
        control.Raise("BeforeClick", args);
        control.Raise("Click");
        Assert.Equal(new[] { "first 0", "second 1", "click" }, heard);
        Assert.Equal((short)1, args[0]);

        events.BeforeClick -= first;
        heard.Clear();
        control.Raise("BeforeClick", (short)0);
        Assert.Equal(new[] { "second 0" }, heard);
        Assert.Equal(2, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }

    [Fact]
    public void DataGridEvents() {
        var control = new StandInControl(typeof(IDataGridEvents));
        var events = control.Events<IDataGridEvents_Event>();
        var heard = new List<string>();
        // FieldDblClick passes 3 unchanged to both handlers; the KeyDown handler is the only one
        // that writes back, zeroing key 46.
        IDataGridEvents_FieldDblClickEventHandler first = field => heard.Add($"first {field}");
        events.FieldDblClick += first;
        events.FieldDblClick += field => heard.Add($"second {field}");
        events.KeyDown += (ref short key, short shift) => { heard.Add($"key {key} {shift}"); key = 0; };
        events.RecordChange += () => heard.Add("record");

        var args = new object[] { (short)46, (short)4 };
        control.Raise("FieldDblClick", 3);
        control.Raise("KeyDown", args);
        control.Raise("RecordChange");
        Assert.Equal(new[] { "first 3", "second 3", "key 46 4", "record" }, heard);
        Assert.Equal((short)0, args[0]);

        events.FieldDblClick -= first;
        heard.Clear();
        control.Raise("FieldDblClick", 8);
        Assert.Equal(new[] { "second 8" }, heard);
        // Three sinks stay after removing first: the second FieldDblClick handler, KeyDown and
        // RecordChange.
        Assert.Equal(3, control.Sinks);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, control.Sinks);
    }
}
