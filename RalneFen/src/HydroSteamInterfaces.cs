/*
 * Declares managed views of COM interfaces that an external component serves, so C# code can call
 * it through runtime callable wrappers and receive its callbacks. Each ComImport interface is
 * bound to the server by its Guid, and its members are matched by DispId for late-bound calls or
 * by declaration order for vtable calls. The three event interfaces each declare a single
 * OnCalcFinish callback at DispId 1, and each is paired with a delegate of the same signature for
 * handlers. IZCNTaskHydroCtrl and IZCNTaskSteamCtrl extend IZCNTaskHydro and IZCNTaskSteam and
 * restate every inherited member, because COM interop builds a derived interface's vtable only
 * from the members declared on that interface.
 */
namespace RalneFen {
    using System;
    
    
    /// <summary>
    /// Описание интерфейса _IZCNTaskGazCtrlEvents
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507521-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNTaskGazCtrlEvents {
        
        /// <summary>
        /// The event source calls this through IDispatch::Invoke with dispatch ID 1, so the ID, not
        /// the method name or its position, decides which managed method runs. PreserveSig keeps
        /// the void signature as written instead of the HRESULT form.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnCalcFinish(bool bCanceled);
    }
    
    /// <summary>
    /// The delegate has the same single bool parameter as OnCalcFinish, so a sink method can
    /// forward its argument unchanged. ComVisibleAttribute(false) keeps the delegate out of
    /// anything exported to COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IZCNTaskGazCtrlEvents_OnCalcFinishEventHandler(bool bCanceled);
    
    /// <summary>
    /// Описание интерфейса _IZCNTaskHydroCtrlEvents
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507519-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNTaskHydroCtrlEvents {
        
        /// <summary>
        /// Uses the same DispId 1 and signature as the gas event, so the interface Guid alone
        /// decides which event interface a sink is connected to.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnCalcFinish(bool bCanceled);
    }
    
    /// <summary>
    /// Matches IZCNTaskHydroCtrlEvents.OnCalcFinish exactly. A change to either signature must be
    /// made to both, or forwarding between them no longer compiles.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IZCNTaskHydroCtrlEvents_OnCalcFinishEventHandler(bool bCanceled);
    
    /// <summary>
    /// No InterfaceTypeAttribute is given, so the runtime treats this interface as dual: vtable
    /// calls use the slots after IDispatch in declaration order. Inserting, removing or reordering
    /// members shifts every later slot and sends calls to the wrong native method. Members without
    /// PreserveSig are mapped to HRESULT methods, so a failing HRESULT is raised as an exception
    /// and the managed return value comes from the hidden retval argument.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507517-11dd-4ddc-afda-3007db025f4d")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IZCNTaskHydro {
        /// <summary>
        /// -552 is the standard OLE dispatch ID for AboutBox, so late-bound callers can reach this
        /// member by that well-known ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so any value the marshaler can
        /// turn into a VARIANT is accepted, and null arrives as VT_EMPTY.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Output);
        
        /// <summary>
        /// nTask is a 16-bit short, so an int argument needs an explicit cast. In COM interfaces
        /// both bool parameters and the bool result cross as VARIANT_BOOL, where true is -1 rather
        /// than 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Run([System.Runtime.InteropServices.InAttribute()] short nTask, [System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        /// <summary>
        /// Same bool marshaling as Run: bWait crosses as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Cancel([System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        /// <summary>
        /// The getter and setter for each Construct value sit at consecutive DispIds (11 and 12, 13
        /// and 14, 15 and 16), so a late-bound caller must use the matching ID for the direction it
        /// needs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int ConstructGetStartID();
        
        /// <summary>
        /// The setter returns an int in the same type as its argument. Like the other
        /// non-PreserveSig members, that value comes from the retval slot, not from the HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int ConstructSetStartID([System.Runtime.InteropServices.InAttribute()] int NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int ConstructGetCriterium();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int ConstructSetCriterium([System.Runtime.InteropServices.InAttribute()] int NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        double ConstructGetMinD();
        
        /// <summary>
        /// Unlike the int setters above, this setter takes and returns a double, matching
        /// ConstructGetMinD.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        double ConstructSetMinD([System.Runtime.InteropServices.InAttribute()] double NewVal);
        
        /// <summary>
        /// In the Hydro interfaces SetSource has DispId 17, while IZCNTaskSteam places it at 10, so
        /// dispatch IDs cannot be shared between the two families.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        int SetSource([System.Runtime.InteropServices.InAttribute()] int nSourceID, [System.Runtime.InteropServices.InAttribute()] bool bUse);
        
        /// <summary>
        /// StartStepCalc, StopStepCalc and RunStep sit at DispIds 19 to 21, and the Reserve group
        /// repeats the same trio at 28 to 30 with the same parameter types.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        int StartStepCalc([System.Runtime.InteropServices.InAttribute()] int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int StopStepCalc();
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        int RunStep([System.Runtime.InteropServices.InAttribute()] int Flags);
        
        /// <summary>
        /// Attr is copied into a newly allocated BSTR for the duration of the call and freed
        /// afterwards; a null string crosses as a null BSTR rather than an empty one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        int SetStepPipeValue([System.Runtime.InteropServices.InAttribute()] int Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Attr, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// The Get methods return the double through retval, so a failing HRESULT throws instead of
        /// handing back a value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        double GetStepPipeValue([System.Runtime.InteropServices.InAttribute()] int Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Attr);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        double GetStepNodeValue([System.Runtime.InteropServices.InAttribute()] int Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Attr);
        
        /// <summary>
        /// Both strings are marshaled as separate BSTRs, so Name and UserName are copied
        /// independently for the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        int ReserveSetOutputLayer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        int ReserveSetStep([System.Runtime.InteropServices.InAttribute()] double dStep);
        
        /// <summary>
        /// rgbColor is a plain 32-bit int, so a managed color must be packed into an int before the
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        int ReserveAddColorInterval([System.Runtime.InteropServices.InAttribute()] double G1, [System.Runtime.InteropServices.InAttribute()] double G2, [System.Runtime.InteropServices.InAttribute()] int rgbColor);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        int ReserveStartStepCalc([System.Runtime.InteropServices.InAttribute()] int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        int ReserveStopStepCalc();
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        int ReserveRunStep([System.Runtime.InteropServices.InAttribute()] int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        int ReserveSetHmin([System.Runtime.InteropServices.InAttribute()] double H);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        int SetMinPipeLength([System.Runtime.InteropServices.InAttribute()] double L);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        int SetStepNodeValue([System.Runtime.InteropServices.InAttribute()] int Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Attr, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// ref passes a pointer to the caller's int instead of a copy of its value, so the native
        /// side reads from the caller's variable. InAttribute limits the marshaling direction to
        /// inbound.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        int ConstructSetStartIDs([System.Runtime.InteropServices.InAttribute()] ref int NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        int SetTaskFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        int GetSourcesTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName, [System.Runtime.InteropServices.InAttribute()] int options);
        
        /// <summary>
        /// The VARIANT returned here is converted to a managed object, so the caller must cast or
        /// test its runtime type. options carries no InAttribute, but a by-value int is inbound
        /// only either way.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPipeTypes(int options);
        
        /// <summary>
        /// GetZ takes a NodeKey while GetD takes a Key. Both return double through retval and sit
        /// at DispIds 38 and 39, which follow SetTaskFolder (35), GetSourcesTree (36) and
        /// GetPipeTypes (37).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        double GetZ([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        double GetD([System.Runtime.InteropServices.InAttribute()] int Key);
    }
    
    /// <summary>
    /// Restates every IZCNTaskHydro member with new, keeping the same order, DispIds and marshaling
    /// attributes, so the vtable seen through this interface matches the base layout. Any change to
    /// a member of IZCNTaskHydro must be repeated here, in the same position.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507525-11dd-4ddc-afda-3007db025f4d")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IZCNTaskHydroCtrl : IZCNTaskHydro {
        
        /// <summary>
        /// new hides the inherited declaration, so a call through an IZCNTaskHydroCtrl reference
        /// uses this interface's slot rather than the base one.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        new void AboutBox();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        new void SetOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Output);
        
        /// <summary>
        /// Must keep the short and bool parameter types of IZCNTaskHydro.Run. A differing type here
        /// would marshal a different native signature for the same slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        new bool Run([System.Runtime.InteropServices.InAttribute()] short nTask, [System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        new void Cancel([System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        new int ConstructGetStartID();
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        new int ConstructSetStartID([System.Runtime.InteropServices.InAttribute()] int NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        new int ConstructGetCriterium();
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        new int ConstructSetCriterium([System.Runtime.InteropServices.InAttribute()] int NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        new double ConstructGetMinD();
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        new double ConstructSetMinD([System.Runtime.InteropServices.InAttribute()] double NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        new int SetSource([System.Runtime.InteropServices.InAttribute()] int nSourceID, [System.Runtime.InteropServices.InAttribute()] bool bUse);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        new int StartStepCalc([System.Runtime.InteropServices.InAttribute()] int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        new int StopStepCalc();
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        new int RunStep([System.Runtime.InteropServices.InAttribute()] int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        new int SetStepPipeValue([System.Runtime.InteropServices.InAttribute()] int Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Attr, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        new double GetStepPipeValue([System.Runtime.InteropServices.InAttribute()] int Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Attr);
        
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        new double GetStepNodeValue([System.Runtime.InteropServices.InAttribute()] int Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Attr);
        
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        new int ReserveSetOutputLayer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string UserName);
        
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        new int ReserveSetStep([System.Runtime.InteropServices.InAttribute()] double dStep);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        new int ReserveAddColorInterval([System.Runtime.InteropServices.InAttribute()] double G1, [System.Runtime.InteropServices.InAttribute()] double G2, [System.Runtime.InteropServices.InAttribute()] int rgbColor);
        
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        new int ReserveStartStepCalc([System.Runtime.InteropServices.InAttribute()] int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        new int ReserveStopStepCalc();
        
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        new int ReserveRunStep([System.Runtime.InteropServices.InAttribute()] int Flags);
        
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        new int ReserveSetHmin([System.Runtime.InteropServices.InAttribute()] double H);
        
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        new int SetMinPipeLength([System.Runtime.InteropServices.InAttribute()] double L);
        
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        new int SetStepNodeValue([System.Runtime.InteropServices.InAttribute()] int Key, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Attr, [System.Runtime.InteropServices.InAttribute()] double Value);
        
        /// <summary>
        /// Keeps the ref int form of the base declaration, so the native side receives a pointer
        /// here too.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        new int ConstructSetStartIDs([System.Runtime.InteropServices.InAttribute()] ref int NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        new int SetTaskFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        new int GetSourcesTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName, [System.Runtime.InteropServices.InAttribute()] int options);
        
        /// <summary>
        /// The return MarshalAs must be repeated on this redeclaration, since it belongs to this
        /// member declaration and is not inherited from the base.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object GetPipeTypes(int options);
        
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        new double GetZ([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        /// <summary>
        /// Last slot of the interface, matching GetD in IZCNTaskHydro at DispId 39.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        new double GetD([System.Runtime.InteropServices.InAttribute()] int Key);
    }
    
    /// <summary>
    /// Описание интерфейса _IZCNTaskSteamCtrlEvents
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1250751d-11dd-4ddc-afda-3007db025f4d")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNTaskSteamCtrlEvents {
        
        /// <summary>
        /// Same single callback at DispId 1 as the Gas and Hydro event interfaces. Only the Guid
        /// tells the three apart.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnCalcFinish(bool bCanceled);
    }
    
    /// <summary>
    /// Same bool signature as the Gas and Hydro handler delegates, so a single method can be
    /// attached to all three.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IZCNTaskSteamCtrlEvents_OnCalcFinishEventHandler(bool bCanceled);
    
    /// <summary>
    /// Treated as dual, like IZCNTaskHydro, so declaration order fixes the vtable layout. It shares
    /// the first four members and their DispIds with the Hydro interface, then declares fewer
    /// members, with DispIds 10 to 16.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1250751b-11dd-4ddc-afda-3007db025f4d")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IZCNTaskSteam {
        
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Output);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Run([System.Runtime.InteropServices.InAttribute()] short nTask, [System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Cancel([System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        /// <summary>
        /// DispId 10 here against 17 in IZCNTaskHydro, so late-bound code has to look up IDs per
        /// interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int SetSource([System.Runtime.InteropServices.InAttribute()] int nSourceID, [System.Runtime.InteropServices.InAttribute()] bool bUse);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int SetTaskFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int GetSourcesTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName, [System.Runtime.InteropServices.InAttribute()] int options);
        
        /// <summary>
        /// Returns a VARIANT converted to object, as in the Hydro interface, but at DispId 14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPipeTypes(int options);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        double GetZ([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        double GetD([System.Runtime.InteropServices.InAttribute()] int Key);
    }
    
    /// <summary>
    /// Restates each IZCNTaskSteam member with new in the same order, so the vtable seen through
    /// this interface lines up with the base layout. Changes to IZCNTaskSteam must be mirrored
    /// here.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("12507526-11dd-4ddc-afda-3007db025f4d")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute((System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual))]
    public interface IZCNTaskSteamCtrl : IZCNTaskSteam {
        
        /// <summary>
        /// Uses the standard AboutBox dispatch ID, -552, as the base declaration does.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        new void AboutBox();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        new void SetOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Output);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        new bool Run([System.Runtime.InteropServices.InAttribute()] short nTask, [System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        new void Cancel([System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        /// <summary>
        /// Keeps DispId 10 from IZCNTaskSteam, not 17 from the Hydro interfaces.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        new int SetSource([System.Runtime.InteropServices.InAttribute()] int nSourceID, [System.Runtime.InteropServices.InAttribute()] bool bUse);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        new int SetTaskFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        new int GetSourcesTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName, [System.Runtime.InteropServices.InAttribute()] int options);
        
        /// <summary>
        /// The VARIANT MarshalAs on the return is repeated here, as in the base declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        new object GetPipeTypes(int options);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        new double GetZ([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        /// <summary>
        /// Final slot, matching GetD in IZCNTaskSteam at DispId 16.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        new double GetD([System.Runtime.InteropServices.InAttribute()] int Key);
    }
}
