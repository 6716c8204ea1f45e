/*
 * Declares a dual COM interface that .NET code uses to call a native component. Every call goes
 * through a runtime-callable wrapper, and no managed logic runs here. Early-bound calls use vtable
 * slots in declaration order, while late-bound IDispatch clients use each member's DispId. A
 * failing HRESULT surfaces as a managed exception rather than as a return value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RalneFen
{
    /// <summary>
    /// The Guid is the interface ID requested through QueryInterface when an object is cast to this
    /// type. Because the interface is dual, member order fixes the vtable slots after the IDispatch
    /// methods, so reordering or inserting members sends calls to the wrong native method.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("1250750E-11DD-4DDC-AFDA-3007DB025F4D")]
    public interface IZCNTaskThermo
    {
        /// <summary>
        /// DispId -552 is the standard DISPID_ABOUTBOX, so late-bound hosts find this method by
        /// that well-known ID rather than by name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// The argument is marshaled as a VARIANT whose type follows the object's runtime type, and
        /// null arrives as VT_EMPTY.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void SetOutput([In][MarshalAs(UnmanagedType.Struct)] object Output);

        /// <summary>
        /// The short crosses as a 16-bit integer, and both bool values cross as VARIANT_BOOL, the
        /// default for COM interface methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool Run([In] short nTask, [In] bool bWait);

        /// <summary>
        /// Without PreserveSig, the runtime checks the native HRESULT and returns the int as the
        /// retval, so this and the other int-returning members throw on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        int ConstructGetStartID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        int ConstructSetStartID([In] int NewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        int TGraphGetPotrebID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        int TGraphSetPotrebID([In] int NewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        int TGraphGetRecordCount();

        /// <summary>
        /// The returned interface pointer is wrapped as IZCNTGraphRec, and a null pointer yields
        /// null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(29)]
        IZCNTGraphRec TGraphGetRecord([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        void Cancel([In] bool bWait);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        bool GetTaskSettings([In][MarshalAs(UnmanagedType.Struct)] object Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        bool SetTaskSettings([In][MarshalAs(UnmanagedType.Struct)] object Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        int SetSource([In] int nSourceID, [In] bool bUse);

        /// <summary>
        /// Both strings are copied into BSTRs that the runtime frees after the call, and a null
        /// string passes a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        int ReserveSetOutputLayer([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string UserName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        int ReserveSetStep([In] double dStep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        int ReserveAddColorInterval([In] double G1, [In] double G2, [In] int rgbColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        int ReserveStartStepCalc([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        int ReserveStopStepCalc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        int ReserveRunStep([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        int ReserveSetHmin([In] double H);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        void CalibrSetFlags([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        int StartStepCalc([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        int StopStepCalc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        int RunStep([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        int SetStepValue([In] int Key, [In][MarshalAs(UnmanagedType.BStr)] string Attr, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        double GetStepValue([In] int Key, [In][MarshalAs(UnmanagedType.BStr)] string Attr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        int SetTaskFolder([In][MarshalAs(UnmanagedType.BStr)] string Folder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        int GetSourcesTree([In][MarshalAs(UnmanagedType.BStr)] string outFileName, [In] int options);

        /// <summary>
        /// The VARIANT result is unpacked into an object whose type follows the variant type, so
        /// callers must inspect or cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(91)]
        object GetPipeTypes(int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        double GetZ([In] int NodeKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        double GetD([In] int Key, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        int SetLogFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// The runtime converts the returned BSTR into a managed string and frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(95)]
        string GetLogFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        int UpdateTablesStructure([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        int WriteCtpIDToPotreb([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(117)]
        int ReserveSetDataSource([In][MarshalAs(UnmanagedType.BStr)] string SrcName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        void ReserveSetAddToMap([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        void ReserveSetSelectedOnly([In] bool bVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        void ReserveUseVelocityLimit([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
        void ReserveUsePressureLossesLimit([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        int HeatLossesLoadData([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        int HeatLossesFreeData();

        /// <summary>
        /// The parameter is handed to the component as a COM interface pointer rather than copied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        int HeatLossesSetCalcParams([In] [MarshalAs(UnmanagedType.Interface)] ZCNHeatLossesCalcParams iParameters);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(125)]
        int HeatLossesCalcPipe([In] [MarshalAs(UnmanagedType.Interface)] ZCNHeatLossesPipeParams iPipeParams, [In] int options);
    }
}
