/*
 * Log option codes 0x1 to 0x4, ignore through fatal error, with no zero member.
 */
namespace Domino
{
	public enum DXLLOGOPTION
	{
		DXLLOGOPTION_IGNORE = 0x1,
		DXLLOGOPTION_WARNING = 0x2,
		DXLLOGOPTION_ERROR = 0x3,
		DXLLOGOPTION_FATALERROR = 0x4,
	}
}
