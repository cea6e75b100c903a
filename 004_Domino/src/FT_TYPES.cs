namespace Domino
{
	/// <summary>
	/// Full-text search options; FT_SCORES, the default, orders the results by relevance.
	/// </summary>
	public enum FT_TYPES
	{
		FT_SCORES = 0x8,
	}
}
