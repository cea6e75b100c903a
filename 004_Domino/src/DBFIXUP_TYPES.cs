/*
 * Fixup options; each nonzero value is its own bit, so 0x1|0x4 gives 0x5.
 */
namespace Domino
{
	public enum DBFIXUP_TYPES
	{
		FIXUP_DEFAULT = 0,
		FIXUP_VERIFY = 0x1,
		FIXUP_QUICK = 0x2,
		FIXUP_INCREMENTAL = 0x4,
		FIXUP_TXLOGGED = 0x8,
		FIXUP_NODELETE = 0x10,
		FIXUP_REVERT = 0x20,
		FIXUP_NOVIEWS = 0x40,
	}
}
