/*
 * Line ending choices numbered 0 to 5; CRLF is the zero default.
 */
namespace Domino
{
	public enum EOL_TYPE
	{
		EOL_CRLF = 0,
		EOL_LF = 0x1,
		EOL_CR = 0x2,
		EOL_PLATFORM = 0x3,
		EOL_ANY = 0x4,
		EOL_NONE = 0x5,
	}
}
