namespace Domino
{
	/// <summary>
	/// Form field types, passed through to Lotus Notes as they are.
	/// </summary>
	public enum FIELD_TYPE
	{
	}
}
