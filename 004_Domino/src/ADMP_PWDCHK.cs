/*
 * Password check options; the two nonzero values are distinct single bits, 0x1 and 0x2.
 */
namespace Domino
{
	public enum ADMP_PWDCHK
	{
		PWD_CHK_DONTCHECKPASSWORD = 0,
		PWD_CHK_CHECKPASSWORD = 0x1,
		PWD_CHK_LOCKOUT = 0x2,
	}
}
