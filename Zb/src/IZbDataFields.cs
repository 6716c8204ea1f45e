namespace Zb {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Provides access to the fields of the current output document.
	/// </summary>
	[ComImport,Guid("12507391-0B01-11D2-B55D-444553540000"),TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)] 
	public interface IZbDataFields
	{
		/// <summary>
		/// Returns the number of fields <b>currently</b> defined in the current output document.
		/// </summary>
		[DispId(1)]
		int Count {get;}

		/// <summary>
		/// Returns the index of a specific field, given its name.
		/// </summary>
		[DispId(2)]
		int GetFieldIndexByName([In,ComAliasName("Zb.zbNameType")]zbNameType NameType,[In,MarshalAs(UnmanagedType.BStr)]string Name);

		/// <summary>
		/// Returns the name of a specific field in the current output document.
		/// </summary>
		[DispId(3)]
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetFieldName([In]int Index,[In,ComAliasName("Zb.zbNameType")]zbNameType NameType);

		/// <summary>
		/// Returns the stored value of a specific field.
		/// </summary>
		[DispId(4)]
		[return:MarshalAs(UnmanagedType.BStr)]
		string GetFieldValue([In]int Index,[In]int ValType);

		/// <summary>
		/// Retrieves the index of the recommended default field.
		/// </summary>
		[DispId(5)]
		int GetDefaultIndex([In]int Index);

		/// <summary>
		/// Retrieves the value of a specific field in the current output document.
		/// </summary>
		[DispId(6)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object GetFieldValueVar([In]int Index);

		/// <summary>
		/// Returns information about a given field; information includes field type,
		/// whether the field is array, text type, etc.
		/// </summary>
		[DispId(7)]
		[return:MarshalAs(UnmanagedType.Interface)]
		IZbFieldInfo GetFieldInfo([In]int Index);

		/// <summary>
		/// Deprecated. Not for use. May cease to exist without notification.
		/// </summary>
		[DispId(8)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void GetFieldValueRaw([In]int Index,[ComAliasName("Zb.LONG_PTR")]out long ppv,out int pcb);

		/// <summary>
		/// Deprecated. Not for use. May cease to exist without notification.
		/// </summary>
		[DispId(9)]
		[return:MarshalAs(UnmanagedType.Struct)]
		object GetFieldValueVarEx([In]int Index,[In]Int16 flags);

		/// <summary>
		/// Retrieves a ZbBlob interface for a given field.  Intended for use with zd_DAT_TYPE_BNRY
		/// and zd_DAT_TYPE_BLOB fields to allow for direct access to BLOB storage.
		/// Should not be used with standard text or numeric fields.
		/// </summary>
		[DispId(10)]
		[return:MarshalAs(UnmanagedType.Interface)]
		ZbBlob GetFieldValueBlob([In]int Index,[In]Int16 flags);
	}
}
