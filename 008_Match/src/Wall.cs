/*
 * Wall strengths: none, three breakable levels, then unbreakable.
 */
using Lime;
using Yuzu;

namespace Match
{
	public enum Wall
	{
		None,
		Level1,
		Level2,
		Level3,
		Unbreakable
	}

} // namespace Match
