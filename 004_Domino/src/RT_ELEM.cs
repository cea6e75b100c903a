namespace Domino
{
	/// <summary>
	/// Rich text element types for the navigator.
	/// </summary>
	public enum RT_ELEM
	{
		EL_UNDEFINED = 0,
	}
}
