/*
 * Loads the odds scene once into a static frame and wraps clones of it, or a given node, in the
 * Frame-typed odds wrapper.
 */
using Lime;

namespace LetsEat.Scenes
{
	public class WoFOdds : WoFOdds<Frame>
	{
		public const string AssetPath = "Shell/WoFOdds.tan";
		public new static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);
		public WoFOdds() : base(FrameCache.Clone<Node>())
		{
		}
		public WoFOdds(Node node) : base(node)
		{
		}
		public new WoFOdds Clone()
		{
			return new WoFOdds(It.Clone<Node>());
		}
	}
}
