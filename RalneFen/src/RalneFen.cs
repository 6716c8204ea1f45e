/*
 * Declares runtime-callable wrappers for four COM coclasses, so managed code can create these
 * components with new and drive them through ordinary method calls. Each class carries ComImport
 * and a Guid, so constructing one makes the runtime create the registered COM object by that class
 * identifier. Every extern member is then forwarded to the object's COM interface and never runs
 * as managed code. Two classes are flagged as controls and name a source events interface, which
 * gives them an OnCalcFinish event. Strings are marshalled as BSTR and object parameters and
 * results as VARIANT, while int and double results come back unchanged for the caller to read.
 */
namespace RalneFen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    
    /// <summary>
    /// The type ZCNTaskDrainCtrlClass can be used to create instances of the type ZCNTaskDrainCtrl.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12507533-11DD-4DDC-AFDA-3007DB025F4D")]
    [ComSourceInterfaces("RalneFen.IZCNTaskDrainCtrlEvents\0\0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    public class ZCNTaskDrainCtrlClass : IZCNTaskDrainCtrl, ZCNTaskDrainCtrl, IZCNTaskDrainCtrlEvents_Event
    {
        
        /// <summary>
        /// Dispatch id -552 is the standard ActiveX about-box id, so a container can show the
        /// component's about dialog through this member without knowing its interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// Output is marshalled as a VARIANT, so any value convertible to one can be passed; the
        /// wrapper checks nothing and the component decides what it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetOutput([In, MarshalAs(UnmanagedType.Struct)] object Output);
        
        /// <summary>
        /// nTask is a 16-bit value, so a caller holding an int must cast it explicitly; bWait and
        /// the bool result travel as VARIANT_BOOL, the default for COM interface methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool Run([In] short nTask, [In] bool bWait);
        
        /// <summary>
        /// bWait is passed through untouched, so any waiting on a running task is done by the
        /// component, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Cancel([In] bool bWait);
        
        /// <summary>
        /// A failing HRESULT from the call surfaces as a COMException, while the int return value
        /// is handed back unchanged for the caller to check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int ConstructSetSubNet([In] int NewVal);
        
        /// <summary>
        /// Folder is converted to a BSTR for the call, and a null string is marshalled as a null
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int SetTaskFolder([In, MarshalAs(UnmanagedType.BStr)] string Folder);
        
        /// <summary>
        /// Dispatch ids here differ from those of same-named members in other classes, for example
        /// SetSource is 13 here but 12 in ZCNTaskGazClass, so ids must not be copied between
        /// classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int SetSource([In] int nSourceID, [In] bool bUse);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int GetSourcesTree([In, MarshalAs(UnmanagedType.BStr)] string outFileName, [In] int options);
        
        /// <summary>
        /// options is a by-value int, so it marshals the same without [In]; the result is a VARIANT
        /// unpacked to object, whose runtime type follows whatever the component stores in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPipeTypes(int options);
        
        /// <summary>
        /// Each getter takes an int key and returns a double straight from the component, with no
        /// caching, so repeated calls each cross into COM.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern double GetZ([In] int NodeKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern double GetD([In] int Key);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern double GetZc([In] int NodeKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern double GetDc([In] int Key);
        
        /// <summary>
        /// The _beg and _end getters are separate COM calls, so reading both ends for one Key costs
        /// two round trips.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern double GetZ_beg([In] int Key);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern double GetZc_beg([In] int Key);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern double GetZ_end([In] int Key);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern double GetZc_end([In] int Key);
        /// <summary>
        /// Subscribing attaches a sink through the COM connection point of the
        /// IZCNTaskDrainCtrlEvents interface named in ComSourceInterfaces.
        /// </summary>
        public virtual extern event IZCNTaskDrainCtrlEvents_OnCalcFinishEventHandler OnCalcFinish;
    }
    
    /// <summary>
    /// The type ZCNTaskGazClass can be used to create instances of the type ZCNTaskGaz.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12507520-11DD-4DDC-AFDA-3007DB025F4D")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ZCNTaskGazClass : IZCNTaskGaz, ZCNTaskGaz
    {
        
        /// <summary>
        /// This class is creatable but not flagged as a control and declares no event source, so it
        /// exposes no OnCalcFinish event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetOutput([In, MarshalAs(UnmanagedType.Struct)] object Output);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool Run([In] short nTask, [In] bool bWait);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Cancel([In] bool bWait);
        
        /// <summary>
        /// SetTaskFolder is id 11 here and ConstructSetSubNet follows SetSource, unlike
        /// ZCNTaskDrainCtrlClass; this matters to callers that dispatch by id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int SetTaskFolder([In, MarshalAs(UnmanagedType.BStr)] string Folder);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int SetSource([In] int nSourceID, [In] bool bUse);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int ConstructSetSubNet([In] int NewVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int GetSourcesTree([In, MarshalAs(UnmanagedType.BStr)] string outFileName, [In] int options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPipeTypes(int options);
        
        /// <summary>
        /// Only GetZ and GetD are offered here; the Zc and endpoint getters exist only on
        /// ZCNTaskDrainCtrlClass in this namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern double GetZ([In] int NodeKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern double GetD([In] int Key);
    }
    
    /// <summary>
    /// The type ZCNTaskGazCtrlClass can be used to create instances of the type ZCNTaskGazCtrl.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12507522-11DD-4DDC-AFDA-3007DB025F4D")]
    [ComSourceInterfaces("RalneFen.IZCNTaskGazCtrlEvents\0\0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
    public class ZCNTaskGazCtrlClass : IZCNTaskGazCtrl, ZCNTaskGazCtrl, IZCNTaskGazCtrlEvents_Event
    {
        
        /// <summary>
        /// ZCNTaskGazCtrlClass matches ZCNTaskGazClass member for member with identical dispatch
        /// ids, adding only the control flag and the OnCalcFinish event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetOutput([In, MarshalAs(UnmanagedType.Struct)] object Output);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool Run([In] short nTask, [In] bool bWait);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Cancel([In] bool bWait);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int SetTaskFolder([In, MarshalAs(UnmanagedType.BStr)] string Folder);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int SetSource([In] int nSourceID, [In] bool bUse);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int ConstructSetSubNet([In] int NewVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int GetSourcesTree([In, MarshalAs(UnmanagedType.BStr)] string outFileName, [In] int options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPipeTypes(int options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern double GetZ([In] int NodeKey);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern double GetD([In] int Key);
        /// <summary>
        /// The handler delegate type belongs to the gas control's own event interface, so a handler
        /// typed for ZCNTaskDrainCtrlClass cannot be attached here unchanged.
        /// </summary>
        public virtual extern event IZCNTaskGazCtrlEvents_OnCalcFinishEventHandler OnCalcFinish;
    }
    
    /// <summary>
    /// The type ZCNTaskHydroClass can be used to create instances of the type ZCNTaskHydro.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("12507518-11DD-4DDC-AFDA-3007DB025F4D")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ZCNTaskHydroClass : IZCNTaskHydro, ZCNTaskHydro
    {
        
        /// <summary>
        /// ZCNTaskHydroClass numbers its shared members differently from the other three, for
        /// example SetTaskFolder is 35 and GetZ is 38, and adds construction, step and reserve
        /// groups.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void SetOutput([In, MarshalAs(UnmanagedType.Struct)] object Output);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool Run([In] short nTask, [In] bool bWait);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Cancel([In] bool bWait);
        
        /// <summary>
        /// The Construct getters and setters each return what the component reports; a setter's
        /// result is not NewVal echoed in managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int ConstructGetStartID();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int ConstructSetStartID([In] int NewVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int ConstructGetCriterium();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int ConstructSetCriterium([In] int NewVal);
        
        /// <summary>
        /// ConstructSetMinD returns a double, unlike the int-returning setters around it, so its
        /// result cannot be checked like theirs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern double ConstructGetMinD();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern double ConstructSetMinD([In] double NewVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int SetSource([In] int nSourceID, [In] bool bUse);
        
        /// <summary>
        /// Flags is passed through unchanged; the wrapper enforces no order among StartStepCalc,
        /// RunStep and StopStepCalc, so any required sequence is checked, if at all, by the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern int StartStepCalc([In] int Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int StopStepCalc();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern int RunStep([In] int Flags);
        
        /// <summary>
        /// Step values for pipes and nodes are addressed by an int Key plus the Attr name sent as a
        /// BSTR; an unknown name is handled by the component, not here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int SetStepPipeValue([In] int Key, [In, MarshalAs(UnmanagedType.BStr)] string Attr, [In] double Value);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern double GetStepPipeValue([In] int Key, [In, MarshalAs(UnmanagedType.BStr)] string Attr);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern double GetStepNodeValue([In] int Key, [In, MarshalAs(UnmanagedType.BStr)] string Attr);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern int ReserveSetOutputLayer([In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.BStr)] string UserName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern int ReserveSetStep([In] double dStep);
        
        /// <summary>
        /// G1 and G2 are passed as given, neither ordered nor validated, and rgbColor is a packed
        /// int colour handed over unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern int ReserveAddColorInterval([In] double G1, [In] double G2, [In] int rgbColor);
        
        /// <summary>
        /// The Reserve step methods form a start, run and stop set with the same signatures as the
        /// plain step methods, and again the wrapper imposes no call order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern int ReserveStartStepCalc([In] int Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern int ReserveStopStepCalc();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int ReserveRunStep([In] int Flags);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern int ReserveSetHmin([In] double H);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        public virtual extern int SetMinPipeLength([In] double L);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern int SetStepNodeValue([In] int Key, [In, MarshalAs(UnmanagedType.BStr)] string Attr, [In] double Value);
        
        /// <summary>
        /// NewVal is passed by reference, so the component receives the address of the caller's int
        /// rather than a copy of its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern int ConstructSetStartIDs([In] ref int NewVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern int SetTaskFolder([In, MarshalAs(UnmanagedType.BStr)] string Folder);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern int GetSourcesTree([In, MarshalAs(UnmanagedType.BStr)] string outFileName, [In] int options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetPipeTypes(int options);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern double GetZ([In] int NodeKey);
        
        /// <summary>
        /// Late-bound callers resolve members by these dispatch ids, so any member added here needs
        /// the id the component's type library gives it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern double GetD([In] int Key);
    }
}
