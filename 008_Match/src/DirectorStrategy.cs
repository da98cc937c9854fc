/*
 * Strategy choices for the director; None is zero and the default.
 */
namespace Match
{
	public enum DirectorStrategy
	{
		None,
		Linear,
		HelpThenLinear,
		Liver,
	}
}
