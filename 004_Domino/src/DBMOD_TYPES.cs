namespace Domino
{
	/// <summary>
	/// Which kinds of note a modified-note query counts.
	/// </summary>
	public enum DBMOD_TYPES
	{
		DBMOD_DOC_DATA = 0x1,
	}
}
