using Lime;
using Yuzu;

namespace Match
{
	/// <summary>
	/// How a resize affected the areas.
	/// </summary>
	public enum LongboardResizeState
	{
		AreasKept,
		AreasCreated,
		AreasDeleted,
		AreasShrank,
		/// <summary> Состояние не определено </summary>
		AreasShrinkUndefined,
		/// <summary> Состояние не определено </summary>
		AreasGrowUndefined,
	} // enum LongboardResizeState
} // Match
