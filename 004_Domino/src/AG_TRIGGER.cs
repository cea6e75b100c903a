/*
 * Trigger kinds are sequential codes, not bits, so OR-ing them is ambiguous: 0x1|0x2 equals 0x3.
 */
namespace Domino
{
	public enum AG_TRIGGER
	{
		TRIGGER_NONE = 0,
		TRIGGER_SCHEDULED = 0x1,
		TRIGGER_AFTER_MAIL_DELIVERY = 0x2,
		TRIGGER_DOC_PASTED = 0x3,
		TRIGGER_MANUAL = 0x4,
		TRIGGER_UPDATE = 0x5,
		TRIGGER_BEFORE_MAIL_DELIVERY = 0x6,
	}
}
