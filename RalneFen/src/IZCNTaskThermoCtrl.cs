/*
 * Redeclares every member of IZCNTaskThermo under a second interface ID, so the same native object
 * can be reached through either interface. Each member keeps the base's order and DispId, carries
 * new, and none is added. Casting a wrapper to this type issues QueryInterface for this ID, and
 * the cast throws InvalidCastException if the component does not answer it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RalneFen
{
    /// <summary>
    /// Deriving from IZCNTaskThermo lets a reference of this type be passed wherever the base is
    /// expected. COM interop does not give a ComImport interface the vtable slots of its base,
    /// which is why each base member is repeated below.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("12507524-11DD-4DDC-AFDA-3007DB025F4D")]
    public interface IZCNTaskThermoCtrl : IZCNTaskThermo
    {
        /// <summary>
        /// Each redeclaration must stay in the base's position, because its place here fixes the
        /// slot used by early-bound calls through this interface. Dropping or moving one would
        /// shift every later call onto the wrong native method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        new void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        new void SetOutput([In][MarshalAs(UnmanagedType.Struct)] object Output);

        /// <summary>
        /// Calling Run on a reference of this type uses this interface's own slot, so the component
        /// receives it on the IZCNTaskThermoCtrl vtable, not the base one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        new bool Run([In] short nTask, [In] bool bWait);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        new int ConstructGetStartID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        new int ConstructSetStartID([In] int NewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        new int TGraphGetPotrebID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        new int TGraphSetPotrebID([In] int NewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        new int TGraphGetRecordCount();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(29)]
        new IZCNTGraphRec TGraphGetRecord([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        new void Cancel([In] bool bWait);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        new bool GetTaskSettings([In][MarshalAs(UnmanagedType.Struct)] object Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        new bool SetTaskSettings([In][MarshalAs(UnmanagedType.Struct)] object Stream);

        /// <summary>
        /// The DispIds repeat those of the base, so late-bound callers reach the same member
        /// whichever interface they dispatch through. A mismatch would route a call to another
        /// method or make it fail.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        new int SetSource([In] int nSourceID, [In] bool bUse);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        new int ReserveSetOutputLayer([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string UserName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        new int ReserveSetStep([In] double dStep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        new int ReserveAddColorInterval([In] double G1, [In] double G2, [In] int rgbColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        new int ReserveStartStepCalc([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        new int ReserveStopStepCalc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        new int ReserveRunStep([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        new int ReserveSetHmin([In] double H);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        new void CalibrSetFlags([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        new int StartStepCalc([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        new int StopStepCalc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        new int RunStep([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        new int SetStepValue([In] int Key, [In][MarshalAs(UnmanagedType.BStr)] string Attr, [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        new double GetStepValue([In] int Key, [In][MarshalAs(UnmanagedType.BStr)] string Attr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        new int SetTaskFolder([In][MarshalAs(UnmanagedType.BStr)] string Folder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        new int GetSourcesTree([In][MarshalAs(UnmanagedType.BStr)] string outFileName, [In] int options);

        /// <summary>
        /// The options parameter lacks [In], but a by-value int is still passed in only, so
        /// marshaling matches the base declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(91)]
        new object GetPipeTypes(int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        new double GetZ([In] int NodeKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        new double GetD([In] int Key, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        new int SetLogFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(95)]
        new string GetLogFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        new int UpdateTablesStructure([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        new int WriteCtpIDToPotreb([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(117)]
        new int ReserveSetDataSource([In][MarshalAs(UnmanagedType.BStr)] string SrcName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        new void ReserveSetAddToMap([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        new void ReserveSetSelectedOnly([In] bool bVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        new void ReserveUseVelocityLimit([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
        new void ReserveUsePressureLossesLimit([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        new int HeatLossesLoadData([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        new int HeatLossesFreeData();

        /// <summary>
        /// Marshaling attributes here govern calls made through this interface type, so they must
        /// match the base for each member to behave the same either way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        new int HeatLossesSetCalcParams([In][MarshalAs(UnmanagedType.Interface)] ZCNHeatLossesCalcParams iParameters);

        /// <summary>
        /// New members belong after this one, since appending leaves every earlier slot and DispId
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(125)]
        new int HeatLossesCalcPipe([In][MarshalAs(UnmanagedType.Interface)] ZCNHeatLossesPipeParams iPipeParams, [In] int options);
    }
}
