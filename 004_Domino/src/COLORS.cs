/*
 * Sixteen color codes from 0x0 to 0xf: eight basic colors, then dark variants starting at 0x8,
 * then two grays.
 */
namespace Domino
{
	public enum COLORS
	{
		COLOR_BLACK = 0,
		COLOR_WHITE = 0x1,
		COLOR_RED = 0x2,
		COLOR_GREEN = 0x3,
		COLOR_BLUE = 0x4,
		COLOR_MAGENTA = 0x5,
		COLOR_YELLOW = 0x6,
		COLOR_CYAN = 0x7,
		COLOR_DARK_RED = 0x8,
		COLOR_DARK_GREEN = 0x9,
		COLOR_DARK_BLUE = 0xa,
		COLOR_DARK_MAGENTA = 0xb,
		COLOR_DARK_YELLOW = 0xc,
		COLOR_DARK_CYAN = 0xd,
		COLOR_GRAY = 0xe,
		COLOR_LIGHT_GRAY = 0xf,
	}
}
