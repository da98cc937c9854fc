/*
 * A plain mutable pair of a name and a value of any type.
 */
namespace Match
{
	public struct NameValuePair<TValue>
	{
		public string Name;
		public TValue Value;

		public NameValuePair(string name, TValue value)
		{
			Name = name;
			Value = value;
		}
	}
}
