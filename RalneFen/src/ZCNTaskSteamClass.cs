/*
 * Declares a managed wrapper for a creatable COM class. Unlike the two control classes, it has no
 * FControl flag and no event source, so it reports results only through return values. Each extern
 * member forwards to the COM object by its DispId. These numbers differ from ZCNTaskHydroCtrlClass
 * for members with the same name: SetSource is 10 here and 17 there, so DispIds cannot be copied
 * between these classes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RalneFen {

	/// <summary>
	/// Without ComSourceInterfaces, this wrapper exposes no events to subscribe to.
	/// </summary>
	[
		ComImport,
		Guid("1250751C-11DD-4DDC-AFDA-3007DB025F4D"),
		TypeLibType(TypeLibTypeFlags.FCanCreate),
		ClassInterface(ClassInterfaceType.None)
	]
	public class ZCNTaskSteamClass : IZCNTaskSteam, ZCNTaskSteam 
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void SetOutput([In, MarshalAs(UnmanagedType.Struct)] object Output);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern bool Run([In] short nTask, [In] bool bWait);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void Cancel([In] bool bWait);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern int SetSource([In] int nSourceID, [In] bool bUse);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern int SetTaskFolder([In, MarshalAs(UnmanagedType.BStr)] string Folder);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern int GetSourcesTree([In, MarshalAs(UnmanagedType.BStr)] string outFileName, [In] int options);

		/// <summary>
		/// The VARIANT result arrives as a plain object, and its runtime type must be checked
		/// before casting.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetPipeTypes(int options);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern double GetZ([In] int NodeKey);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern double GetD([In] int Key);
	}
}
