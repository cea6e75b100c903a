namespace Domino
{
	/// <summary>
	/// Which notes a database signing covers; DBSIGN_DOC_ALL covers every kind.
	/// </summary>
	public enum DBSIGN_TYPES
	{
		DBSIGN_DOC_ALL = 0x7FFF,
	}
}
