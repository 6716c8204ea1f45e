/*
 * Declares a dual COM interface with four read-only properties: an int, a database, a form and a
 * field number. It also has one method that reports a rectangle through four out parameters. The
 * runtime binds each member to the COM object, so the CLR supplies no body for any of them.
 */
namespace Zb
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("125073AF-0B01-11D2-B55D-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IZbStdBrowseParam
    {
        [DispId(1)]
        int hParentWnd { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)] get; }

        [DispId(2)]
        ZbDatabase Database { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(3)]
        IZbStdBrowseForm Form { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(4)]
        int nField { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)] get; }

        /// <summary>
        /// The COM object writes all four values. Callers need not set them before the call, since
        /// out parameters are write-only on entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void GetActionRect(out int Left, out int Top, out int Right, out int Bottom);
    }
}
