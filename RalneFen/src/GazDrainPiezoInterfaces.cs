#pragma warning disable 1591

namespace RalneFen
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Derives from IZCNTaskGaz but declares every base member again, in the same order and with
    /// the same DispIds. COM interop does not carry inherited members into a ComImport interface's
    /// vtable: its slots start right after IDispatch. Deleting a redeclared member or reordering
    /// them would send calls to the wrong native method. This interface has its own GUID, so
    /// casting the object to it performs a QueryInterface for that IID and fails if the component
    /// does not implement it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507527-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNTaskGazCtrl : IZCNTaskGaz
    {
        // Методы:
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object argument as a VARIANT, so the component
        /// receives the COM type the runtime picks for the managed value. A null reference arrives
        /// as an empty VARIANT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Output);
        
        /// <summary>
        /// bool parameters and return values of COM interface members marshal as VARIANT_BOOL by
        /// default. nTask is a 16-bit short, so task numbers outside short's range cannot be
        /// expressed through this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Run([System.Runtime.InteropServices.InAttribute()] short nTask, [System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        /// <summary>
        /// Cancel takes the same bWait flag as Run but returns nothing, so the caller gets no
        /// status value from it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Cancel([System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        /// <summary>
        /// Without PreserveSig, the runtime treats the native method as returning an HRESULT and
        /// raises a COMException for a failing one. The int seen here is the retval out-parameter,
        /// only reached on success. The folder string is passed as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int SetTaskFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        
        /// <summary>
        /// In the Gaz family SetSource uses DispId 12. The Drain interfaces give it DispId 13, so
        /// late-bound code cannot share one DispId table between the two families.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int SetSource([System.Runtime.InteropServices.InAttribute()] int nSourceID, [System.Runtime.InteropServices.InAttribute()] bool bUse);
        
        /// <summary>
        /// Here ConstructSetSubNet follows SetTaskFolder and SetSource and uses DispId 13. In the
        /// Drain interfaces it comes before them with DispId 10, so members cannot be copied
        /// between the families without fixing both order and DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int ConstructSetSubNet([System.Runtime.InteropServices.InAttribute()] int NewVal);
        
        /// <summary>
        /// Both arguments are in-only: the output file name travels as a BSTR and options as a
        /// 32-bit int. The int result arrives only when the HRESULT succeeds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int GetSourcesTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName, [System.Runtime.InteropServices.InAttribute()] int options);
        
        /// <summary>
        /// The return value is unmarshalled from a VARIANT into object, so callers have to check
        /// its runtime type before casting. options has no InAttribute, but a by-value int is
        /// passed in only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPipeTypes(int options);
        
        /// <summary>
        /// GetZ and GetD each map an int key to a double. Their differing parameter names, NodeKey
        /// and Key, have no effect on marshalling or on DispId dispatch.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        double GetZ([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        double GetD([System.Runtime.InteropServices.InAttribute()] int Key);
    }
    
    /// <summary>
    /// Base dual interface of the Gaz family. Its members use DispId -552 (the standard about-box
    /// id) and 4, 6, 9 and 11 to 17. Late-bound callers depend on these numbers, so changing one
    /// breaks IDispatch calls even when the vtable order is kept.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250751F-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNTaskGaz
    {        
        // Методы:
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Output);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Run([System.Runtime.InteropServices.InAttribute()] short nTask, [System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Cancel([System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int SetTaskFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        int SetSource([System.Runtime.InteropServices.InAttribute()] int nSourceID, [System.Runtime.InteropServices.InAttribute()] bool bUse);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int ConstructSetSubNet([System.Runtime.InteropServices.InAttribute()] int NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int GetSourcesTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName, [System.Runtime.InteropServices.InAttribute()] int options);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPipeTypes(int options);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        double GetZ([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        double GetD([System.Runtime.InteropServices.InAttribute()] int Key);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface: OnCalcFinish has no vtable slot and is
    /// reached only through IDispatch::Invoke with DispId 1. For a managed implementation, the
    /// DispId rather than the method name must stay stable.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507532-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNTaskDrainCtrlEvents
    {
        /// <summary>
        /// PreserveSig keeps the void signature exactly as written, with no HRESULT rewriting.
        /// bCanceled is converted from the VARIANT_BOOL passed by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void OnCalcFinish(bool bCanceled);
    }
    
    /// <summary>
    /// Has the same single bool parameter and void return as OnCalcFinish, so a handler of this
    /// type matches the event method's shape. ComVisible(false) hides the delegate type itself from
    /// COM.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IZCNTaskDrainCtrlEvents_OnCalcFinishEventHandler(bool bCanceled);

    /// <summary>
    /// Like IZCNTaskGazCtrl, this interface redeclares all of IZCNTaskDrain's members in identical
    /// order because inherited members get no vtable slots under COM interop. It has its own GUID,
    /// so obtaining it is a separate QueryInterface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507531-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNTaskDrainCtrl : IZCNTaskDrain
    {
        // Методы:
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        /// <summary>
        /// The SetOutput, Run and Cancel members keep the same DispIds 4, 6 and 9 as in the Gaz
        /// family, so those three calls are late-bound identically in both families.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Output);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Run([System.Runtime.InteropServices.InAttribute()] short nTask, [System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Cancel([System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        /// <summary>
        /// In this family ConstructSetSubNet is declared before SetTaskFolder and uses DispId 10,
        /// where the Gaz interfaces use 13. Vtable order and DispIds must follow this family's own
        /// layout.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int ConstructSetSubNet([System.Runtime.InteropServices.InAttribute()] int NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int SetTaskFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int SetSource([System.Runtime.InteropServices.InAttribute()] int nSourceID, [System.Runtime.InteropServices.InAttribute()] bool bUse);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int GetSourcesTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName, [System.Runtime.InteropServices.InAttribute()] int options);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPipeTypes(int options);
        
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        double GetZ([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        double GetD([System.Runtime.InteropServices.InAttribute()] int Key);
        
        /// <summary>
        /// GetZc, GetDc and the four _beg and _end getters extend the shared set with DispIds 18 to
        /// 23. They are appended after GetD, so adding them left the slots of the shared members
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        double GetZc([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        double GetDc([System.Runtime.InteropServices.InAttribute()] int Key);
        
        /// <summary>
        /// The _beg and _end getters form pairs (GetZ_beg with GetZc_beg, GetZ_end with GetZc_end),
        /// each taking an int key. Each member is its own slot and DispId, so swapping two
        /// declarations would silently exchange which native value each name returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        double GetZ_beg([System.Runtime.InteropServices.InAttribute()] int Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        double GetZc_beg([System.Runtime.InteropServices.InAttribute()] int Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        double GetZ_end([System.Runtime.InteropServices.InAttribute()] int Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        double GetZc_end([System.Runtime.InteropServices.InAttribute()] int Key);
    }

    /// <summary>
    /// Дренажная сеть.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250752F-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNTaskDrain
    {
        /// <summary>
        /// -552 is the standard DISPID_ABOUTBOX that ActiveX containers invoke to show a control's
        /// about dialog.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void SetOutput([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Output);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool Run([System.Runtime.InteropServices.InAttribute()] short nTask, [System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void Cancel([System.Runtime.InteropServices.InAttribute()] bool bWait);
        
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int ConstructSetSubNet([System.Runtime.InteropServices.InAttribute()] int NewVal);
        
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        int SetTaskFolder([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Folder);
        
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        int SetSource([System.Runtime.InteropServices.InAttribute()] int nSourceID, [System.Runtime.InteropServices.InAttribute()] bool bUse);
        
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        int GetSourcesTree([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string outFileName, [System.Runtime.InteropServices.InAttribute()] int options);
        
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPipeTypes(int options);
        
        /// <summary>
        /// From this member down the list matches IZCNTaskDrainCtrl slot for slot. Any change here
        /// has to be repeated there, or calls through the Ctrl interface will reach different
        /// native methods.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        double GetZ([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        double GetD([System.Runtime.InteropServices.InAttribute()] int Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        double GetZc([System.Runtime.InteropServices.InAttribute()] int NodeKey);
        
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        double GetDc([System.Runtime.InteropServices.InAttribute()] int Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        double GetZ_beg([System.Runtime.InteropServices.InAttribute()] int Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        double GetZc_beg([System.Runtime.InteropServices.InAttribute()] int Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        double GetZ_end([System.Runtime.InteropServices.InAttribute()] int Key);
        
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        double GetZc_end([System.Runtime.InteropServices.InAttribute()] int Key);
    }

    /// <summary>
    /// Описание типа насоса.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250752C-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNPumpDef
    {
        /// <summary>
        /// Name and PointCount declare getters only, so through this interface a pump definition's
        /// name and point count can be read but not assigned. The name comes back as a BSTR
        /// converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int PointCount
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        /// <summary>
        /// AddPoint is the only member here that adds data. It takes two in-only doubles, Q and H,
        /// and returns an int, which arrives only if the native call's HRESULT succeeds.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int AddPoint([System.Runtime.InteropServices.InAttribute()] double Q, [System.Runtime.InteropServices.InAttribute()] double H);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double Hin
        {
            // The getter and setter both carry DispId 4. IDispatch distinguishes a property get
            // from a put by the invoke flags, not by separate ids, so the two accessors must keep
            // the same number.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Speed follows the same pattern as Hin: a read-write double whose get and put share
        /// DispId 5 and differ only in the invoke kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double Speed
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }

    /// <summary>
    /// Has the same shape as the pump definition: a read-only Name, a read-only Count and one
    /// mutating method, AddPipe, which takes a single double and returns an int.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250752E-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNPipeDef
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int Count
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int AddPipe([System.Runtime.InteropServices.InAttribute()] double D);
    }

    /// <summary>
    /// All six members are get-only double properties with DispIds 1 to 6. A record obtained from
    /// the component can be read but not modified through this interface, and the declaration order
    /// fixes each property's vtable slot.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250752B-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNTGraphRec
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        double Tnv
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        double Tpod
        {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        double Tobr
        {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        double Tvv
        {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        double H
        {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        double Gpod
        {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            get;
        }
    }

    /// <summary>
    /// Набор данных.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507534-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNProcessData
    {
        /// <summary>
        /// Count and GetNameByIndex let a caller walk the entries by position. The returned name
        /// then serves as the key for every other getter and setter on this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count
        {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetNameByIndex([System.Runtime.InteropServices.InAttribute()] int Index);
        
        /// <summary>
        /// Query, RunType and Tasks each come as a Get and Set pair addressed by the entry's Name
        /// string. Strings cross the boundary as BSTRs in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetQuery([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int GetRunType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// UnmanagedType.Interface returns a raw interface pointer, which the runtime wraps as
        /// IZCNElemIDs. That cast is a QueryInterface on the returned object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IZCNElemIDs GetTasks([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Add takes only a name, so an entry's query, run type and tasks are supplied through the
        /// Set methods keyed by that same name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void SetQuery([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Query);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        void SetRunType([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] int nRunType);
        
        /// <summary>
        /// iTasks is passed as an interface pointer. A null reference becomes a null pointer on the
        /// native side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void SetTasks([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] IZCNElemIDs iTasks);
        
        /// <summary>
        /// Save takes no arguments, so any destination it writes to is held by the object itself.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        int Save();
    }

    /// <summary>
    /// Dual control interface with three methods: the standard about-box DispId -552, a
    /// parameterless Refresh and SaveToFile. SaveToFile sends the file name and an option string as
    /// BSTRs and reports its result as a VARIANT_BOOL converted to bool.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250750A-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNPiezoCtrl
    {
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        void AboutBox();
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void Refresh();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SaveOpt);
    }

    /// <summary>
    /// IDispatch-only like IZCNTaskDrainCtrlEvents. ObjectSelect is invoked by DispId 1 with a
    /// single int key, and PreserveSig leaves its void signature unchanged.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250750B-11DD-4DDC-AFDA-3007DB025F4D")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZCNPiezoCtrlEvents
    {
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        void ObjectSelect(int nKey);
    }
    
    /// <summary>
    /// Matches ObjectSelect's single int parameter and void return. ComVisible(false) keeps this
    /// delegate type hidden from COM.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void IZCNPiezoCtrlEvents_ObjectSelectEventHandler(int nKey);
}
