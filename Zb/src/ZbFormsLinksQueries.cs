/*
 * Declares the COM dual interfaces through which managed code reaches a native model of forms,
 * links and queries. Every member is an InternalCall stub, so each call is forwarded to the
 * underlying COM object rather than run in managed code. IZbForms and IZbQueries are indexed
 * collections that look items up by name, add new items and remove them, while IZbLinks only
 * exposes an indexer and a count. A form ties into the rest of the model through its Query, Fields
 * and Tags properties, and IZbForms.AddNew builds one from a query.
 */
namespace Zb
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID is the interface ID used when the COM object is queried. FDual with FDispatchable
    /// lets callers bind either through the vtable or by DispId through IDispatch. ComImport
    /// interfaces map members to vtable slots in declaration order, so reordering or inserting
    /// members here would send early-bound calls to the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("12507382-0B01-11D2-B55D-444553540000")]
    public interface IZbFormInfo
    {
        [DispId(1)]
        string Name { 
            // The string crosses the boundary as a BSTR and is converted to a managed string on
            // return.
            [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        /// <summary>
        /// Getter and setter share DispId 2, matching the property get and put pair under
        /// IDispatch.
        /// </summary>
        [DispId(2)]
        string ModelName { 
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(3)]
        IZbTags Tags { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The outcome comes back as a bool, but a failing HRESULT from the COM side still surfaces
        /// as an exception under standard interop, since PreserveSig is not set.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        bool Rename([In][MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(5)]
        IZbFields Fields { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(6)]
        bool Active { 
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
            [param: In]
            set;
        }
        [DispId(7)]
        bool Default { 
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
            [param: In]
            set;
        }
        [DispId(8)]
        IZbQueryInfo Query { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(9)]
        [ComAliasName("Zb.zbFormType")]
        zbFormType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: ComAliasName("Zb.zbFormType")] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        int AddField([In][MarshalAs(UnmanagedType.Interface)] IZbFieldInfo Field);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the native side
        /// receives whatever type the caller boxes into Item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        bool RemoveField([In][MarshalAs(UnmanagedType.Struct)] object Item);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("12507384-0B01-11D2-B55D-444553540000")]
    public interface IZbForms
    {
        /// <summary>
        /// DispId 0 is the IDispatch default member, which lets late-bound callers index the
        /// collection without naming the property.
        /// </summary>
        [DispId(0)]
        IZbFormInfo this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int GetIndexByName([In][ComAliasName("Zb.zbNameType")] zbNameType NameType, [In][MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The lookup reports through both the bool result and the out parameter; NameType is
        /// passed alongside Name to the native search.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool FindItemByName([In][ComAliasName("Zb.zbNameType")] zbNameType NameType, [In][MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out IZbFormInfo Item);
        [DispId(4)]
        IZbFormInfo Active { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        IZbFormInfo Default { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IZbFormInfo AddNew([In][ComAliasName("Zb.zbFormType")] zbFormType Type, [In][MarshalAs(UnmanagedType.Interface)] IZbQueryInfo Query, [In][MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool Remove([In][MarshalAs(UnmanagedType.Struct)] object Item);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("12507380-0B01-11D2-B55D-444553540000")]
    public interface IZbLinkInfo
    {
        /// <summary>
        /// A link pairs two field objects, read from the From and To sides, with a zbLinkType
        /// value.
        /// </summary>
        [DispId(1)]
        IZbFieldInfo FieldFrom { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(2)]
        IZbFieldInfo FieldTo { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(3)]
        [ComAliasName("Zb.zbLinkType")]
        zbLinkType Type { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: ComAliasName("Zb.zbLinkType")] get; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("12507383-0B01-11D2-B55D-444553540000")]
    public interface IZbLinks
    {
        /// <summary>
        /// This interface has no add or remove members, so links can only be read through it, by
        /// index up to Count.
        /// </summary>
        [DispId(0)]
        IZbLinkInfo this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
    }

    /// <summary>
    /// Uses the same DispIds and member layout as IZbForms, but each item is an IZbQueryInfo.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("1250736F-0B01-11D2-B55D-444553540000")]
    public interface IZbQueries
    {
        [DispId(0)]
        IZbQueryInfo this[[In] int Index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        int GetIndexByName([In][ComAliasName("Zb.zbNameType")] zbNameType NameType, [In][MarshalAs(UnmanagedType.BStr)] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        bool FindItemByName([In][ComAliasName("Zb.zbNameType")] zbNameType NameType, [In][MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out IZbQueryInfo Item);
        [DispId(4)]
        IZbQueryInfo Active { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(5)]
        IZbQueryInfo Default { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Unlike IZbForms.AddNew, a new query takes only its type and name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IZbQueryInfo AddNew([In][ComAliasName("Zb.zbQueryType")] zbQueryType Type, [In][MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// Item is marshalled as a VARIANT, the same as in IZbForms.Remove and
        /// IZbFormInfo.RemoveField.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        bool Remove([In][MarshalAs(UnmanagedType.Struct)] object Item);
    }
}
