/*
 * Declares the dispatch-only event interface of a COM task window control, plus one delegate for
 * each of its three methods with a matching parameter list. The delegates are hidden from COM,
 * while the interface is called by DispId through IDispatch.
 */
#pragma warning disable 1591

namespace RalneFen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IZCNTaskWinCtrlEvents_CloseButtonEventHandler();

    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("12507515-11DD-4DDC-AFDA-3007DB025F4D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IZCNTaskWinCtrlEvents
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void CloseButton();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void StartButton([In] short nTask, [In, Out] ref bool fContinue);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CalcFinished([In] short nTask, [In] int fStat);
    }

    [ComVisible(false)]
    public delegate void IZCNTaskWinCtrlEvents_StartButtonEventHandler([In] short nTask, [In, Out] ref bool fContinue);

    [ComVisible(false)]
    public delegate void IZCNTaskWinCtrlEvents_CalcFinishedEventHandler([In] short nTask, [In] int fStat);
}
