/*
 * Declares one delegate type for each method of IZbStdBrowserEvents, each with the same
 * parameters, so managed handlers can match those callbacks. ComVisible(false) keeps these
 * delegates out of what is exposed to COM.
 */
namespace Zb
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnActivateEventHandler();
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnCaptionChangedEventHandler();
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnClickEventHandler();
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnCreateEventHandler();
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnDblClickEventHandler();
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnDeactivateEventHandler();
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnDestroyEventHandler();
    /// <summary>
    /// As in the event interface, the key value is passed by ref, so a change a handler makes to
    /// KeyCode is written back.
    /// </summary>
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnKeyDownEventHandler([In, Out] ref short KeyCode, short Shift);
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnKeyPressEventHandler([In, Out] ref short KeyAscii);
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnKeyUpEventHandler([In, Out] ref short KeyCode, short Shift);
    [ComVisible(false)]
    public delegate void IZbStdBrowserEvents_OnSetCurObjectEventHandler(int ElemID);
}
