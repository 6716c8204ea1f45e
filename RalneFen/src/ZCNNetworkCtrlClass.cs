/*
 * Binds a creatable COM control class with the same network-building members and DispIds as
 * ZCNNetworkClass, and also exposes the events of IZCNNetworkCtrlEvents. Each extern member
 * forwards its call to the COM object. No class interface is generated, so the class is usable
 * only through its interfaces.
 */
namespace RalneFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport()]
    [ComSourceInterfaces("RalneFen.IZCNNetworkCtrlEvents\0\0")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("12507504-11DD-4DDC-AFDA-3007DB025F4D")]
    [ClassInterface(ClassInterfaceType.None)]
    public class ZCNNetworkCtrlClass : IZCNNetworkCtrl, ZCNNetworkCtrl, IZCNNetworkCtrlEvents_Event
    {
	    /// <summary>
	    /// -552 is the standard DispId for an About box.
	    /// </summary>
	    [DispId(-552)]
        public virtual extern void AboutBox();
    	
	    [DispId(2)]
	    public virtual extern bool CreateNetwork([In] int Type);
	
	    [DispId(3)]
	    public virtual extern bool OpenNetwork([In, MarshalAs(UnmanagedType.BStr)] string Path, [In] int Type);
    	
	    [DispId(4)]
	    public virtual extern void Clear();
    	
	    [DispId(5)]
	    public virtual extern bool AddObject([In] int Key, [In] int Type, [In] int Mode, [In] int KeyBegin, [In] int KeyEnd, [In] double Length);

	    [DispId(6)]
        public virtual extern bool SetAttrValue([In] int Key, [In, MarshalAs(UnmanagedType.Struct)] object Attr, [In, MarshalAs(UnmanagedType.Struct)] object Value);
    	
	    /// <summary>
	    /// The attribute value comes back as a VARIANT boxed into object, so callers cast it
	    /// themselves.
	    /// </summary>
	    [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
	    public virtual extern object GetAttrValue([In] int Key, [In, MarshalAs(UnmanagedType.Struct)] object Attr);
    	
	    [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
	    public virtual extern IZCNPumpDef AddPumpDef([In, MarshalAs(UnmanagedType.BStr)] string Name);
    	
	    [DispId(9)]
	    public virtual extern void SetCurrentKey([In] int Key);
    	
	    [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
	    public virtual extern IZCNPipeDef AddPipeDef([In, MarshalAs(UnmanagedType.BStr)] string Name);
    	
	    [DispId(11)]
        public virtual extern bool OpenNetwork2([In, MarshalAs(UnmanagedType.Struct)] object vNetwork, [In] int Type);
    	
	    [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
	    public virtual extern IZCNProcessData GetProcessData();
    }
}
