/*
 * Type codes from 1245 to 1248; two names share 1247.
 */
namespace Domino
{
	public enum DB_TYPES
	{
		REPLICA_CANDIDATE = 1245,
		TEMPLATE_CANDIDATE = 1246,
		DATABASE = 1247,
		NOTES_DATABASE = 1247,
		TEMPLATE = 1248,
	}
}
