/*
 * Loads the EndOfLimits asset once into a static Frame template and builds each instance from a
 * clone, fixing the generic base's type argument to Frame.
 */
using Lime;

namespace LetsEat.Scenes {
    public class EndOfLimits : EndOfLimits<Frame> {
        public const string AssetPath = "Shell/EndOfLimits.tan";
        public static readonly Frame FrameCache = (Frame) Node.CreateFromAssetBundle(AssetPath);

        public EndOfLimits() : base((Node)FrameCache.Clone()) { }

        public EndOfLimits(Node node) : base(node) { }

        public new EndOfLimits Clone() => new EndOfLimits((Node)It.Clone());
    }
}
