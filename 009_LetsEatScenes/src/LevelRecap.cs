using Lime;
using Yuzu;


namespace LetsEat.Scenes
{
	public class LevelRecap : LevelRecap<Frame>
	{
		/// <summary>
		/// Cached once per process. Each LevelRecap instance works on its own clone.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle(AssetPath);
		public const string AssetPath = "Shell/LevelRecap.tan";
		
		public LevelRecap() : base(FrameCache.Clone<Node>()) { }
		public LevelRecap(Node node) : base(node) { }
		public new LevelRecap Clone() { return new LevelRecap(It.Clone<Node>()); }
	}
	
	public class LevelRecap<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;
		/// <summary>
		/// Clones the cached LevelRecap frame and then runs the node constructor.
		/// </summary>
		public LevelRecap() : this(LevelRecap.FrameCache.Clone<Node>()) { }
		
		/// <summary>
		/// Binds no child parts and exposes no animations, so the root node is all this wrapper
		/// provides.
		/// </summary>
		public LevelRecap(Node node)  {
			Node = node;
		
		}
		
		public LevelRecap<T> Clone() { return new LevelRecap<T>(It.Clone<Node>()); }
	}
}
