/*
 * Binds the font editor view to Frame. The asset loads once into FrameCache, and each
 * parameterless instance wraps its own clone of it.
 */
using Lime;

namespace LetsEat.Scenes
{
	public class FontEditor : FontEditor<Frame>
	{
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);
		public const string AssetPath = "Shell/FontEditor.tan";
		public FontEditor() : base((Node)FrameCache.Clone()) { }
		public FontEditor(Node node) : base(node) { }

		public new FontEditor Clone() => new FontEditor((Node)It.Clone());
	}
}
