/*
 * Declares managed views of COM automation interfaces for control bars, documents and their
 * collection, output channels, a plugin connector, and windows and their collection. Each
 * ComImport interface is bound by its Guid, and its calls go through the runtime's COM interop.
 * Interop marshals strings as BSTRs, object parameters as VARIANTs or IDispatch pointers, and
 * interface results as COM interface pointers. The dual interfaces can be called through a vtable
 * in declaration order or by DispId through IDispatch. IDocumentEvents is dispatch-only and is
 * paired with three delegate types whose signatures mirror its three methods.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Torlavo {
    /// <summary>Interface IControlBar</summary>
    [ComImport()]
    [Guid("12507232-0b01-11d2-b55d-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IControlBar {
        /// <summary>
        /// IDispatch callers reach each member by its DispId, so these numbers must equal the
        /// server's. This interface takes the default dual binding, so declaration order also fixes
        /// the vtable slots, and members must not be reordered or removed.
        /// </summary>
        [DispId(1)]
        int hWnd {
            // InternalCall with no body leaves the implementation to the runtime, which forwards
            // the call to the COM object.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
        [DispId(2)]
        bool Visible {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
            // The getter and setter share DispId 2, as the COM get and put of one property;
            // [param: In()] marks the value as passed into the object only.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [param: In()]
            set;
        }
        [DispId(3)]
        bool Dockable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            set;
        }
        [DispId(4)]
        bool AllowSwitchDockable {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [param: In()]
            set;
        }
        /// <summary>
        /// Sink is passed as an IDispatch pointer, so any object exposed to COM through IDispatch
        /// can be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetEventSink([In()] [MarshalAs(UnmanagedType.IDispatch)] object Sink);
        /// <summary>
        /// Class is sent as a BSTR; bool results and parameters in these interfaces use the default
        /// COM interop marshaling for bool, a VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        bool EmbedControl([In()] [MarshalAs(UnmanagedType.BStr)] string Class);
        /// <summary>
        /// Handle is a 32-bit int passed by value, the same width as hWnd and ClientWindow.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void EmbedWindow([In()] int Handle);
        /// <summary>
        /// ClientControl comes back late-bound from an IDispatch pointer, so its members are
        /// reached through reflection or dynamic.
        /// </summary>
        [DispId(8)]
        object ClientControl {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [DispId(9)]
        int ClientWindow {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        void Close();
        [DispId(11)]
        string Caption {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The setter marshals Caption as a BSTR, matching the getter.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void SetMRUPosEntry([In()] [MarshalAs(UnmanagedType.BStr)] string Entry);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        void Activate();
        [DispId(14)]
        Window Window {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Takes the same Class argument as EmbedControl, followed by Width, Height and Flags as
        /// three ints in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        bool EmbedControlWithSize([In()] [MarshalAs(UnmanagedType.BStr)] string Class, [In()] int Width, [In()] int Height, [In()] int Flags);
    }
    /// <summary>Interface IDocument</summary>
    [ComImport()]
    [DefaultMember("Name")]
    [Guid("12507224-0b01-11d2-b55d-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDocument {
        /// <summary>
        /// DispIds here are 7, 9, 10 and 11; IDispatch callers depend on these values rather than
        /// on the declaration order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void Activate();
        /// <summary>
        /// SaveOption is optional; a C# caller that omits it passes default(eSaveOption), the
        /// enum's zero value. ComAliasName records the type library name of the enum.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool Close(
                        [In()] 
                        [Optional()] 
                        [ComAliasName("Torlavo.eSaveOption")] 
                        eSaveOption SaveOption);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool Save();
        /// <summary>
        /// FileName is a BSTR; bCopy is optional and is false when omitted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        bool SaveAs([In()] [MarshalAs(UnmanagedType.BStr)] string FileName, [In()] [Optional()] bool bCopy);
    }
    /// <summary>Interface IDocumentEvents</summary>
    [ComImport()]
    [Guid("12507225-0b01-11d2-b55d-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDocumentEvents {
        /// <summary>
        /// IDocumentEvents is InterfaceIsIDispatch, so these methods are reached only by DispId
        /// through IDispatch::Invoke. PreserveSig keeps the signatures as written, so no HRESULT is
        /// turned into an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void OnActivate([MarshalAs(UnmanagedType.Interface)] Document Deactivated);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void OnDeactivate([MarshalAs(UnmanagedType.Interface)] Document Activated);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void OnClose();
    }

    /// <summary>
    /// Delegate matching OnActivate's Document parameter; ComVisible(false) keeps it out of what is
    /// exported to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentEvents_OnActivateEventHandler([MarshalAs(UnmanagedType.Interface)] Document Deactivated);
    [ComVisible(false)]
    public delegate void IDocumentEvents_OnDeactivateEventHandler([MarshalAs(UnmanagedType.Interface)] Document Activated);
    /// <summary>
    /// OnClose carries no arguments, so its delegate has none.
    /// </summary>
    [ComVisible(false)]
    public delegate void IDocumentEvents_OnCloseEventHandler();
    /// <summary>Interface IDocuments</summary>
    [ComImport()]
    [Guid("12507227-0b01-11d2-b55d-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDocuments {
        /// <summary>
        /// Both arguments are optional VARIANTs (UnmanagedType.Struct). An omitted object argument
        /// is passed by C# as Missing.Value, which interop sends as a VARIANT that marks a missing
        /// parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Document Add(
                        [In()] 
                        [Optional()] 
                        [MarshalAs(UnmanagedType.Struct)] 
                        object DocumentType, 
                        [In()] 
                        [Optional()] 
                        [MarshalAs(UnmanagedType.Struct)] 
                        object Visible);
        /// <summary>
        /// Takes the same optional eSaveOption as IDocument.Close; when omitted it is the enum's
        /// zero value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool CloseAll(
                        [In()] 
                        [Optional()] 
                        [ComAliasName("Torlavo.eSaveOption")] 
                        eSaveOption SaveOption);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool SaveAll();
    }
    /// <summary>Interface IOutputChannel</summary>
    [ComImport()]
    [DefaultMember("Name")]
    [Guid("12507230-0b01-11d2-b55d-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IOutputChannel {
        /// <summary>
        /// DispId 0 makes Name the dispatch default value, matching DefaultMember("Name") on the
        /// interface.
        /// </summary>
        [DispId(0)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        [DispId(1)]
        string Title {
            // FHidden hides Title from type library browsers, but it remains callable.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FHidden)]
            [DispId(1)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Put([In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void Activate();

        /// <summary>
        /// Put sends a BSTR, while this hidden variant sends the text as a null-terminated ANSI
        /// string (LPStr) in the system code page.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void PutASCII([In()] [MarshalAs(UnmanagedType.LPStr)] string Text);
        /// <summary>
        /// lpfnCallback is an int passed by reference, so the object receives a pointer to it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(6)]
        void SetCallbackProc([In()] ref int lpfnCallback);
        /// <summary>
        /// Unlike SetCallbackProc, the callback here is an object reached through IDispatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        void SetCallbackSink([In()] [MarshalAs(UnmanagedType.IDispatch)] object Callback);
        [DispId(8)]
        bool AutoClose {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In()]
            set;
        }
        /// <summary>
        /// The path goes as a BSTR, and Flags is passed through without interpretation on the
        /// managed side; the bool reports the server's result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        bool SaveToFile([In()] [MarshalAs(UnmanagedType.BStr)] string FilePath, [In()] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool SaveToHtml([In()] [MarshalAs(UnmanagedType.BStr)] string HtmlPath, [In()] int Flags);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        void PutLine([In()] [MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Both VARIANT arguments are required here, unlike the optional ones on IDocuments.Add, so
        /// the caller must supply each.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        void PrintDataset(      
                        [In()] 
                        [MarshalAs(UnmanagedType.Struct)] 
                        object vDataset, 
                        [In()] 
                        [MarshalAs(UnmanagedType.Struct)] 
                        object vOptions);
    }
    /// <summary>Interface IPluginConnector</summary>
    [ComImport()]
    [Guid("12507229-0b01-11d2-b55d-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPluginConnector {
        /// <summary>
        /// Read-only; the result is marshaled as an interface pointer of type Torlavo.
        /// </summary>
        [DispId(1)]
        Torlavo Torlavo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void Lock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Unlock();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetEventCallback([In()] ref int lpfnCallback);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetEventSink([In()] [MarshalAs(UnmanagedType.IDispatch)] object Sink);
        /// <summary>
        /// EventID is sent first, followed by three VARIANT arguments; all four are required.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void FireEvent(
                        [In()] int EventID, 
                        [In()] 
                        [MarshalAs(UnmanagedType.Struct)] 
                        object Param1, 
                        [In()] 
                        [MarshalAs(UnmanagedType.Struct)] 
                        object Param2, 
                        [In()] 
                        [MarshalAs(UnmanagedType.Struct)] 
                        object Param3);
        /// <summary>
        /// What is a BSTR and Param a VARIANT. The result is a VARIANT unpacked to a managed
        /// object, whose runtime type depends on what the object returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object QueryPlugin([In()] [MarshalAs(UnmanagedType.BStr)] string What, [In()] [MarshalAs(UnmanagedType.Struct)] object Param);
        /// <summary>
        /// Returns an IDispatch pointer as a late-bound object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetObject();
    }
    /// <summary>Interface IWindow</summary>
    [ComImport()]
    [DefaultMember("Caption")]
    [Guid("1250722a-0b01-11d2-b55d-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IWindow {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Activate();
        /// <summary>
        /// Takes the same optional eSaveOption as IDocument.Close but uses DispId 7 here, since
        /// DispIds are scoped to each interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        bool Close(
                        [In()] 
                        [Optional()] 
                        [ComAliasName("Torlavo.eSaveOption")] 
                        eSaveOption SaveOption);
        /// <summary>
        /// Takes no arguments and returns an interface pointer typed as Window.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Window NewWindow();
    }
    /// <summary>Interface IWindows</summary>
    [ComImport()]
    [Guid("1250722d-0b01-11d2-b55d-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IWindows {
        /// <summary>
        /// The indexer sits at DispId 0, the dispatch default value, so a late-bound caller can
        /// index the collection directly. index is a 16-bit short, the same type as Count.
        /// </summary>
        [DispId(0)]
        Window this[short index] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        [DispId(1)]
        short Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }
        /// <summary>
        /// Looks up a window by Caption, which is sent as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Window FindWindow([In()] [MarshalAs(UnmanagedType.BStr)] string Caption);
        [DispId(3)]
        Torlavo Torlavo {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Parent comes back late-bound through IDispatch, unlike Torlavo and Active, which are
        /// returned as typed interfaces.
        /// </summary>
        [DispId(4)]
        object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        [DispId(5)]
        Window Active {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
