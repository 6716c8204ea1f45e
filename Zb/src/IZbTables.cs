/*
 * Declares a dual COM collection of IZbTableInfo items. It has the same indexer, count and
 * name-lookup members as IZbTableRefs, plus two ways to add a table and one to remove it. Members
 * are called through vtable slots in declared order, so that order must be kept.
 */
namespace Zb
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("1250736B-0B01-11D2-B55D-444553540000")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IZbTables
    {
        /// <summary>
        /// DispId 0 makes this indexer the collection's default member.
        /// </summary>
        [DispId(0)]
        IZbTableInfo this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        int GetIndexByName([In, ComAliasName("Zb.zbNameType")] zbNameType NameType, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        bool FindItemByName([In, ComAliasName("Zb.zbNameType")] zbNameType NameType, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out IZbTableInfo Item);
        /// <summary>
        /// Source is sent as a VARIANT and TableName as a BSTR, and the new table comes back as an
        /// IZbTableInfo.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IZbTableInfo Add([In, MarshalAs(UnmanagedType.Struct)] object Source, [In, MarshalAs(UnmanagedType.BStr)] string TableName);
        /// <summary>
        /// AddLocal takes only a path string, whereas Add takes a source and a table name.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IZbTableInfo AddLocal([In, MarshalAs(UnmanagedType.BStr)] string TablePath);
        /// <summary>
        /// Like Add's Source, Item is marshaled as a VARIANT; the bool result comes from the COM
        /// object.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
    }
}
