/*
 * Database kind codes 0x1 to 0xd with no zero member, so a default value of 0 matches none of
 * them.
 */
namespace Domino
{
	public enum DATABASE_TYPES
	{
		DBTYPE_WEB_APP = 0x1,
		DBTYPE_MAILFILE = 0x2,
		DBTYPE_MAILBOX = 0x3,
		DBTYPE_SUBSCRIPTIONS = 0x4,
		DBTYPE_NEWS_SVR_PROXY = 0x5,
		DBTYPE_IMAP_SVR_PROXY = 0x6,
		DBTYPE_PORTFOLIO = 0x7,
		DBTYPE_MULTIDB_SRCH = 0x8,
		DBTYPE_LIGHT_ADDR_BOOK = 0x9,
		DBTYPE_ADDR_BOOK = 0xa,
		DBTYPE_PERS_JOURNAL = 0xb,
		DBTYPE_LIBRARY = 0xc,
		DBTYPE_STANDARD = 0xd,
	}
}
