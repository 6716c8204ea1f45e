/*
 * Declares a dual COM collection of IZbTableRef items that can be read by integer index or looked
 * up by name. Add wraps an IZbTableInfo into a new reference and returns it. Remove takes the item
 * to remove as a VARIANT.
 */
namespace Zb
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("12507377-0B01-11D2-B55D-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IZbTableRefs
    {
        /// <summary>
        /// DispId 0 makes the indexer the default member, so late-bound callers can index the
        /// collection directly.
        /// </summary>
        [DispId(0)]
        IZbTableRef this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        int GetIndexByName([In, ComAliasName("Zb.zbNameType")] zbNameType NameType, [In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// NameType selects the kind of name that Name is matched against. The bool result reports
        /// whether the lookup matched, and Item returns the match.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FindItemByName([In, ComAliasName("Zb.zbNameType")] zbNameType NameType, [In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out IZbTableRef Item);
        /// <summary>
        /// bUnique is passed to the COM object along with the table; how duplicates are handled is
        /// decided there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IZbTableRef Add([In, MarshalAs(UnmanagedType.Interface)] IZbTableInfo Table, [In] bool bUnique);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals Item as a VARIANT, so any value the
        /// COM side accepts can be passed.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Remove([In, MarshalAs(UnmanagedType.Struct)] object Item);
    }
}
