namespace Domino
{
	using System.Runtime.CompilerServices;

	/// <summary>
	/// Bit flags: the values are distinct powers of two, so options combine with bitwise OR.
	/// Several come in enable/disable pairs (64/128, 256/512, 2048/4096, 131072/262144,
	/// 524288/1048576); set at most one of each pair.
	/// </summary>
	public enum _CMPC_OPTS
	{
		/// <summary>Deletes the compacted file after doing the compaction</summary>
		CMPC_ARCHIVE_DELETE_COMPACT = 1,
		/// <summary>Delete original file after doing compaction</summary>
		CMPC_ARCHIVE_DELETE_ONLY = 2,
		/// <summary>Compact in place and reduce disk usage if possible</summary>
		CMPC_RECOVER_REDUCE_INPLACE = 4,
		/// <summary>Compact in place and not reduce disk use</summary>
		CMPC_RECOVER_INPLACE = 8,
		/// <summary>Allow copy-style compaction</summary>
		CMPC_COPYSTYLE = 16,
		/// <summary>Do not copy view indices during a copy-style compaction</summary>
		CMPC_DISCARD_VIEW_INDICES = 32,
		/// <summary>Specify that database is eligible for option to reduce space utilized by the database design notes index</summary>
		CMPC_ENABLE_DOCTBLBIT_OPTMZN = 64,
		/// <summary>Specify that database should not do space optimization of the database design notes index</summary>
		CMPC_DISABLE_DOCTBLBIT_OPTMZN = 128,
		/// <summary>Enable server to keep track of who is compacting and emit detailed response info</summary>
		CMPC_ENABLE_RESPONSE_INFO = 256,
		/// <summary>Do not keep track of who is compacting or emit detailed response info</summary>
		CMPC_DISABLE_RESPONSE_INFO = 512,
		/// <summary>Log and ignore copy-style compaction errors, producing a compacted database if possible</summary>
		CMPC_IGNORE_COPYSTYLE_ERRORS = 1024,
		/// <summary>Enable support for Unknown tables to be &gt;64K in size, up to 4GB</summary>
		CMPC_ENABLE_LARGE_UNKTBL = 2048,
		/// <summary>Disable support for Unknown tables being &gt;64K in size</summary>
		CMPC_DISABLE_LARGE_UNKTBL = 4096,
		/// <summary>Do not lockout other users when compacting a database; any users who trigger change-block logging will cause the compaction to fail.</summary>
		CMPC_NO_LOCKOUT = 8192,
		///<summary>Limit the database file size, computed after compaction, to less than 4GB, even if large file support is active.</summary>
		CMPC_MAX_4GB = 16384,
		/// <summary>Verify that copy-style compacted database does not overlap existing files in the data directory.</summary>
		CMPC_CHK_OVERLAP = 32768,
		/// <summary>Revert back to using ODS 41 database format, when available, instead of ODS 43 database format.</summary>
		CMPC_REVERT_FILEFORMAT = 65536,
		/// <summary>The database transactional logging style file format is enabled for the named database.</summary>
		CMPC_ENABLE_TRANSACTIONLOGGING = 131072,
		/// <summary>The database transactional logging style file format is disabled for the named database.</summary>
		CMPC_DISABLE_TRANSACTIONLOGGING = 262144,
		/// <summary>Turn on support for unread marks</summary>
		CMPC_ENABLE_UNREAD_MARKS = 524288,
		/// <summary>Turn off support for unread marks</summary>
		CMPC_DISABLE_UNREAD_MARKS = 1048576,
	}
	
	/// <summary>
	/// Numbered from 0 to 15 with no gaps, giving sixteen indexed colors.
	/// </summary>
	public enum _COLORS
	{
		COLOR_BLACK = 0,
		COLOR_WHITE = 1,
		COLOR_RED = 2,
		COLOR_GREEN = 3,
		COLOR_BLUE = 4,
		COLOR_MAGENTA = 5,
		COLOR_YELLOW = 6,
		COLOR_CYAN = 7,
		COLOR_DARK_RED = 8,
		COLOR_DARK_GREEN = 9,
		COLOR_DARK_BLUE = 10,
		COLOR_DARK_MAGENTA = 11,
		COLOR_DARK_YELLOW = 12,
		COLOR_DARK_CYAN = 13,
		COLOR_GRAY = 14,
		COLOR_LIGHT_GRAY = 15,
	}
	
	public enum _DATABASE_TYPES
	{
		DBTYPE_WEB_APP = 1,
		DBTYPE_MAILFILE = 2,
		DBTYPE_MAILBOX = 3,
		DBTYPE_SUBSCRIPTIONS = 4,
		DBTYPE_NEWS_SVR_PROXY = 5,
		DBTYPE_IMAP_SVR_PROXY = 6,
		DBTYPE_PORTFOLIO = 7,
		DBTYPE_MULTIDB_SRCH = 8,
		DBTYPE_LIGHT_ADDR_BOOK = 9,
		DBTYPE_ADDR_BOOK = 10,
		DBTYPE_PERS_JOURNAL = 11,
		DBTYPE_LIBRARY = 12,
		DBTYPE_STANDARD = 13,
	}
	
	/// <summary>
	/// Bit flags combined with bitwise OR; each privilege has its own bit from 1 to 256.
	/// </summary>
	public enum _DBACL_PRIVS
	{
		DBACL_CREATE_DOCS = 1,
		DBACL_DELETE_DOCS = 2,
		DBACL_CREATE_PRIV_AGENTS = 4,
		DBACL_CREATE_PRIV_FOLDERS_VIEWS = 8,
		DBACL_CREATE_SHARED_FOLDERS_VIEWS = 16,
		DBACL_CREATE_SCRIPT_AGENTS = 32,
		DBACL_READ_PUBLIC_DOCS = 64,
		DBACL_WRITE_PUBLIC_DOCS = 128,
		DBACL_REPLICATE_COPY_DOCS = 256,
	}
	
	/// <summary>
	/// DEFAULT is 0, so it sets no bit and cannot be found by testing bits. The other members are
	/// single bits and may be ORed together, for example VERIFY | NOVIEWS = 65.
	/// </summary>
	public enum _DBFIXUP_TYPES
	{
		/// <summary>Default: Checks and repairs the logical structure of a database.</summary>
		FIXUP_DEFAULT = 0,
		/// <summary>Checks the logical structure of a database without making any repairs in the database.</summary>
		FIXUP_VERIFY = 1,
		/// <summary>Checks and repairs only documents that were changed since the last FixUp task ran.</summary>
		FIXUP_QUICK = 2,
		/// <summary>Checks and repairs only documents that were changed since the last FixUp task ran until it finds corruption, and then does an exhaustive fixup.</summary>
		FIXUP_INCREMENTAL = 4,
		/// <summary>Checks and repairs only documents that were marked by transaction logging as changed or deleted but not written to disk until it finds corruption, and then does an exhaustive fixup.</summary>
		FIXUP_TXLOGGED = 8,
		/// <summary>Disables deletion of damaged documents.</summary>
		FIXUP_NODELETE = 16,
		/// <summary>Revert back to using the latest committed header if the latest database header is lost</summary>
		FIXUP_REVERT = 32,
		/// <summary>Ignore indexed views when verifying a database.</summary>
		FIXUP_NOVIEWS = 64,
	}
	
	public enum _DB_TYPES
	{
		REPLICA_CANDIDATE = 1245,
		TEMPLATE_CANDIDATE = 1246,
		DATABASE = 1247,
		/// <summary>
		/// Shares 1247 with DATABASE, so converting 1247 back to a name can return either one;
		/// compare values, not names.
		/// </summary>
		NOTES_DATABASE = 1247,
		TEMPLATE = 1248,
	}
	
	public enum _DXLIMPORTOPTION
	{
		DXLIMPORTOPTION_IGNORE = 1,
		DXLIMPORTOPTION_CREATE = 2,
		/// <summary>
		/// Values look like a base action plus a fallback: 5 = 4 + IGNORE(1), 6 = 4 + CREATE(2), 9
		/// = 8 + 1, 10 = 8 + 2. Only these six combinations are declared.
		/// </summary>
		DXLIMPORTOPTION_REPLACE_ELSE_IGNORE = 5,
		DXLIMPORTOPTION_REPLACE_ELSE_CREATE = 6,
		DXLIMPORTOPTION_UPDATE_ELSE_IGNORE = 9,
		DXLIMPORTOPTION_UPDATE_ELSE_CREATE = 10,
	}
	
	public enum _DXLLOGOPTION
	{
		DXLLOGOPTION_IGNORE = 1,
		DXLLOGOPTION_WARNING = 2,
		DXLLOGOPTION_ERROR = 3,
		DXLLOGOPTION_FATALERROR = 4,
	}
	
	public enum _EMBED_TYPE
	{
		EMBED_OBJECTLINK = 1452,
		EMBED_OBJECT = 1453,
		EMBED_ATTACHMENT = 1454,
	}
	
	public enum _EOL_TYPE
	{
		EOL_CRLF = 0,
		EOL_LF = 1,
		EOL_CR = 2,
		EOL_PLATFORM = 3,
		EOL_ANY = 4,
		EOL_NONE = 5,
	}
	
	public enum _FTIDX_FREQ
	{
		FTINDEX_DAILY = 1,
		FTINDEX_SCHEDULED = 2,
		FTINDEX_HOURLY = 3,
		FTINDEX_IMMEDIATE = 4,
	}
	
	/// <summary>
	/// Bit flags; combine with bitwise OR, for example ATTACHED_FILES | CASE_SENSITIVE = 9.
	/// </summary>
	public enum _FTIDX_OPTS
	{
		FTINDEX_ATTACHED_FILES = 1,
		FTINDEX_ENCRYPTED_FIELDS = 2,
		FTINDEX_ALL_BREAKS = 4,
		FTINDEX_CASE_SENSITIVE = 8,
		FTINDEX_ATTACHED_BIN_FILES = 16,
	}
	
	public enum _LOG_EVENTS
	{
		EV_UNKNOWN = 0,
		EV_COMM = 1,
		EV_SECURITY = 2,
		EV_MAIL = 3,
		EV_REPLICA = 4,
		EV_RESOURCE = 5,
		EV_MISC = 6,
		EV_SERVER = 7,
		EV_ALARM = 8,
		EV_UPDATE = 9,
	}
	
	/// <summary>
	/// Lower numbers are more serious: FATAL is 1 and NORMAL is 5, while UNKNOWN (0) falls outside
	/// that scale.
	/// </summary>
	public enum _LOG_SEVERITY
	{
		SEV_UNKNOWN = 0,
		SEV_FATAL = 1,
		SEV_FAILURE = 2,
		SEV_WARNING1 = 3,
		SEV_WARNING2 = 4,
		SEV_NORMAL = 5,
	}
	
	public enum _LSXBE_ACLTYPE
	{
#pragma warning disable CS1591
		ACLTYPE_UNSPECIFIED = 0,
		ACLTYPE_PERSON = 1,
		ACLTYPE_SERVER = 2,
		ACLTYPE_MIXEDGROUP = 3,
		ACLTYPE_PERSONGROUP = 4,
		ACLTYPE_SERVERGROUP = 5,
#pragma warning restore CS1591
	}
	
	public enum _MIME_ENCODING
	{
		ENC_NONE = 1725,
		ENC_QUOTED_PRINTABLE = 1726,
		ENC_BASE64 = 1727,
		ENC_IDENTITY_7BIT = 1728,
		ENC_IDENTITY_8BIT = 1729,
		ENC_IDENTITY_BINARY = 1730,
		ENC_EXTENSION = 1731,
	}
	
	public enum _OE_CLASS
	{
		OUTLINE_CLASS_UNKNOWN = 2189,
		OUTLINE_CLASS_DOCUMENT = 2190,
		OUTLINE_CLASS_VIEW = 2191,
		OUTLINE_CLASS_FORM = 2192,
		OUTLINE_CLASS_NAVIGATOR = 2193,
		OUTLINE_CLASS_DATABASE = 2194,
		OUTLINE_CLASS_FRAMESET = 2195,
		OUTLINE_CLASS_PAGE = 2196,
		OUTLINE_CLASS_FOLDER = 2197,
	}
	
	public enum _OE_TYPE
	{
		OUTLINE_TYPE_URL = 2185,
		OUTLINE_TYPE_NOTELINK = 2186,
		OUTLINE_TYPE_NAMEDELEMENT = 2187,
		OUTLINE_TYPE_ACTION = 2188,
		/// <summary>
		/// These three sit in a separate number range (1588-1591) from the other members
		/// (2185-2188), and 1590 is skipped. Keep the exact values.
		/// </summary>
		OUTLINE_OTHER_VIEWS_TYPE = 1588,
		OUTLINE_OTHER_FOLDERS_TYPE = 1589,
		OUTLINE_OTHER_UNKNOWN_TYPE = 1591,
	}
	
	public enum _REG_MAILOWNACL
	{
		REG_MAIL_OWNER_ACL_MANAGER = 0,
		REG_MAIL_OWNER_ACL_DESIGNER = 1,
		REG_MAIL_OWNER_ACL_EDITOR = 2,
	}
	
	public enum _REG_MAILTYPE
	{
		REG_MAILSYSTEM_NOTES = 0,
		REG_MAILSYSTEM_POP = 1,
		REG_MAILSYSTEM_IMAP = 2,
		REG_MAILSYSTEM_INOTES = 3,
		REG_MAILSYSTEM_INTERNET = 4,
		REG_MAILSYSTEM_OTHER = 5,
		REG_MAILSYSTEM_NONE = 6,
	}
	
	public enum _REG_ROAMCLEANUP
	{
		REG_ROAMING_CLEANUP_NEVER = 0,
		REG_ROAMING_CLEANUP_EVERY_NDAYS = 1,
		REG_ROAMING_CLEANUP_AT_SHUTDOWN = 2,
		REG_ROAMING_CLEANUP_PROMPT = 3,
	}
	
	public enum _REG_TYPE
	{
#pragma warning disable CS1591
		ID_FLAT = 171,
		ID_HIERARCHICAL = 172,
		ID_CERTIFIER = 173,
#pragma warning restore CS1591
	}
	
	public enum _RP_PRIORITY
	{
		DB_REPLICATION_PRIORITY_LOW = 1547,
		DB_REPLICATION_PRIORITY_MED = 1548,
		DB_REPLICATION_PRIORITY_HIGH = 1549,
		/// <summary>
		/// NOTSET is 1565, not the next number after HIGH, so priority cannot be read as a
		/// continuous range.
		/// </summary>
		DB_REPLICATION_PRIORITY_NOTSET = 1565,
	}
	
	public enum _RT_ALIGN
	{
		ALIGN_LEFT = 0,
		ALIGN_RIGHT = 1,
		/// <summary>
		/// Not in declaration order: CENTER is 3 and FULL is 2. Keep these exact numbers rather
		/// than renumbering by position.
		/// </summary>
		ALIGN_CENTER = 3,
		ALIGN_FULL = 2,
		ALIGN_NOWRAP = 4,
	}
	
	public enum _RT_EFFECTS
	{
		EFFECTS_NONE = 0,
		EFFECTS_SUPERSCRIPT = 1,
		EFFECTS_SUBSCRIPT = 2,
		EFFECTS_SHADOW = 3,
		EFFECTS_EMBOSS = 4,
		EFFECTS_EXTRUDE = 5,
	}
	
	/// <summary>
	/// Only 0, 1 and 4 are declared; 2 and 3 have no name here.
	/// </summary>
	public enum _RT_FONTS
	{
		FONT_ROMAN = 0,
		FONT_HELV = 1,
		FONT_COURIER = 4,
	}
	
	/// <summary>
	/// DEFAULT is 0 and the others are single bits (1, 2, 4), so they read as flags that can be
	/// combined.
	/// </summary>
	public enum _RT_PAGINATE
	{
		PAGINATE_DEFAULT = 0,
		PAGINATE_BEFORE = 1,
		PAGINATE_KEEP_WITH_NEXT = 2,
		PAGINATE_KEEP_TOGETHER = 4,
	}
	
	public enum _RT_TAB
	{
		TAB_LEFT = 0,
		TAB_RIGHT = 1,
		TAB_DECIMAL = 2,
		TAB_CENTER = 3,
	}
	
	public enum _RT_TBLSTYLE
	{
		TABLESTYLE_NONE = 0,
		TABLESTYLE_LEFTTOP = 1,
		TABLESTYLE_TOP = 2,
		TABLESTYLE_LEFT = 3,
		TABLESTYLE_ALTERNATINGCOLS = 4,
		TABLESTYLE_ALTERNATINGROWS = 5,
		TABLESTYLE_RIGHTTOP = 6,
		TABLESTYLE_RIGHT = 7,
		TABLESTYLE_SOLID = 8,
	}
	
	public enum _SEARCH_PATH
	{
		SEARCH_DEPTH = 1723,
		SEARCH_BREADTH = 1724,
	}
	
	/// <summary>
	/// Declared out of numeric order; REGISTRATION is 0 and SETUP is 1. Rely on the explicit
	/// values, not the order of the members.
	/// </summary>
	public enum _SESS_POLICY
	{
		POLICYSETTINGS_ARCHIVE = 2,
		POLICYSETTINGS_DESKTOP = 4,
		POLICYSETTINGS_REGISTRATION = 0,
		POLICYSETTINGS_SECURITY = 3,
		POLICYSETTINGS_SETUP = 1,
		POLICYSETTINGS_MAIL = 5,
	}
	
	/// <summary>
	/// LINE is 0; it is used in the place of a length and is not a byte count.
	/// </summary>
	public enum _STMREAD_LEN
	{
#pragma warning disable CS1591
		STMREAD_LINE = 0,
#pragma warning restore CS1591
	}
	
	public enum _USER_TYPE
	{
		NOTES_LIMITED_CLIENT = 174,
		NOTES_DESKTOP_CLIENT = 175,
		NOTES_FULL_CLIENT = 176,
	}
	
	public enum _VALIDATIONOPTION
	{
		VALIDATE_NEVER = 0,
		VALIDATE_ALWAYS = 1,
		VALIDATE_AUTO = 2,
	}
	
	public enum _VC_ALIGN
	{
		VC_ALIGN_LEFT = 0,
		VC_ALIGN_RIGHT = 1,
		VC_ALIGN_CENTER = 2,
	}
	
	/// <summary>
	/// Values are not contiguous (0, 2, 3, 6); do not use them as array indexes.
	/// </summary>
	public enum _VC_DATEFMT
	{
		VC_FMT_YMD = 0,
		VC_FMT_MD = 2,
		VC_FMT_YM = 3,
		VC_FMT_Y4M = 6,
	}
	
	/// <summary>
	/// Bit flags: BOLD | ITALIC = 3.
	/// </summary>
	public enum _VC_FONTSTYLE
	{
		VC_FONT_BOLD = 1,
		VC_FONT_ITALIC = 2,
		VC_FONT_UNDERLINE = 4,
		VC_FONT_STRIKEOUT = 8,
		/// <summary>
		/// Same value as VC_FONT_STRIKEOUT; the two names are interchangeable and a value of 8
		/// cannot tell them apart.
		/// </summary>
		VC_FONT_STRIKETHROUGH = 8,
	}
	
	/// <summary>
	/// Bit flags that combine with OR, for example PUNCTUATED | PERCENT = 5.
	/// </summary>
	public enum _VC_NUMATTR
	{
		VC_ATTR_PUNCTUATED = 1,
		VC_ATTR_PARENS = 2,
		VC_ATTR_PERCENT = 4,
	}
	
	public enum _VC_NUMFMT
	{
		VC_FMT_GENERAL = 0,
		VC_FMT_FIXED = 1,
		VC_FMT_SCIENTIFIC = 2,
		VC_FMT_CURRENCY = 3,
	}
	
	public enum _VC_SEP
	{
		VC_SEP_SPACE = 1,
		VC_SEP_COMMA = 2,
		VC_SEP_SEMICOLON = 3,
		VC_SEP_NEWLINE = 4,
	}
	
	public enum _VC_TDFMT
	{
		VC_FMT_DATE = 0,
		VC_FMT_TIME = 1,
		VC_FMT_DATETIME = 2,
		VC_FMT_TODAYTIME = 3,
	}
	
	public enum _VC_TIMEFMT
	{
		VC_FMT_HMS = 0,
		VC_FMT_HM = 1,
		VC_FMT_H = 2,
		VC_FMT_ALL = 3,
	}
	
	public enum _VC_TIMEZONEFMT
	{
		VC_FMT_NEVER = 0,
		VC_FMT_SOMETIMES = 1,
		VC_FMT_ALWAYS = 2,
	}
}
