/*
 * Gives .NET names to the integer codes the Zb COM interfaces exchange, and types to the objects
 * they pass. The enums name the codes, the member-less interfaces give engine objects a type, and
 * the three [ComImport] interfaces each bind an IID to a creatable class.
 */
namespace Zb {
	using System.Runtime.InteropServices;

	/// <summary>
	/// The enums the interfaces name; each repeats its tag-prefixed twin in Zb.cs value for value.
	/// </summary>
	public enum zbNameType {
		zbShortName,
		zbFullName,
		zbUserName,
		zbNickName,
		zbModelName
	}
	/// <summary>
	/// A member with no explicit value counts on from the one before it, so zbftUnknown is 0 and
	/// zbftDataset is 29. No member has the values 30 to 34, 41, 45 to 48 or 50. A member inserted
	/// before zbftDataset would shift every later implicit value.
	/// </summary>
	public enum zbFieldType {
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
	public enum zbTableType {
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
	/// <summary>
	/// The enum starts at 1, so zbFormSimple is 2 and 0 names no form.
	/// </summary>
	public enum zbFormType {
		zbFormStd = 1,
		zbFormSimple
	}
	public enum zbLinkType {
		zbLinkOneToOne,
		zbLinkManyToOne,
		zbLinkOneToMany
	}
	public enum zbQueryRefType {
		zbqrQuery = 1,
		zbqrBook
	}
	public enum zbQueryType {
		zbqtVisualQuery = 1,
		zbqtSqlQuery
	}
	/// <summary>
	/// zbUseODBC is 4 and zbUseSQLite is pinned at 8, so 5 to 7 name no service.
	/// </summary>
	public enum zbUseService {
		zbUseBDE = 1,
		zbUseADO,
		zbUseOther,
		zbUseODBC,
		zbUseSQLite = 8
	}
	/// <summary>
	/// zbstSQLLocalDb counts on to 6 and zbstSQLite is pinned at 8, so 7 names no source type.
	/// </summary>
	public enum zbSourceType {
		zbstBDEAlias = 1,
		zbstFolderAlias,
		zbstDSNAlias,
		zbstADOConnection,
		zbstAccess,
		zbstSQLLocalDb,
		zbstSQLite = 8
	}

	/// <summary>
	/// Objects the engine hands out or takes as parameters; their IIDs are not in these files,
	/// so they are declared without members.
	/// </summary>
	public interface ZbFieldDef {
	}
	public interface IZbFieldInfo {
	}
	public interface ZbBlob {
	}
	public interface ZbDatabase {
	}
	public interface IZbTags {
	}
	public interface IZbDataset {
	}
	public interface IZbQueryInfo {
	}
	public interface IZbVisualQuery {
	}
	public interface IZbFields {
	}

	/// <summary>
	/// CoClass lets C# code write new ZbSqlParams(), which creates a ZbSqlParamsClass and returns
	/// it through this interface; the two declarations below work the same way.
	/// </summary>
	[ComImport, Guid("125073B0-0B01-11D2-B55D-444553540000"), CoClass(typeof(ZbSqlParamsClass))]
	public interface ZbSqlParams : IZbSqlParams {
	}
	[ComImport, Guid("1250737E-0B01-11D2-B55D-444553540000"), CoClass(typeof(ZbTableDefClass))]
	public interface ZbTableDef : IZbTableDef {
	}
	/// <summary>
	/// This interface inherits both the method interface and the event interface, so one reference
	/// reaches the browser's methods and its events.
	/// </summary>
	[ComImport, Guid("12507340-0B01-11D2-B55D-444553540000"), CoClass(typeof(ZbStdBrowserClass))]
	public interface ZbStdBrowser : IZbStdBrowser, IZbStdBrowserEvents_Event {
	}
}
