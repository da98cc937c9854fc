/*
 * Game screen view bound to Frame. Its asset loads once into FrameCache, and the parameterless
 * constructor and Clone each wrap a cloned frame.
 */
using Lime;

namespace LetsEat.Scenes
{
	public class GameScreen : GameScreen<Frame>
	{
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);
		public const string AssetPath = "Shell/GameScreen.tan";
		public GameScreen() : base((Node)FrameCache.Clone()) { }
		public GameScreen(Node node) : base(node) { }

		public new GameScreen Clone() => new GameScreen((Node)It.Clone());
	}
}
