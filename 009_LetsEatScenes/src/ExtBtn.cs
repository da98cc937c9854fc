/*
 * Binds the button view to Frame. The asset loads once into FrameCache, and each parameterless
 * instance clones that cached frame.
 */
using Lime;

namespace LetsEat.Scenes
{
	public class ExtBtn : ExtBtn<Frame>
	{
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);
		public const string AssetPath = "Shell/UI/ExtBtn.tan";
		public ExtBtn() : base((Node)FrameCache.Clone()) { }
		public ExtBtn(Node node) : base(node) { }

		public new ExtBtn Clone() => new ExtBtn((Node)It.Clone());
	}
}
