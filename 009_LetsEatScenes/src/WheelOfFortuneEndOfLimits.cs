/*
 * Loads the wheel-of-fortune end-of-limits frame once into a static field. Each parameterless
 * construction wraps a clone of that frame, and Clone wraps a clone of the current node.
 */
namespace LetsEat.Scenes
{
	public class WheelOfFortuneEndOfLimits : WheelOfFortuneEndOfLimits<Lime.Frame>
	{
		public const string AssetPath = "Shell/WheelOfFortuneEndOfLimits.tan";

		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/WheelOfFortuneEndOfLimits.tan");

		public WheelOfFortuneEndOfLimits() : base(((Lime.Node)FrameCache).Clone<Lime.Node>()) {}

		public WheelOfFortuneEndOfLimits(Lime.Node node) : base(node) {}

		public new WheelOfFortuneEndOfLimits Clone()
		{
			return new WheelOfFortuneEndOfLimits(((Lime.Node)It).Clone<Lime.Node>());
		}
	}
}
