namespace Match
{
	/// <summary>
	/// A value handed on to whoever reads it later; it is settled when made.
	/// </summary>
	public class Promise<T>
	{
		public readonly T Value;

		public Promise(T value)
		{
			Value = value;
		}
	}
}
