/*
 * Declares a dual COM interface for a list of field definitions addressed by integer index. Each
 * field's type, length, precision and key flag are read and written through indexed accessors.
 * Fields can be appended, inserted before an index, deleted and looked up by name, and the whole
 * definition can be cloned. The CLR calls this interface through vtable slots in declared order,
 * so its members must not be reordered.
 */
namespace Zb
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1250737E-0B01-11D2-B55D-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IZbTableDef
    {
        /// <summary>
        /// Each get_/set_ pair shares a DispId and takes the field Index, so together they act as
        /// one indexed COM property. In each setter, RetVal is the value being stored.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        [return: ComAliasName("Zb.zbFieldType")]
        zbFieldType get_FieldType([In] int Index);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_FieldType([In] int Index, [In, ComAliasName("Zb.zbFieldType")] zbFieldType RetVal);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        short get_FieldLength([In] int Index);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_FieldLength([In] int Index, [In] short RetVal);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        short get_FieldPrecision([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5), SpecialName]
        void set_FieldPrecision([In] int Index, [In] short RetVal);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        bool get_KeyField([In] int Index);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        void set_KeyField([In] int Index, [In] bool RetVal);
        /// <summary>
        /// Returns one field's whole definition as an object. AddFieldDef and InsertFieldDef take
        /// that same type in place of separate name, type, size, precision and key arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZbFieldDef GetFieldDef([In] int Index);
        /// <summary>
        /// Size and Prec are 16-bit values, matching get_FieldLength and get_FieldPrecision.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddField([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, ComAliasName("Zb.zbFieldType")] zbFieldType Type, [In] short Size, [In] short Prec, [In] bool Key);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void AddFieldDef([In, MarshalAs(UnmanagedType.Interface)] ZbFieldDef Info);
        /// <summary>
        /// Takes the same field arguments as AddField, plus nBefore, an index into the existing
        /// fields.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void InsertField([In] int nBefore, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, ComAliasName("Zb.zbFieldType")] zbFieldType Type, [In] short Size, [In] short Prec, [In] bool Key);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void InsertFieldDef([In] int nBefore, [In, MarshalAs(UnmanagedType.Interface)] ZbFieldDef Info);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteField([In] int Index);
        /// <summary>
        /// DispIds 13 and 14 are skipped; DispIds need to be unique within the interface but not
        /// contiguous.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ZbTableDef Clone();
        /// <summary>
        /// Display length is read-only here; unlike length and precision, it has no setter.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName]
        short get_FieldDisplayLength([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        int GetIndexByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The bool result reports whether the lookup matched, and the match comes back through
        /// FieldDef. GetIndexByName answers the same name query with an index instead.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FindItemByName([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out ZbFieldDef FieldDef);
    }
}
