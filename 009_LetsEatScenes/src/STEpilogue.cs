/*
 * Wraps the scene at Game/Events/SandwichTower/STEpilogue.tan: it is loaded once into FrameCache,
 * and each parameterless instance passes a clone to the STEpilogue<Frame> base.
 */
#pragma warning disable
using Lime;

namespace LetsEat.Scenes
{
	public class STEpilogue : STEpilogue<Frame>
	{
		public const string AssetPath = @"Game/Events/SandwichTower/STEpilogue.tan";
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public STEpilogue() : base(FrameCache.Clone<Node>()) { }
		public STEpilogue(Node node) : base(node) { }

		public new STEpilogue Clone() => new STEpilogue(It.Clone<Node>());
	}
} // LetsEat.Scenes
