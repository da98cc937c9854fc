/*
 * Kinds of resource building, with None as the zero default.
 */
namespace Match
{
	public enum ResourceBuildingType
	{
		None = 0,
		Science = 1,
		Tech = 2,
		Art = 3,
		ResourceExchange = 4,
	}
}
