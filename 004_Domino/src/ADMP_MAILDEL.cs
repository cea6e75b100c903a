/*
 * Three mail deletion modes numbered 0 to 2, from none to all.
 */
namespace Domino
{
	public enum ADMP_MAILDEL
	{
		MAILDELNONE = 0,
		MAILDELHOME = 1,
		MAILDELALL = 2,
	}
}
