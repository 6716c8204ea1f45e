/*
 * Binds a creatable COM control that can refresh, save to a file and raise ObjectSelect events
 * from IZCNPiezoCtrlEvents. Each call is forwarded to the COM object.
 */
namespace RalneFen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [ComImport()]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("RalneFen.IZCNPiezoCtrlEvents\0\0")]
    [Guid("1250750C-11DD-4DDC-AFDA-3007DB025F4D")]
    public class ZCNPiezoCtrlClass : IZCNPiezoCtrl, ZCNPiezoCtrl, IZCNPiezoCtrlEvents_Event
    {
	    [DispId(-552)]
        public virtual extern void AboutBox();
    	
	    [DispId(4)]
        public virtual extern void Refresh();

	    /// <summary>
	    /// Both arguments are marshaled as BSTR, and the result is the COM object's bool.
	    /// </summary>
	    [DispId(5)]
        public virtual extern bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string SaveOpt);
        public virtual extern event IZCNPiezoCtrlEvents_ObjectSelectEventHandler ObjectSelect;
    }
}
