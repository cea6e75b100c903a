/*
 * Document target choices numbered 0 to 6, where 0 selects none.
 */
namespace Domino
{
	public enum AG_TARGET
	{
		TARGET_NONE = 0,
		TARGET_ALL_DOCS = 1,
		TARGET_NEW_DOCS = 2,
		TARGET_NEW_OR_MODIFIED_DOCS = 3,
		TARGET_SELECTED_DOCS = 4,
		TARGET_ALL_DOCS_IN_VIEW = 5,
		TARGET_UNREAD_DOCS_IN_VIEW = 6,
	}
}
