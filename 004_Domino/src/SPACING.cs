namespace Domino
{
	/// <summary>
	/// Paragraph spacing, passed through to Lotus Notes as it is.
	/// </summary>
	public enum SPACING
	{
	}
}
