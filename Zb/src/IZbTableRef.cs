/*
 * Declares a dual COM interface that pairs a writable NickName string with a read-only Table
 * property returning an IZbTableInfo. IZbTableRefs returns items of this type.
 */
namespace Zb
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("12507376-0B01-11D2-B55D-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IZbTableRef
    {
        [DispId(1)]
        string NickName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// Table has no setter, so the table a reference points at cannot be changed through this
        /// interface.
        /// </summary>
        [DispId(2)]
        IZbTableInfo Table { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
