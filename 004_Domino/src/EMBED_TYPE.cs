/*
 * Embedding kinds with consecutive codes 1452 to 1454, none of them zero.
 */
namespace Domino
{
	public enum EMBED_TYPE
	{
		EMBED_OBJECTLINK = 1452,
		EMBED_OBJECT = 1453,
		EMBED_ATTACHMENT = 1454,
	}
}
