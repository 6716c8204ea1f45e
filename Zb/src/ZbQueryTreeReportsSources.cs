/*
 * Declares managed views of COM dual interfaces so .NET code can drive objects that live in an
 * external component: query references and their collection, a query tree, reports, sources, a
 * key/value book, SQL parameters and a browse form. Every interface is ComImport with a fixed IID,
 * so each call goes through a runtime-callable wrapper, either by vtable slot or late-bound
 * through IDispatch by DispId. The collections share one shape: an indexer at DispId 0, Count,
 * lookup by name type and name, Add, and a VARIANT-typed Remove. They hand back the item
 * interfaces declared alongside them. No state is kept in managed code; it stays in the COM
 * objects, and a failing HRESULT surfaces as a .NET exception.
 */
namespace Zb {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the IID the runtime asks for through QueryInterface when a COM object is cast to
    /// this interface, so it must not change. Because the interface is dual, member declaration
    /// order fixes the vtable layout. The first seven slots belong to IUnknown (three) and
    /// IDispatch (four), so the SourceType getter sits in slot 7, Source in slot 8 and NickName in
    /// slot 9, counting from zero. Reordering or inserting members here would make every later call
    /// land on the wrong native function.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507374-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbQueryRef {
        
        /// <summary>
        /// ComAliasName only records the type-library alias of the enum for tools. At run time the
        /// value crosses as the enum's underlying integer, so a value the component returns outside
        /// the declared enum members still arrives, just without a named constant.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbQueryRefType")]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        Zb.zbQueryRefType SourceType {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbQueryRefType")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The result is marshaled as a plain IDispatch pointer, so callers get an untyped wrapper.
        /// To use it they must either bind late or cast to a concrete interface. That cast performs
        /// a QueryInterface and throws InvalidCastException if the object does not support the
        /// interface, so test with "as" when the kind of source is uncertain.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        object Source {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Marshaled as a BSTR that the runtime copies into a managed string and frees. A null BSTR
        /// from the component arrives as null rather than as an empty string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string NickName {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Collection of IZbQueryRef items. Its vtable holds, in order after the seven IUnknown and
    /// IDispatch slots: indexer getter, Count, GetIndexByName, FindItemByName, Add and Remove. Keep
    /// that order when editing.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507375-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbQueryRefs {
        
        /// <summary>
        /// DispId 0 is the IDispatch default member, so late-bound clients can write refs(i)
        /// without naming the property, while C# sees it as an indexer. The valid index range and
        /// its base are decided by the component, so pair it with Count and with indexes returned
        /// by GetIndexByName rather than assuming zero-based access.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Zb.IZbQueryRef this[[System.Runtime.InteropServices.In()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Read fresh from the COM object on each access. Hoist it into a local only if nothing
        /// inside the loop calls Add or Remove.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// NameType selects which of the component's name kinds Name is matched against. The int
        /// result is meant to feed the indexer; how a miss is reported is up to the component, so
        /// check the returned value before indexing with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetIndexByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbNameType")] Zb.zbNameType NameType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Combines lookup and fetch in one call. The bool reports whether a match was found, and
        /// Item receives the wrapped interface through an out pointer. When the result is false, do
        /// not rely on Item holding anything usable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindItemByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbNameType")] Zb.zbNameType NameType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Zb.IZbQueryRef Item);
        
        /// <summary>
        /// Takes an IZbVisualQuery wrapper and returns the IZbQueryRef the collection created for
        /// it. Use the returned reference rather than re-finding the entry by name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Zb.IZbQueryRef Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Zb.IZbVisualQuery Query);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so an int, a string or a COM
        /// wrapper can all be passed. Which of these the component accepts is decided on the native
        /// side. The bool is its answer; a failing HRESULT throws instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
    }
    
    /// <summary>
    /// Node of a tree navigated purely by pointers: each navigation property returns another
    /// IZbQueryTree wrapper, and Links exposes the node's IZbLinks. A null interface pointer from
    /// the component comes back as null, so walks must test each step before dereferencing it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250737C-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbQueryTree {
        
        /// <summary>
        /// The navigation getters are read-only, so the tree's shape can only be changed through
        /// the component, never through this interface. Each call asks the COM object again rather
        /// than returning a cached managed field.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        Zb.IZbQueryTree Parent {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        Zb.IZbQueryTree Child {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        Zb.IZbQueryTree Sibling {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        Zb.IZbQueryTree NextDown {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the links collection as an IZbLinks wrapper, which is marshaled as a typed
        /// interface pointer, so no cast is needed before use.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        Zb.IZbLinks Links {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// Report entry held by IZbReports. Vtable order after the seven base slots: Name getter,
    /// ModelName getter, ModelName setter, Tags getter, Rename, ReadData, WriteData. That gives
    /// WriteData slot 13, counting from zero.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250738F-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbReportInfo {
        
        /// <summary>
        /// Name has only a getter, so the only route to change it through this interface is Rename.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        string ModelName {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter is a separate vtable slot placed right after the getter. Adding accessors
            // to other properties would shift every later slot.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Returns the report's IZbTags wrapper as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        Zb.IZbTags Tags {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the component's success flag, marshaled as a COM VARIANT_BOOL. A false result
        /// does not raise an exception; only a failing HRESULT does, so callers must check the
        /// value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Rename([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// The stream argument is passed as a raw IUnknown pointer. It must therefore be a COM
        /// object or a managed object the runtime can expose to COM. The component decides which
        /// interface it queries on it and how much it reads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ReadData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Stream);
        
        /// <summary>
        /// Mirrors ReadData with the same IUnknown-typed stream argument, and reports success as a
        /// bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool WriteData([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object Stream);
    }
    
    /// <summary>
    /// Collection of IZbReportInfo items with the same member shape and slot order as IZbQueryRefs,
    /// except that Add takes no argument.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507390-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbReports {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Zb.IZbReportInfo this[[System.Runtime.InteropServices.In()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetIndexByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbNameType")] Zb.zbNameType NameType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindItemByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbNameType")] Zb.zbNameType NameType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Zb.IZbReportInfo Item);
        
        /// <summary>
        /// Creates an entry with no input, so properties such as ModelName, or the name through
        /// Rename, have to be set on the returned IZbReportInfo afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Zb.IZbReportInfo Add();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
    }
    
    /// <summary>
    /// Key/value store of BSTR strings exposed through five members: FindValue, AddValue,
    /// RemoveValue, Clear and the AutoSort property, in that vtable order.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250739F-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbSimpleBook {
        
        /// <summary>
        /// Optional only matters to type-library and late-bound clients. C# callers must still pass
        /// an out variable, and should read it only when the call returns true.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Value);
        
        /// <summary>
        /// Reports success through the bool. How a duplicate key is handled, replace or reject, is
        /// decided by the component, so check the result instead of assuming the value was stored.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AddValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool RemoveValue([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Key);
        
        /// <summary>
        /// Returns nothing, so failure can only surface as an exception from a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Read-write flag with getter and setter in consecutive slots. Its effect on ordering
        /// lives entirely in the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        bool AutoSort {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [param: System.Runtime.InteropServices.In()]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Describes one source entry. Name, UseService, SourceType and SourceString are read-only
    /// here. LoginUserName and LoginPassword are read-write BSTR strings, copied across the interop
    /// boundary on each get and set.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507366-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbSourceInfo {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Like the other ComAliasName enums, this crosses as its underlying integer value.
        /// </summary>
        [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbUseService")]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        Zb.zbUseService UseService {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbUseService")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbSourceType")]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        Zb.zbSourceType SourceType {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [return: System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbSourceType")]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        string SourceString {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// nCreateOpt is a bare int with no enum attached, so its accepted values come from the
        /// component. Keep passing values the component accepts rather than inventing flags.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CreateDatabase([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OtherName, [System.Runtime.InteropServices.In()] int nCreateOpt);
        
        /// <summary>
        /// Changes the name reported by Name. It reports success as a bool rather than by throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Rename([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewName);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string LoginUserName {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Same marshaling as LoginUserName: a BSTR in each direction, which the runtime turns into
        /// an ordinary managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        string LoginPassword {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }
    }
    
    /// <summary>
    /// Deriving from IEnumerable lets C# foreach run over the sources. The enumerator comes from
    /// GetEnumerator, declared last, so it occupies the final vtable slot after the eight DispId 0
    /// to 8 members.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("12507369-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbSources : System.Collections.IEnumerable {
        
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        Zb.IZbSourceInfo this[[System.Runtime.InteropServices.In()] int Index] {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int Count {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetIndexByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbNameType")] Zb.zbNameType NameType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool FindItemByName([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbNameType")] Zb.zbNameType NameType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out Zb.IZbSourceInfo Item);
        
        /// <summary>
        /// Adds an entry from a source type and a source string. CreateNew takes the same pair plus
        /// an int creation option, so the two differ only in that option and in whatever the
        /// component does with it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Zb.IZbSourceInfo Add([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbSourceType")] Zb.zbSourceType SourceType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SourceString);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool Remove([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Item);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Zb.IZbSourceInfo CreateNew([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbSourceType")] Zb.zbSourceType SourceType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SourceString, [System.Runtime.InteropServices.In()] int nCreOpt);
        
        /// <summary>
        /// Takes no arguments and returns a typed wrapper. Check for null before use, since nothing
        /// here guarantees that a default source exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Zb.IZbSourceInfo GetDefaultSource();
        
        /// <summary>
        /// Takes another IZbSourceInfo wrapper and returns the entry this collection holds for it.
        /// Work with the returned wrapper afterwards, not with the one passed in.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        Zb.IZbSourceInfo Import([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Zb.IZbSourceInfo Source);
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM that COM enumeration uses, and FHidden keeps
        /// the member out of type browsers. The custom marshaler wraps the native IEnumVARIANT as a
        /// .NET IEnumerator, so foreach over IZbSources yields the VARIANT items converted to
        /// objects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>
    /// Positional parameter list for SQL. Its DispIds start at 2, and late-bound callers depend on
    /// these exact numbers, so do not renumber them.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("125073B0-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbSqlParams {
        
        /// <summary>
        /// Appends a value with an explicit field type. The value travels as a VARIANT, so the
        /// VARIANT type chosen for the object, for example int or string, reaches the component
        /// along with the declared zbFieldType.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AddParam([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbFieldType")] Zb.zbFieldType Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// SetParam replaces both type and value at an index. SetParamValue, next, changes only the
        /// value and keeps the type already recorded there. The range and base of Index come from
        /// the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetParam([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("Zb.zbFieldType")] Zb.zbFieldType Type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SetParamValue([System.Runtime.InteropServices.In()] int Index, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value);
        
        /// <summary>
        /// Returns the stored parameter as a VARIANT converted to a managed object, such as an int,
        /// a string or null, so callers must cast according to the type they set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetParamValue([System.Runtime.InteropServices.In()] int Index);
    }
    
    /// <summary>
    /// Gives access to a standard browse form's IZbFormInfo and to field values by integer index.
    /// The getters return VARIANTs, or a BSTR for the display form.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1250738C-0B01-11D2-B55D-444553540000")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IZbStdBrowseForm {
        
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        Zb.IZbFormInfo FormInfo {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returns the field's VARIANT value as a managed object. GetFieldDisplayValue, at the end,
        /// returns its text form instead, so use this one for computation and that one for showing
        /// to users.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        object GetFieldValue([System.Runtime.InteropServices.In()] int iIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFieldValue([System.Runtime.InteropServices.In()] int iIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val);
        
        /// <summary>
        /// Sets value and display text in one call. SetFieldValue, before it, sets only the value
        /// and leaves the text to the component.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetFieldValueAndText([System.Runtime.InteropServices.In()] int iIndex, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Val, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string GetFieldDisplayValue([System.Runtime.InteropServices.In()] int iIndex);
    }
}
