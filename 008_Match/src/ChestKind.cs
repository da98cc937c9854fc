/*
 * Four chest kinds numbered zero to three in declaration order.
 */
namespace Match
{
	public enum ChestKind
	{
		Bronze,
		Silver,
		Gold,
		Diamond,
	}
}
