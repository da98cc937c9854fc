/*
 * Gives typed access to a reward screen loaded once from its asset. The non-generic class caches
 * the loaded Frame and clones it for each instance. The generic class finds the JackPotReward
 * child, which in turn wraps its Reward1 child in a RewardTemplateWoF<Frame>. Show and Claim run
 * on the screen root, and Base and Open run on the jackpot node.
 */
using Lime;

namespace LetsEat.Scenes {
    public class ConnectFBReward : ConnectFBReward<Frame> {
        public const string AssetPath = "Shell/ConnectFBReward.tan";
        /// <summary>
        /// The asset is loaded on first use of the class; a failed load or a non-Frame root makes
        /// the type initializer throw.
        /// </summary>
        public static readonly Frame FrameCache = (Frame) Node.CreateFromAssetBundle(AssetPath);

        public ConnectFBReward() : base((Node)FrameCache.Clone()) { }

        public ConnectFBReward(Node node) : base(node) { }

        public new ConnectFBReward Clone() => new ConnectFBReward((Node)It.Clone());
    }

    public class ConnectFBReward<T> : ParsedNode where T : Node {
        public readonly JackPotReward _JackPotReward;

        public T It => (T)(object)Node;

        public ConnectFBReward() : this((Node)ConnectFBReward.FrameCache.Clone()) { }

        public ConnectFBReward(Node node) {
            Node = node;
            _JackPotReward = new JackPotReward(Node.Find<Node>(">JackPotReward"));
        }

        public ConnectFBReward<T> Clone() => new ConnectFBReward<T>((Node)It.Clone());

        public T RunAnimationShow() {
            Node.RunAnimation("Show");
            return (T)(object)Node;
        }

        public T RunAnimationClaim() {
            Node.RunAnimation("Claim");
            return (T)(object)Node;
        }

        public class JackPotReward : ParsedNode {
            public readonly RewardTemplateWoF<Frame> _Reward1;

            public Frame It => (Frame)(object)Node;

            public JackPotReward(Node node) {
                Node = node;
                // Reward1 is searched for from the jackpot node, not from the screen root.
                _Reward1 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward1"));
            }

            public JackPotReward Clone() => new JackPotReward((Node)It.Clone());

            public Frame RunAnimationBase() {
                Node.RunAnimation("Base");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationOpen() {
                Node.RunAnimation("Open");
                return (Frame)(object)Node;
            }
        }
    }
}
