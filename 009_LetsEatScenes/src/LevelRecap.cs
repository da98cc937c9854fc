/*
 * Loads the LevelRecap scene once into a shared static frame and passes each new instance its own
 * clone through the base node constructor.
 */
using Lime;
using Yuzu;


namespace LetsEat.Scenes
{
	public class LevelRecap : LevelRecap<Frame>
	{
		public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle(AssetPath);
		public const string AssetPath = "Shell/LevelRecap.tan";
		
		public LevelRecap() : base(FrameCache.Clone<Node>()) { }
		public LevelRecap(Node node) : base(node) { }
		public new LevelRecap Clone() { return new LevelRecap(It.Clone<Node>()); }
	}

}
