/*
 * Binds a creatable COM task class that is configured through setters, run by task number,
 * cancelled, and queried per key for doubles. Run and Cancel both take a bWait flag that is passed
 * straight through to the COM object. Three of the setters return an int from the COM side. Every
 * member is extern and is dispatched by the DispId shown.
 */
namespace RalneFen
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12507530-11DD-4DDC-AFDA-3007DB025F4D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class ZCNTaskDrainClass : IZCNTaskDrain, ZCNTaskDrain
    {
	    [DispId(-552)]
        public virtual extern void AboutBox();
    	
	    [DispId(4)]
        public virtual extern void SetOutput([In, MarshalAs(UnmanagedType.Struct)] object Output);
    	
	    [DispId(6)]
	    public virtual extern bool Run([In] short nTask, [In] bool bWait);

	    [DispId(9)]
	    public virtual extern void Cancel([In] bool bWait);
    	
	    [DispId(10)]
	    public virtual extern int ConstructSetSubNet([In] int NewVal);
    	
	    [DispId(11)]
        public virtual extern int SetTaskFolder([In, MarshalAs(UnmanagedType.BStr)] string Folder);
    	
	    [DispId(13)]
	    public virtual extern int SetSource([In] int nSourceID, [In] bool bUse);
    	
	    [DispId(14)]
        public virtual extern int GetSourcesTree([In, MarshalAs(UnmanagedType.BStr)] string outFileName, [In] int options);
    	
	    /// <summary>
	    /// options has no [In] attribute, but as a by-value int it is still marshaled inward only.
	    /// The result is a VARIANT boxed as object.
	    /// </summary>
	    [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
	    public virtual extern object GetPipeTypes(int options);
    	
	    /// <summary>
	    /// This and the following getters each take one integer key and return one double from the
	    /// COM object.
	    /// </summary>
	    [DispId(16)]
	    public virtual extern double GetZ([In] int NodeKey);
    	
	    [DispId(17)]
	    public virtual extern double GetD([In] int Key);
    	
	    [DispId(18)]
	    public virtual extern double GetZc([In] int NodeKey);
    	
	    [DispId(19)]
	    public virtual extern double GetDc([In] int Key);
    	
	    [DispId(20)]
	    public virtual extern double GetZ_beg([In] int Key);
    	
	    [DispId(21)]
	    public virtual extern double GetZc_beg([In] int Key);
    	
	    [DispId(22)]
	    public virtual extern double GetZ_end([In] int Key);
    	
	    [DispId(23)]
	    public virtual extern double GetZc_end([In] int Key);
    }
}
