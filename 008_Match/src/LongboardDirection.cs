using Lime;
using Yuzu;

namespace Match
{
	/// <summary>
	/// Orientation of a longboard distortion.
	/// </summary>
	public enum LongboardDirection
	{
		Vertical,
		Horizontal,
	} // enum LongboardDirection
} // Match
