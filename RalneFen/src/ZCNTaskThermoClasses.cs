/*
 * Declares two COM coclass wrappers so managed code can create and call a native thermal
 * calculation component; every member is an extern stub whose body the runtime supplies through
 * COM interop. Creating either class with new asks COM for the object registered under the class's
 * Guid, and each call is forwarded to the matching member of the interfaces the class implements.
 * Data crosses the boundary only as the marshalled types declared on each parameter: VARIANT for
 * object, BSTR for string, interface pointers for the parameter interfaces. Both classes declare
 * the same members with the same DispIds; only the first also raises an event. Nothing in these
 * declarations enforces a call order or checks return codes; any such rules live in the native
 * component.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RalneFen
{
    /// <summary>
    /// ComImport marks this as a proxy for an existing COM class, so the Guid below must stay the
    /// registered CLSID or construction fails. ClassInterfaceType.None means no class interface is
    /// generated, so members are reached only through the implemented interfaces. FControl and
    /// ComSourceInterfaces make it an ActiveX control whose OnCalcFinish event comes from the
    /// listed source interface.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12507511-11DD-4DDC-AFDA-3007DB025F4D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces(typeof(IZCNTaskThermoCtrlEvents))]
    public class ZCNTaskThermoCtrlClass : IZCNTaskThermoCtrl, ZCNTaskThermoCtrl, IZCNTaskThermoCtrlEvents_Event
    {
        /// <summary>
        /// -552 is the standard OLE dispatch id for the about box, so containers can invoke this
        /// member without knowing the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// UnmanagedType.Struct passes the argument as a VARIANT, so any value COM can wrap in a
        /// VARIANT is accepted; a null reference arrives as an empty VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetOutput(
            [MarshalAs(UnmanagedType.Struct), In] object Output);

        /// <summary>
        /// The bool parameters and return use COM's default VARIANT_BOOL marshalling, and nTask is
        /// passed as a 16-bit integer, so changing short to int would break the signature the
        /// native side expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool Run([In] short nTask, [In] bool bWait);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int ConstructGetStartID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int ConstructSetStartID([In] int NewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int TGraphGetPotrebID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int TGraphSetPotrebID([In] int NewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern int TGraphGetRecordCount();

        /// <summary>
        /// The returned record is a live COM interface pointer wrapped in a runtime callable
        /// wrapper; Index is passed unchanged and any range check happens on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IZCNTGraphRec TGraphGetRecord([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void Cancel([In] bool bWait);

        /// <summary>
        /// Stream is marshalled as a VARIANT like SetOutput's argument; GetTaskSettings and
        /// SetTaskSettings share this shape and differ only in DispId, 35 versus 36.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern bool GetTaskSettings(
            [MarshalAs(UnmanagedType.Struct), In] object Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern bool SetTaskSettings(
            [MarshalAs(UnmanagedType.Struct), In] object Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern int SetSource([In] int nSourceID, [In] bool bUse);

        /// <summary>
        /// Both strings are converted to BSTRs for the call; a null string becomes a null BSTR
        /// rather than an empty one, which the native side may treat differently.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern int ReserveSetOutputLayer(
            [MarshalAs(UnmanagedType.BStr), In] string Name,
            [MarshalAs(UnmanagedType.BStr), In] string UserName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern int ReserveSetStep([In] double dStep);

        /// <summary>
        /// G1, G2 and rgbColor go across as plain 8-byte doubles and a 4-byte int with no
        /// conversion, so their meaning and valid ranges are set by the native component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern int ReserveAddColorInterval([In] double G1,
                                                  [In] double G2,
                                                  [In] int rgbColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern int ReserveStartStepCalc([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern int ReserveStopStepCalc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern int ReserveRunStep([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern int ReserveSetHmin([In] double H);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern void CalibrSetFlags([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern int StartStepCalc([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern int StopStepCalc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern int RunStep([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern int SetStepValue(
            [In] int Key,
            [MarshalAs(UnmanagedType.BStr), In] string Attr,
            [In] double Value);

        /// <summary>
        /// The double result is returned as is; an error from the native call surfaces as a
        /// COMException, not as a special return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern double GetStepValue(
            [In] int Key,
            [MarshalAs(UnmanagedType.BStr), In] string Attr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern int SetTaskFolder(
            [MarshalAs(UnmanagedType.BStr), In] string Folder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern int GetSourcesTree(
            [MarshalAs(UnmanagedType.BStr), In] string outFileName,
            [In] int options);

        /// <summary>
        /// The result comes back as a VARIANT converted to object, so callers must cast it to
        /// whatever type the VARIANT held. The missing [In] changes nothing, because a by-value int
        /// is marshalled into the call only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPipeTypes(int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern double GetZ([In] int NodeKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern double GetD([In] int Key, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern int SetLogFile(
            [MarshalAs(UnmanagedType.BStr), In] string FileName);

        /// <summary>
        /// The marshaller copies the returned BSTR into a managed string and frees the native BSTR,
        /// so callers own only the managed copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLogFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern int UpdateTablesStructure([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern int WriteCtpIDToPotreb([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(117)]
        public virtual extern int ReserveSetDataSource(
            [MarshalAs(UnmanagedType.BStr), In] string SrcName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        public virtual extern void ReserveSetAddToMap([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        public virtual extern void ReserveSetSelectedOnly([In] bool bVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        public virtual extern void ReserveUseVelocityLimit([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
        public virtual extern void ReserveUsePressureLossesLimit([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        public virtual extern int HeatLossesLoadData([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        public virtual extern int HeatLossesFreeData();

        /// <summary>
        /// The parameter is marshalled as a COM interface pointer, so the argument must be an
        /// object that implements ZCNHeatLossesCalcParams as a COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        public virtual extern int HeatLossesSetCalcParams(
            [MarshalAs(UnmanagedType.Interface), In]
            ZCNHeatLossesCalcParams iParameters);

        /// <summary>
        /// As with HeatLossesSetCalcParams, iPipeParams must be usable as a COM interface pointer;
        /// options is passed as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(125)]
        public virtual extern int HeatLossesCalcPipe(
            [MarshalAs(UnmanagedType.Interface), In]
            ZCNHeatLossesPipeParams iPipeParams,
            [In] int options);
        /// <summary>
        /// Adding or removing a handler goes through the IZCNTaskThermoCtrlEvents_Event interface,
        /// which links to the COM source interface named in ComSourceInterfaces. Handlers run only
        /// when the native control raises the event.
        /// </summary>
        public virtual extern event IZCNTaskThermoCtrlEvents_OnCalcFinishEventHandler OnCalcFinish;
    }

    /// <summary>
    /// Same COM component surface as ZCNTaskThermoCtrlClass but under its own CLSID and without
    /// FControl or an event source, so it can be created without hosting a control and offers no
    /// OnCalcFinish notification.
    /// </summary>
    [ComImport]
    [Guid("1250750F-11DD-4DDC-AFDA-3007DB025F4D")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ZCNTaskThermoClass : IZCNTaskThermo, ZCNTaskThermo
    {
        /// <summary>
        /// Uses the same standard about-box dispatch id as the control class, so late-bound callers
        /// can treat both classes alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetOutput(
            [MarshalAs(UnmanagedType.Struct), In] object Output);

        /// <summary>
        /// The DispIds in this class match the control class member for member, so IDispatch
        /// clients can switch between the two classes without remapping ids; editing an id in one
        /// class without the other breaks that match.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool Run([In] short nTask, [In] bool bWait);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int ConstructGetStartID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int ConstructSetStartID([In] int NewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern int TGraphGetPotrebID();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int TGraphSetPotrebID([In] int NewVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern int TGraphGetRecordCount();

        /// <summary>
        /// Returns a wrapped COM interface exactly as in the control class; the record stays valid
        /// only as long as the native side keeps it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IZCNTGraphRec TGraphGetRecord([In] int Index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern void Cancel([In] bool bWait);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern bool GetTaskSettings(
            [MarshalAs(UnmanagedType.Struct), In] object Stream);

        /// <summary>
        /// Stream is sent as a VARIANT; the bool result uses VARIANT_BOOL marshalling like Run.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern bool SetTaskSettings(
            [MarshalAs(UnmanagedType.Struct), In] object Stream);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern int SetSource([In] int nSourceID, [In] bool bUse);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern int ReserveSetOutputLayer(
            [MarshalAs(UnmanagedType.BStr), In] string Name,
            [MarshalAs(UnmanagedType.BStr), In] string UserName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern int ReserveSetStep([In] double dStep);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern int ReserveAddColorInterval([In] double G1,
                                                  [In] double G2,
                                                  [In] int rgbColor);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern int ReserveStartStepCalc([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern int ReserveStopStepCalc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern int ReserveRunStep([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern int ReserveSetHmin([In] double H);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern void CalibrSetFlags([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern int StartStepCalc([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern int StopStepCalc();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern int RunStep([In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern int SetStepValue(
            [In] int Key,
            [MarshalAs(UnmanagedType.BStr), In] string Attr,
            [In] double Value);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern double GetStepValue(
            [In] int Key,
            [MarshalAs(UnmanagedType.BStr), In] string Attr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern int SetTaskFolder(
            [MarshalAs(UnmanagedType.BStr), In] string Folder);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern int GetSourcesTree(
            [MarshalAs(UnmanagedType.BStr), In] string outFileName,
            [In] int options);

        /// <summary>
        /// Returns a VARIANT converted to object, so callers must check its runtime type before
        /// casting, as with the control class version.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(91)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPipeTypes(int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern double GetZ([In] int NodeKey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern double GetD([In] int Key, [In] int Flags);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern int SetLogFile(
            [MarshalAs(UnmanagedType.BStr), In] string FileName);

        /// <summary>
        /// The returned BSTR is copied to a managed string and the native copy is freed by the
        /// marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLogFile();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern int UpdateTablesStructure([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern int WriteCtpIDToPotreb([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(117)]
        public virtual extern int ReserveSetDataSource(
            [MarshalAs(UnmanagedType.BStr), In] string SrcName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(118)]
        public virtual extern void ReserveSetAddToMap([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(119)]
        public virtual extern void ReserveSetSelectedOnly([In] bool bVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(120)]
        public virtual extern void ReserveUseVelocityLimit([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(121)]
        public virtual extern void ReserveUsePressureLossesLimit([In] bool bAdd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(122)]
        public virtual extern int HeatLossesLoadData([In] int options);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(123)]
        public virtual extern int HeatLossesFreeData();

        /// <summary>
        /// Both HeatLosses parameter methods need objects usable as COM interface pointers, since
        /// each is marshalled with UnmanagedType.Interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(124)]
        public virtual extern int HeatLossesSetCalcParams(
            [MarshalAs(UnmanagedType.Interface), In] ZCNHeatLossesCalcParams iParameters);

        /// <summary>
        /// The final member of this class; like every member here it has no managed body, so any
        /// behaviour change must come from the COM component, not from these declarations.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(125)]
        public virtual extern int HeatLossesCalcPipe(
            [MarshalAs(UnmanagedType.Interface), In] ZCNHeatLossesPipeParams iPipeParams,
            [In] int options);
    }
}
