/*
 * Loads the starter-pack offer scene once into a static frame and wraps either a clone of it or a
 * supplied node in a Frame-typed wrapper.
 */
using Lime;

namespace LetsEat.Scenes
{
	public class StarterPackOffer : StarterPackOffer<Frame>
	{
		public const string AssetPath = "Shell/StarterPackOffer.tan";
		public new static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);
		public StarterPackOffer() : base(FrameCache.Clone<Node>())
		{
		}
		public StarterPackOffer(Node node) : base(node)
		{
		}
		public new StarterPackOffer Clone()
		{
			return new StarterPackOffer(It.Clone<Node>());
		}
	}
}
