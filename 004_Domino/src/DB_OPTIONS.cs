namespace Domino
{
	/// <summary>
	/// Database options, passed through to Lotus Notes as they are.
	/// </summary>
	public enum DB_OPTIONS
	{
	}
}
