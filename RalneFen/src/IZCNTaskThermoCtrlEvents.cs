/*
 * Declares a dispatch-only callback interface carrying OnCalcFinish, plus a delegate of the same
 * shape for managed handlers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RalneFen
{
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("12507510-11DD-4DDC-AFDA-3007DB025F4D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IZCNTaskThermoCtrlEvents
    {
        /// <summary>
        /// Calls arrive through IDispatch::Invoke using DispId 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnCalcFinish(bool bCanceled);
    }

    [ComVisible(false)]
    public delegate void IZCNTaskThermoCtrlEvents_OnCalcFinishEventHandler(bool bCanceled);
}
