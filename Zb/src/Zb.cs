/*
 * Declares managed bindings for a set of COM objects, along with the enumerations and the
 * structure they exchange. Each class is marked ComImport with a fixed Guid, so constructing it
 * with new creates the matching registered COM object. Every extern member is forwarded by the
 * runtime to that object rather than running managed code. At the boundary, strings travel as
 * BSTRs, object values as VARIANTs and interface types as COM interface pointers. Enum values and
 * the struct layout must match the COM side numerically and byte for byte, so renumbering or
 * reordering members changes behavior.
 */
namespace Zb {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so callers reach these
	/// members through the IZbSqlParams or ZbSqlParams interfaces the class implements.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("125073B1-0B01-11D2-B55D-444553540000")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class ZbSqlParamsClass : IZbSqlParams, ZbSqlParams {
		/// <summary>
		/// The value is marshaled as a VARIANT, so any boxed primitive, string or null can be
		/// passed, and the type travels separately as a zbFieldType. The DispId fixes the dispatch
		/// identifier used by late-bound callers, so it must not change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern bool AddParam([In] [ComAliasName("Zb.zbFieldType")] zbFieldType Type, [MarshalAs(UnmanagedType.Struct), In] object Value);
		/// <summary>
		/// Unlike SetParamValue, this call carries both a position and a type, so it can change a
		/// parameter's declared type as well as its value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern bool SetParam([In] int Index, [In] [ComAliasName("Zb.zbFieldType")] zbFieldType Type, [MarshalAs(UnmanagedType.Struct), In] object Value);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern bool SetParamValue([In] int Index, [MarshalAs(UnmanagedType.Struct), In] object Value);
		/// <summary>
		/// The result arrives as a VARIANT converted to object, so callers must cast or unbox it
		/// according to the parameter's type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetParamValue([In] int Index);
	}
}

namespace Zb {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;
	using stdole;

	/// <summary>
	/// ComSourceInterfaces names IZbStdBrowserEvents as the outgoing interface; the events declared
	/// below become usable because the class implements IZbStdBrowserEvents_Event.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces(typeof(IZbStdBrowserEvents))]
	[Guid("12507342-0B01-11D2-B55D-444553540000")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class ZbStdBrowserClass : IZbStdBrowser, ZbStdBrowser, IZbStdBrowserEvents_Event {
		/// <summary>
		/// Font is exposed through three accessors that share dispatch identifier -512, the
		/// standard stock Font property: get reads the value, let assigns it by value and set
		/// assigns it by reference. All three must keep the same DispId, or late-bound property
		/// access would no longer reach them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern StdFont get_Font();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public virtual extern void let_Font([In] [MarshalAs(UnmanagedType.Interface)] StdFont Val);
		/// <summary>
		/// The font is passed by ref here, matching the by-reference property assignment form,
		/// whereas let_Font passes it by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(-512)]
		public virtual extern void set_Font([MarshalAs(UnmanagedType.Interface), In] ref StdFont Val);
		/// <summary>
		/// Dispatch identifier -552 is the standard identifier for a control's About box.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
		/// <summary>
		/// nPages is a plain int, so any bit combination can be passed. The zbStdBrowserPages
		/// values below are distinct bits, for example Record with Answer gives 1 | 8 = 9.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void SetVisiblePages([In] int nPages, [In] bool bVisible);
		/// <summary>
		/// Adding or removing a handler on these extern events goes through the runtime's COM event
		/// plumbing for the source interface, not through a managed delegate field.
		/// </summary>
		public virtual extern event IZbStdBrowserEvents_OnActivateEventHandler OnActivate;
		public virtual extern event IZbStdBrowserEvents_OnClickEventHandler OnClick;
		public virtual extern event IZbStdBrowserEvents_OnCreateEventHandler OnCreate;
		public virtual extern event IZbStdBrowserEvents_OnDblClickEventHandler OnDblClick;
		public virtual extern event IZbStdBrowserEvents_OnDestroyEventHandler OnDestroy;
		public virtual extern event IZbStdBrowserEvents_OnDeactivateEventHandler OnDeactivate;
		public virtual extern event IZbStdBrowserEvents_OnKeyDownEventHandler OnKeyDown;
		public virtual extern event IZbStdBrowserEvents_OnKeyUpEventHandler OnKeyUp;
		public virtual extern event IZbStdBrowserEvents_OnKeyPressEventHandler OnKeyPress;
		public virtual extern event IZbStdBrowserEvents_OnCaptionChangedEventHandler OnCaptionChanged;
		public virtual extern event IZbStdBrowserEvents_OnSetCurObjectEventHandler OnSetCurObject;
	}
}

namespace Zb {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;

	/// <summary>
	/// Field properties here are indexed by an int position. Each getter and setter pair shares one
	/// DispId, so both reach the same property on the COM object.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("1250737F-0B01-11D2-B55D-444553540000"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
	public class ZbTableDefClass : IZbTableDef, ZbTableDef {
		/// <summary>
		/// The setter's parameter is named RetVal but carries the new value being assigned to the
		/// field at Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(3)]
		[return: ComAliasName("Zb.zbFieldType")]
		public virtual extern zbFieldType get_FieldType([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(3)]
		public virtual extern void set_FieldType([In] int Index, [In] [ComAliasName("Zb.zbFieldType")] zbFieldType RetVal);
		/// <summary>
		/// Length and precision are 16-bit shorts, so values above 32767 cannot be expressed
		/// through these accessors.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(4)]
		public virtual extern short get_FieldLength([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(4)]
		public virtual extern void set_FieldLength([In] int Index, [In] short RetVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(5)]
		public virtual extern short get_FieldPrecision([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(5)]
		public virtual extern void set_FieldPrecision([In] int Index, [In] short RetVal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(6)]
		public virtual extern bool get_KeyField([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(6)]
		public virtual extern void set_KeyField([In] int Index, [In] bool RetVal);
		/// <summary>
		/// This returns a COM interface pointer wrapped as ZbFieldDef, not a managed copy of the
		/// field definition.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ZbFieldDef GetFieldDef([In] int Index);
		/// <summary>
		/// AddField builds a field from separate arguments, while AddFieldDef takes a complete
		/// ZbFieldDef; both take the same kind of description.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern void AddField([In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [ComAliasName("Zb.zbFieldType")] zbFieldType Type, [In] short Size, [In] short Prec, [In] bool Key);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern void AddFieldDef([In] [MarshalAs(UnmanagedType.Interface)] ZbFieldDef Info);
		/// <summary>
		/// nBefore is the position the new field is placed in front of, so later fields shift to
		/// higher indexes and any index held from before the call may now refer to a different
		/// field.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern void InsertField([In] int nBefore, [In] [MarshalAs(UnmanagedType.BStr)] string Name, [In] [ComAliasName("Zb.zbFieldType")] zbFieldType Type, [In] short Size, [In] short Prec, [In] bool Key);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern void InsertFieldDef([In] int nBefore, [In] [MarshalAs(UnmanagedType.Interface)] ZbFieldDef Info);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern void DeleteField([In] int Index);
		/// <summary>
		/// The clone comes back as a separate ZbTableDef interface, so changes to it go to a
		/// different COM object than this one.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ZbTableDef Clone();
		/// <summary>
		/// Only a getter exists for the display length, so it cannot be assigned through this
		/// class.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(16)]
		public virtual extern short get_FieldDisplayLength([In] int Index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern int GetIndexByName([In] [MarshalAs(UnmanagedType.BStr)] string Name);
		/// <summary>
		/// Both the found flag and the field definition are returned: the bool reports the lookup
		/// and FieldDef comes back through the out parameter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern bool FindItemByName([In] [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out ZbFieldDef FieldDef);
	}
}

namespace Zb {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;

	/// <summary>
	/// Fields are laid out in declaration order with 4-byte packing so the managed struct matches
	/// the native layout field for field.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct tagzbAsciiInfo {
		public int mask;
		/// <summary>
		/// This flag is an int rather than a bool, so its native size stays four bytes.
		/// </summary>
		public int FirstRowHasFieldNames;
		/// <summary>
		/// Separator and Delimeter are plain ints, so nothing here restricts them to the members of
		/// the separator or delimiter enums.
		/// </summary>
		public int Separator;
		public int Delimeter;
		[ComAliasName("Zb.zbDateFormat")]
		public zbDateFormat DateFormat;
		/// <summary>
		/// The array is embedded inline as exactly 128 bytes; when marshaling, the runtime rejects
		/// an instance whose array length differs from SizeConst.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
		public byte[] DateMask;
	}
	/// <summary>
	/// The tag-prefixed enums duplicate the Guid-attributed ones below with the same names and
	/// values, so a value cast between a pair keeps its meaning.
	/// </summary>
	public enum tagzbBlobGetContentOptions {
		zbBlobContentAsString = 1,
		zbBlobContentAsBinary = 2,
		zbBlobContentAsZbBlob = 4,
		zbBlobContentAsLinkName = 8
	}
	public enum tagzbBlobRemoveOptions {
		zbBlobRemoveLinkOnly = 1,
		zbBlobRemoveLinkedFile = 2
	}
	public enum tagzbBlobSetContentOptions {
		zbBlobContentFromFile = 1,
		zbBlobFileLink = 2,
		zbBlobFileOverwrite = 4,
		zbBlobFileNoOverwrite = 8
	}
	public enum tagzbBookType {
		zbbtVisualQuery = 1,
		zbbtSimple = 2
	}
	/// <summary>
	/// With no explicit values, Disabled is 0, Enabled is 1 and Active is 2.
	/// </summary>
	public enum tagzbBrowserCmdState {
		zbCmdDisabled,
		zbCmdEnabled,
		zbCmdActive
	}
	/// <summary>
	/// Numbering starts at 1 and increments by one, so MoveFirst is 1, RunQuery is 5 and Extended
	/// is 16. Inserting a member in the middle would shift every later value.
	/// </summary>
	public enum tagzbBrowserCommands {
		zbCmdMoveFirst = 1,
		zbCmdMovePrev,
		zbCmdMoveNext,
		zbCmdMoveLast,
		zbCmdRunQuery,
		zbCmdShowOnMap,
		zbCmdBlank,
		zbCmdUpdateRec,
		zbCmdAppendRec,
		zbCmdDeleteRec,
		zbCmdSaveAnswer,
		zbCmdGroupMode,
		zbCmdAutoShowMode,
		zbCmdAssignMode,
		zbCmdDeleteQuery,
		zbCmdExtended
	}
	public enum tagzbBrowserExtCommands {
		zbCmdExportToExcel = 1
	}
	/// <summary>
	/// Default is zero and the others are single bits, so a filter such as Key with Visible is 2 |
	/// 4 = 6.
	/// </summary>
	public enum tagzbDataFieldFilter {
		zbDataFieldDefault = 0x0,
		zbDataFieldSys = 0x1,
		zbDataFieldKey = 0x2,
		zbDataFieldVisible = 0x4,
		zbDataFieldDefer = 0x8
	}
	public enum tagzbDateFormat {
		zbdfDateMI,
		zbdfDateTimeMask
	}
	public enum tagzbDelimeterType {
		zbDelimDefault,
		zbDelimNone,
		zbDelimSingleQuote,
		zbDelimDoubleQuote
	}
	/// <summary>
	/// Codes fall into blocks that each start at a fixed base, and members after an explicit value
	/// count up by one.
	/// </summary>
	public enum tagzbErrCode {
		zbErrNone,
		zbErrBDE,
		/// <summary>
		/// Starting from 8192, OutOfMemory is 8193 and InvalidPath ends at 8208.
		/// </summary>
		zbErrGeneric = 8192,
		zbErrOutOfMemory,
		zbErrInconsistentParams,
		zbErrNotImpl,
		zbErrInvalidParam,
		zbErrBadIndex,
		zbErrBadModule,
		zbErrFileOpen,
		zbErrFileSave,
		zbErrDataXlat,
		zbErrFileRead,
		zbErrFileWrite,
		zbErrBadFormat,
		zbErrReadOnly,
		zbErrOpForbidden,
		zbErrFileDelete,
		zbErrInvalidPath,
		/// <summary>
		/// The query compilation block begins at 8448, which is 8192 + 256.
		/// </summary>
		zbErrQueryCompile = 8448,
		zbErrExprIncomplete,
		zbErrParenthExpected,
		zbErrFieldNickExpected,
		zbErrInvalidFieldNick,
		zbErrUnrecognizedSyntax,
		zbErrNumberExpected,
		zbErrInvalidFieldList,
		zbErrInvalidValueList,
		zbErrBadExpression,
		zbErrBadUseChangeTo,
		zbErrSqlCompileFail,
		zbErrSqlIncoherent,
		zbErrSqlMixedConn,
		zbErrInvalidKeySet,
		zbErrStringExpected,
		/// <summary>
		/// The data access block begins at 8704, which is 8192 + 512.
		/// </summary>
		zbErrBaseFldReq = 8704,
		zbErrQueryExecute,
		zbErrUpdateData,
		zbErrZbOpen,
		zbErrZbStruct,
		zbErrDataAccess,
		zbErrFieldNotFound,
		zbErrWrongField,
		zbErrNameIsNotUnique,
		zbErrObjectIsNotUnique,
		zbErrItemNotFound,
		zbErrNoActiveQuery,
		zbErrNoSpatialData,
		zbErrConnFail,
		zbErrMalformedBook,
		zbErrBadSourceType,
		zbErrSourceCreate,
		zbErrTableCreate,
		zbErrTableAlter,
		zbErrTableDrop,
		zbErrTableCopy,
		zbErrDataIncomplete,
		zbErrOpNotSupported,
		zbErrTableAlterNeedRecreate,
		/// <summary>
		/// The server block begins at 8960, which is 8192 + 768, so SrvPermissionDenied is 8963.
		/// </summary>
		zbErrSrvConn = 8960,
		zbErrSrvRequest,
		zbErrSrvBadUrl,
		zbErrSrvPermissionDenied
	}
	public enum tagzbFieldRepresentation {
		zbfrAuto,
		zbfrText,
		zbfrBinary,
		zbfrImage,
		zbfrOleDoc
	}
	/// <summary>
	/// No member has the value 1, so casting 1 to this enum yields an unnamed value.
	/// </summary>
	public enum tagzbFieldSourceType {
		zbfsTableRef,
		zbfsQueryRef = 2
	}
	/// <summary>
	/// Members without explicit values run from Unknown 0 to Dataset 29. After that, values are
	/// explicit and leave gaps with no named member, such as 30 to 34, 41, 45 to 48 and 50.
	/// </summary>
	public enum tagzbFieldType {
		zbftUnknown,
		zbftString,
		zbftSmallint,
		zbftInteger,
		zbftWord,
		zbftBoolean,
		zbftFloat,
		zbftCurrency,
		zbftBCD,
		zbftDate,
		zbftTime,
		zbftDateTime,
		zbftBytes,
		zbftVarBytes,
		zbftAutoInc,
		zbftBlob,
		zbftMemo,
		zbftGraphic,
		zbftFmtMemo,
		zbftParadoxOle,
		zbftDBaseOle,
		zbftTypedBinary,
		zbftCursor,
		zbftFixedChar,
		zbftWideString,
		zbftLargeint,
		zbftADT,
		zbftArray,
		zbftReference,
		zbftDataset,
		zbftGuid = 35,
		zbftDateTime2 = 36,
		zbftNumeric = 37,
		zbftFixedWideChar = 38,
		zbftWideMemo = 39,
		zbftOraTimeStamp = 40,
		zbftLongWord = 42,
		zbftShortint = 43,
		zbftByte = 44,
		zbftDateTimeOffset = 49,
		zbftSingle = 51,
		zbftDecimal = 52,
		zbftLargeWord = 53,
		zbftGeometry = 54,
		zbftTime2 = 55,
		zbftTimeOffset = 56
	}
	public enum tagzbFormType {
		zbFormStd = 1,
		zbFormSimple
	}
	public enum tagzbJoinOptions {
		zbjoCheckFieldNames = 1,
		zbjoDontCheckFieldTypes
	}
	public enum tagzbKeyFilterType {
		zbKeyFilterNone,
		zbKeyFilterContent,
		zbKeyFilterSelection,
		zbKeyFilterGeometry
	}
	public enum tagzbKeyOptions {
		zbkoTextFile,
		zbkoBinaryFile,
		zbkoStrings,
		zbkoKeyFilter
	}
	public enum tagzbLinkType {
		zbLinkOneToOne,
		zbLinkManyToOne,
		zbLinkOneToMany
	}
	public enum tagzbLoginType {
		zbLoginDefault,
		zbLoginForceNameAndPswd
	}
	public enum tagzbNameType {
		zbShortName,
		zbFullName,
		zbUserName,
		zbNickName,
		zbModelName
	}
	public enum tagzbOperation {
		zbAppend,
		zbUpdate,
		zbAppendUpdate,
		zbDelete,
		zbCopy
	}
	public enum tagzbQueryRefType {
		zbqrQuery = 1,
		zbqrBook
	}
	public enum tagzbQueryResultType {
		zbQuerySelect = 1,
		zbQuerySelectStat,
		zbQueryUpdate
	}
	public enum tagzbQueryType {
		zbqtVisualQuery = 1,
		zbqtSqlQuery
	}
	public enum tagzbQuestionsResolving {
		zbqrOptimistic,
		zbqrPessimistic
	}
	public enum tagzbSeparatorType {
		zbSepDefault,
		zbSepComma,
		zbSepSemicolon,
		zbSepTab,
		zbSepSpace
	}
	public enum tagzbSortMode {
		zbSortNone,
		zbSortAsc,
		zbSortDesc
	}
	/// <summary>
	/// The values run 1 through 6 and then jump to 8 for SQLite, so 7 has no name.
	/// </summary>
	public enum tagzbSourceType {
		zbstBDEAlias = 1,
		zbstFolderAlias,
		zbstDSNAlias,
		zbstADOConnection,
		zbstAccess,
		zbstSQLLocalDb,
		zbstSQLite = 8
	}
	/// <summary>
	/// Each page is a distinct bit, so page sets can be combined bitwise.
	/// </summary>
	public enum tagzbStdBrowserPages {
		zbBroPageRecord = 1,
		zbBroPageQuery = 2,
		zbBroPageBase = 4,
		zbBroPageAnswer = 8
	}
	public enum tagzbTableType {
		zbttUnknown,
		zbttParadox,
		zbttDBase,
		zbttFoxPro,
		zbttAscii,
		zbttAccess,
		zbttMSSQL,
		zbttOracle,
		zbttSQLite
	}
	public enum tagzbUseService {
		zbUseBDE = 1,
		zbUseADO,
		zbUseOther,
		zbUseODBC,
		zbUseSQLite = 8
	}
	public enum tagzbWarnLevel {
		zbwlQuiet,
		zbwlErrors,
		zbwlWarnings,
		zbwlQuestions
	}
	/// <summary>
	/// The Guid ties this enum to its COM type library entry. Its values must stay identical to
	/// tagzbBlobSetContentOptions, or the two would disagree.
	/// </summary>
	[Guid("125073BC-0B01-11D2-B55D-444553540000")]
	public enum zbBlobSetContentOptions {
		zbBlobContentFromFile = 1,
		zbBlobFileLink = 2,
		zbBlobFileOverwrite = 4,
		zbBlobFileNoOverwrite = 8
	}
	[Guid("125073BD-0B01-11D2-B55D-444553540000")]
	public enum zbBlobGetContentOptions {
		zbBlobContentAsString = 1,
		zbBlobContentAsBinary = 2,
		zbBlobContentAsZbBlob = 4,
		zbBlobContentAsLinkName = 8
	}
	[Guid("125073BE-0B01-11D2-B55D-444553540000")]
	public enum zbBlobRemoveOptions {
		zbBlobRemoveLinkOnly = 1,
		zbBlobRemoveLinkedFile = 2
	}
	[Guid("1250737A-0B01-11D2-B55D-444553540000")]
	public enum zbBookType {
		zbbtVisualQuery = 1,
		zbbtSimple = 2
	}
	[Guid("12507344-0B01-11D2-B55D-444553540000")]
	public enum zbBrowserCmdState {
		zbCmdDisabled,
		zbCmdEnabled,
		zbCmdActive
	}
	[Guid("12507343-0B01-11D2-B55D-444553540000")]
	public enum zbBrowserCommands {
		zbCmdMoveFirst = 1,
		zbCmdMovePrev,
		zbCmdMoveNext,
		zbCmdMoveLast,
		zbCmdRunQuery,
		zbCmdShowOnMap,
		zbCmdBlank,
		zbCmdUpdateRec,
		zbCmdAppendRec,
		zbCmdDeleteRec,
		zbCmdSaveAnswer,
		zbCmdGroupMode,
		zbCmdAutoShowMode,
		zbCmdAssignMode,
		zbCmdDeleteQuery,
		zbCmdExtended
	}
	[Guid("12507345-0B01-11D2-B55D-444553540000")]
	public enum zbBrowserExtCommands {
		zbCmdExportToExcel = 1
	}
	[Guid("12507393-0B01-11D2-B55D-444553540000")]
	public enum zbDataFieldFilter {
		zbDataFieldDefault = 0x0,
		zbDataFieldSys = 0x1,
		zbDataFieldKey = 0x2,
		zbDataFieldVisible = 0x4,
		zbDataFieldDefer = 0x8
	}
	[Guid("1250734F-0B01-11D2-B55D-444553540000")]
	public enum zbDateFormat {
		zbdfDateMI,
		zbdfDateTimeMask
	}
	[Guid("1250733A-0B01-11D2-B55D-444553540000")]
	public enum zbDelimeterType {
		zbDelimDefault,
		zbDelimNone,
		zbDelimSingleQuote,
		zbDelimDoubleQuote
	}
}
