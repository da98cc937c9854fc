/*
 * Tutorial highlight styles, from none through arrows, fades and pinch gestures to fingers
 * pointing in a direction or at paired lightning bonuses.
 */
using Lime;
using Yuzu;

namespace Match.Tutorial
{
	public enum Highlight
	{
		None,
		Arrow,
		DoubleArrow,
		GentleFade,
		RotationArrow,
		PinchOutArrow,
		PinchInArrow,
		DoubleArrowHorizontal,
		ArrowToLeftTop,
		FingerToBottom,
		FingerToRight,
		FingerToTop,
		FingerToLeft,
		FingerTimebonusHorizontal,
		FingerTimebonusVertical,
		FingerTo2Lightnings_Horizontal,
		FingerTo2Lightnings_Vertical,
	}
} // namespace Match.Tutorial
