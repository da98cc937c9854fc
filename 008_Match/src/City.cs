/*
 * Cities in declaration order; Tutorial is zero, the enum's default value.
 */
namespace Match
{
	public enum City
	{
		Tutorial,
		Italy,
		France,
		Thailand,
		USA,
		Mexico,
		Italy2,
	}
}
