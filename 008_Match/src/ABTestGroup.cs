/*
 * Names four test groups, A to D, numbered zero through three.
 */
namespace Match
{
	public enum ABTestGroup
	{
		A,
		B,
		C,
		D,
	}
}
