/*
 * Declares a managed wrapper for a COM class that can be created and hosted as a control. The
 * class has no managed bodies: every member is an extern InternalCall, so the CLR forwards each
 * call to the COM object registered under the Guid. Each member's DispId ties it to a member of
 * the COM type. String arguments cross as BSTR and object arguments as VARIANT. OnCalcFinish is
 * wired through the source interface named in ComSourceInterfaces, so subscribed handlers run when
 * the COM object raises that event.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RalneFen {

	/// <summary>
	/// ComImport makes the runtime create the COM object from the Guid instead of running a managed
	/// constructor. ClassInterfaceType.None stops the runtime from generating a class interface, so
	/// callers reach members only through the interfaces listed. The source-interface string is
	/// null-separated and ends with a double null.
	/// </summary>
	[
		ComImport,
		Guid("1250751A-11DD-4DDC-AFDA-3007DB025F4D"),
		TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl),
		ComSourceInterfaces("RalneFen.IZCNTaskHydroCtrlEvents\0\0"),
		ClassInterface(ClassInterfaceType.None)
	]
	public class ZCNTaskHydroCtrlClass : IZCNTaskHydroCtrl, ZCNTaskHydroCtrl, IZCNTaskHydroCtrlEvents_Event 
	{
		/// <summary>
		/// DispId -552 is the standard OLE DISPID_ABOUTBOX, the member a control container calls to
		/// show the control's About box.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		/// <summary>
		/// MarshalAs Struct sends the argument as a VARIANT, so it must be a value or COM object
		/// that interop can convert to one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void SetOutput([In, MarshalAs(UnmanagedType.Struct)] object Output);

		/// <summary>
		/// The DispId is the number late-bound callers use to reach this member, so it has to match
		/// the COM type's numbering. A different value would bind to another member.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern bool Run([In] short nTask, [In] bool bWait);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void Cancel([In] bool bWait);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern int ConstructGetStartID();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern int ConstructSetStartID([In] int NewVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern int ConstructGetCriterium();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern int ConstructSetCriterium([In] int NewVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern double ConstructGetMinD();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern double ConstructSetMinD([In] double NewVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern int SetSource([In] int nSourceID, [In] bool bUse);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern int StartStepCalc([In] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern int StopStepCalc();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern int RunStep([In] int Flags);

		/// <summary>
		/// The string is marshaled as a BSTR for the duration of the call, and the double result is
		/// returned as is.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern int SetStepPipeValue([In] int Key, [In, MarshalAs(UnmanagedType.BStr)] string Attr, [In] double Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern double GetStepPipeValue([In] int Key, [In, MarshalAs(UnmanagedType.BStr)] string Attr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern double GetStepNodeValue([In] int Key, [In, MarshalAs(UnmanagedType.BStr)] string Attr);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		public virtual extern int ReserveSetOutputLayer([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string UserName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern int ReserveSetStep([In] double dStep);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern int ReserveAddColorInterval([In] double G1, [In] double G2, [In] int rgbColor);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern int ReserveStartStepCalc([In] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern int ReserveStopStepCalc();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern int ReserveRunStep([In] int Flags);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern int ReserveSetHmin([In] double H);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(32)]
		public virtual extern int SetMinPipeLength([In] double L);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern int SetStepNodeValue([In] int Key, [In, MarshalAs(UnmanagedType.BStr)] string Attr, [In] double Value);

		/// <summary>
		/// ref passes the address of the caller's int rather than a copy of its value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern int ConstructSetStartIDs([In] ref int NewVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern int SetTaskFolder([In, MarshalAs(UnmanagedType.BStr)] string Folder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern int GetSourcesTree([In, MarshalAs(UnmanagedType.BStr)] string outFileName, [In] int options);

		/// <summary>
		/// The VARIANT result is unpacked into a managed object whose runtime type depends on what
		/// the COM object returns, so callers must check it before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetPipeTypes(int options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern double GetZ([In] int NodeKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(39)]
		public virtual extern double GetD([In] int Key);
		/// <summary>
		/// An extern event has no managed accessors. The interop layer subscribes and unsubscribes
		/// handlers through the events interface named in ComSourceInterfaces.
		/// </summary>
		public virtual extern event IZCNTaskHydroCtrlEvents_OnCalcFinishEventHandler OnCalcFinish;
	}
}
