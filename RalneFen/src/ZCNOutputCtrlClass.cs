/*
 * Binds a creatable COM output control that offers an About box and a LineDblClick event sourced
 * from IZCNOutputCtrlEvents.
 */
namespace RalneFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport()]
    [ComSourceInterfaces("RalneFen.IZCNOutputCtrlEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("12507509-11DD-4DDC-AFDA-3007DB025F4D")]
    public class ZCNOutputCtrlClass : IZCNOutputCtrl, ZCNOutputCtrl, IZCNOutputCtrlEvents_Event
    {
	    [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// The extern add and remove accessors are supplied by the COM interop layer.
        /// </summary>
        public virtual extern event IZCNOutputCtrlEvents_LineDblClickEventHandler LineDblClick;
    }
}
