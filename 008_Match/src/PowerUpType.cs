using Lime;

namespace Match
{
	/// <summary>
	/// The numbers are explicit and not contiguous; keep existing values when adding entries,
	/// because stored or sent values may rely on them.
	/// </summary>
	public enum PowerUpType
	{
		Shovel = 0,
		Earthquake = 3,
		Wind = 4,
		Waterfall = 6,
		Stripes = 9,
		Shuffle = 13,
	} // enum PowerUpType
} // namespace Match
