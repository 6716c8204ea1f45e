#pragma warning disable 1591

namespace RalneFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// TypeLibType combines the dual and dispatchable flags, so calls may go through the
    /// vtable or IDispatch; method order and DispIds must match the type library.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("12507514-11DD-4DDC-AFDA-3007DB025F4D")]
    public interface IZCNTaskWinCtrl
    {
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX that containers use to show the About
        /// dialog.
        /// </summary>
        [DispId(-552)]
        void AboutBox();

        [DispId(4)]
        void SetOutput([MarshalAs(UnmanagedType.Struct), In] object Output);

        /// <summary>
        /// PropVal is marshaled as a VARIANT, so any boxed managed value is accepted; the component
        /// decides which types each PropID takes.
        /// </summary>
        [DispId(7)]
        bool SetTaskProperty([In] int PropID, [MarshalAs(UnmanagedType.Struct), In] object PropVal);

        [DispId(8)]
        int ReserveSetOutputLayer([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string UserName);

        [DispId(9)]
        int ReserveSetStep([In] double dStep);

        [DispId(10)]
        int ReserveSetHmin([In] double H);

        [DispId(11)]
        int ReserveSetDataSource([MarshalAs(UnmanagedType.BStr), In] string SrcName);

        [DispId(12)]
        void ReserveSetAddToMap([In] bool bAdd);

        [DispId(13)]
        void ReserveSetSelectedOnly([In] bool bVal);
    }
}
