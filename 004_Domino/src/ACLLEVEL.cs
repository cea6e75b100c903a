/*
 * Access levels as ascending integers, from no access (0) to manager (6).
 */
namespace Domino
{
	public enum ACLLEVEL
	{
		ACLLEVEL_NOACCESS = 0,
		ACLLEVEL_DEPOSITOR = 1,
		ACLLEVEL_READER = 2,
		ACLLEVEL_AUTHOR = 3,
		ACLLEVEL_EDITOR = 4,
		ACLLEVEL_DESIGNER = 5,
		ACLLEVEL_MANAGER = 6,
	}
}
