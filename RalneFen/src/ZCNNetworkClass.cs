/*
 * Binds a creatable COM class that builds, opens and queries a network of objects identified by
 * integer keys. Every member is extern, so each call is forwarded to the COM object. With
 * ClassInterface None, callers reach the class only through IZCNNetwork or ZCNNetwork. Attribute
 * names and values travel as VARIANTs, and AddPumpDef, AddPipeDef and GetProcessData return
 * further COM interfaces.
 */
namespace RalneFen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    [Guid("12507502-11DD-4DDC-AFDA-3007DB025F4D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class ZCNNetworkClass : IZCNNetwork, ZCNNetwork
    {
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
	    /// The result arrives as a VARIANT converted to a boxed object, so callers must cast it to
	    /// the type they expect.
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
    	
	    /// <summary>
	    /// Unlike OpenNetwork, this takes the network as a VARIANT rather than as a BSTR path.
	    /// </summary>
	    [DispId(11)]
        public virtual extern bool OpenNetwork2([In, MarshalAs(UnmanagedType.Struct)] object vNetwork, [In] int Type);
    	
	    [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
	    public virtual extern IZCNProcessData GetProcessData();
    }
}
