/*
 * Index option bits, each a distinct power of two from 0x1 to 0x10.
 */
namespace Domino
{
	public enum FTINDEX_OPTIONS
	{
		FTINDEX_ATTACHED_FILES = 0x1,
		FTINDEX_ENCRYPTED_FIELDS = 0x2,
		FTINDEX_ALL_BREAKS = 0x4,
		FTINDEX_CASE_SENSITIVE = 0x8,
		FTINDEX_ATTACHED_BIN_FILES = 0x10,
	}
}
