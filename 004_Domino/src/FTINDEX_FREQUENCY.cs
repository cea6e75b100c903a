/*
 * Index update frequency codes 1 to 4, with no zero member.
 */
namespace Domino
{
	public enum FTINDEX_FREQUENCY
	{
		FTINDEX_DAILY = 0x1,
		FTINDEX_SCHEDULED = 0x2,
		FTINDEX_HOURLY = 0x3,
		FTINDEX_IMMEDIATE = 0x4,
	}
}
