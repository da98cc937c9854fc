/*
 * Gives typed access to a character dialogue scene tree. The outer wrapper takes a root node,
 * finds its reward group, exit button and speech bubble, and wraps each one in its own nested
 * class; Bubble then does the same for its resource, text, gold and spline children. Each wrapper
 * keeps its node in Node and exposes it through It, cast to the concrete Lime type, so callers
 * need no casts of their own. The RunAnimation methods start a named animation on the wrapped node
 * and return that node so calls can be chained. Clone copies a node and wraps the copy, which
 * repeats every child lookup on the new tree.
 */
using Lime;

namespace LetsEat.Scenes {
    /// <summary>
    /// The type argument only changes what It and the root RunAnimation methods return; the child
    /// lookups work on any Node root.
    /// </summary>
    public class CharacterDialogue<T> : ParsedNode where T : Node {
        public readonly RewardGroup _RewardGroup;
        public readonly BtnExit _BtnExit;
        public readonly Bubble _Bubble;

        /// <summary>
        /// The compiler only accepts a cast to a type parameter when it goes through object. If the
        /// root is not a T, InvalidCastException is thrown on each read of It, not at construction.
        /// </summary>
        public T It => (T)(object)Node;

        /// <summary>
        /// The parameterless constructor clones the static FrameCache of the non-generic
        /// CharacterDialogue, so each instance works on its own copy rather than on the cached
        /// template.
        /// </summary>
        public CharacterDialogue() : this((Node)CharacterDialogue.FrameCache.Clone()) { }

        /// <summary>
        /// Children are found once here and kept in readonly fields, so nodes added, removed or
        /// renamed later are not picked up. The ids are passed as written, prefixes included; the
        /// Bubble lookup uses a different prefix from the other two.
        /// </summary>
        public CharacterDialogue(Node node) {
            Node = node;
            _RewardGroup = new RewardGroup(Node.Find<Node>("@RewardGroup"));
            _BtnExit = new BtnExit(Node.Find<Node>("@BtnExit"));
            _Bubble = new Bubble(Node.Find<Node>(">Bubble"));
        }

        /// <summary>
        /// It.Clone copies the whole subtree, and the constructor then finds the children inside
        /// that copy. As a result, the clone's _Bubble and the other fields point into the new
        /// tree, not into the original.
        /// </summary>
        public CharacterDialogue<T> Clone() => new CharacterDialogue<T>((Node)It.Clone());

        /// <summary>
        /// Returns the root cast to T for chaining; this is the same cast as in It and fails in the
        /// same way.
        /// </summary>
        public T RunAnimationShow() {
            Node.RunAnimation("Show");
            return (T)(object)Node;
        }

        public T RunAnimationHide() {
            Node.RunAnimation("Hide");
            return (T)(object)Node;
        }

        /// <summary>
        /// Most of the bubble's children are read as Frame, while GoldAmount, RewardText, Text and
        /// Spline cast to SimpleText, RichText and Lime.Spline.
        /// </summary>
        public class Bubble : ParsedNode {
            public readonly ResGroup _ResGroup;
            public readonly TextGroup _TextGroup;
            public readonly GoldAmount _GoldAmount;
            public readonly Spline _Spline;
            public readonly Res1 _Res1;
            public readonly Res2 _Res2;
            public readonly Res3 _Res3;
            public readonly Res4 _Res4;
            public readonly Res5 _Res5;
            public readonly RewardText _RewardText;
            public readonly Text _Text;

            public Frame It => (Frame)(object)Node;

            /// <summary>
            /// All eleven children are searched for from the bubble root, not from the dialogue
            /// root.
            /// </summary>
            public Bubble(Node node) {
                Node = node;
                _ResGroup = new ResGroup(Node.Find<Node>("@ResGroup"));
                _TextGroup = new TextGroup(Node.Find<Node>("@TextGroup"));
                _GoldAmount = new GoldAmount(Node.Find<Node>("@GoldAmount"));
                _Spline = new Spline(Node.Find<Node>("@Spline"));
                _Res1 = new Res1(Node.Find<Node>("@Res1"));
                _Res2 = new Res2(Node.Find<Node>("@Res2"));
                _Res3 = new Res3(Node.Find<Node>("@Res3"));
                _Res4 = new Res4(Node.Find<Node>("@Res4"));
                _Res5 = new Res5(Node.Find<Node>("@Res5"));
                _RewardText = new RewardText(Node.Find<Node>("@RewardText"));
                _Text = new Text(Node.Find<Node>("@Text"));
            }

            /// <summary>
            /// Copies only the bubble subtree, then runs the eleven lookups again on the copy.
            /// </summary>
            public Bubble Clone() => new Bubble((Node)It.Clone());

            /// <summary>
            /// The ten layout animation ids keep their leading @ as written, unlike Show and Hide
            /// on the dialogue root; the methods differ only in the id string.
            /// </summary>
            public Frame RunAnimationLandscape() {
                Node.RunAnimation("@Landscape");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationiPhoneXLandscape() {
                Node.RunAnimation("@iPhoneXLandscape");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationExtraWideLandscape() {
                Node.RunAnimation("@ExtraWideLandscape");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationiPadLandscape() {
                Node.RunAnimation("@iPadLandscape");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationNarrowLandscape() {
                Node.RunAnimation("@NarrowLandscape");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationPortrait() {
                Node.RunAnimation("@Portrait");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationiPhoneXPortrait() {
                Node.RunAnimation("@iPhoneXPortrait");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationExtraWidePortrait() {
                Node.RunAnimation("@ExtraWidePortrait");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationiPadPortrait() {
                Node.RunAnimation("@iPadPortrait");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationNarrowPortrait() {
                Node.RunAnimation("@NarrowPortrait");
                return (Frame)(object)Node;
            }

            /// <summary>
            /// Leaf wrappers like this one find no children, so cloning one is a plain node copy
            /// plus a new wrapper.
            /// </summary>
            public class ResGroup : ParsedNode {
                public Frame It => (Frame)(object)Node;

                public ResGroup(Node node) {
                    Node = node;
                }

                public ResGroup Clone() => new ResGroup((Node)It.Clone());

                public Frame RunAnimationDef() {
                    Node.RunAnimation("Def");
                    return (Frame)(object)Node;
                }

                public Frame RunAnimationFly() {
                    Node.RunAnimation("Fly");
                    return (Frame)(object)Node;
                }

                public Frame RunAnimationAddResources() {
                    Node.RunAnimation("AddResources");
                    return (Frame)(object)Node;
                }
            }

            public class TextGroup : ParsedNode {
                public Frame It => (Frame)(object)Node;

                public TextGroup(Node node) {
                    Node = node;
                }

                public TextGroup Clone() => new TextGroup((Node)It.Clone());

                public Frame RunAnimationDef() {
                    Node.RunAnimation("Def");
                    return (Frame)(object)Node;
                }

                public Frame RunAnimationClaimReward() {
                    Node.RunAnimation("ClaimReward");
                    return (Frame)(object)Node;
                }
            }

            /// <summary>
            /// It exposes the node as SimpleText, so the amount text is reached through It; a node
            /// of any other type makes each read throw.
            /// </summary>
            public class GoldAmount : ParsedNode {
                public SimpleText It => (SimpleText)(object)Node;

                public GoldAmount(Node node) {
                    Node = node;
                }

                public GoldAmount Clone() => new GoldAmount((Node)It.Clone());
            }

            /// <summary>
            /// Inside Bubble, the nested name Spline hides Lime.Spline, so It spells out the Lime
            /// type in full.
            /// </summary>
            public class Spline : ParsedNode {
                public Lime.Spline It => (Lime.Spline)(object)Node;

                public Spline(Node node) {
                    Node = node;
                }

                public Spline Clone() => new Spline((Node)It.Clone());
            }

            /// <summary>
            /// Res1 to Res5 are five separate classes with identical bodies, each bound to one
            /// numbered Frame child in the Bubble constructor.
            /// </summary>
            public class Res1 : ParsedNode {
                public Frame It => (Frame)(object)Node;

                public Res1(Node node) {
                    Node = node;
                }

                public Res1 Clone() => new Res1((Node)It.Clone());
            }

            public class Res2 : ParsedNode {
                public Frame It => (Frame)(object)Node;

                public Res2(Node node) {
                    Node = node;
                }

                public Res2 Clone() => new Res2((Node)It.Clone());
            }

            public class Res3 : ParsedNode {
                public Frame It => (Frame)(object)Node;

                public Res3(Node node) {
                    Node = node;
                }

                public Res3 Clone() => new Res3((Node)It.Clone());
            }

            public class Res4 : ParsedNode {
                public Frame It => (Frame)(object)Node;

                public Res4(Node node) {
                    Node = node;
                }

                public Res4 Clone() => new Res4((Node)It.Clone());
            }

            public class Res5 : ParsedNode {
                public Frame It => (Frame)(object)Node;

                public Res5(Node node) {
                    Node = node;
                }

                public Res5 Clone() => new Res5((Node)It.Clone());
            }

            public class RewardText : ParsedNode {
                public RichText It => (RichText)(object)Node;

                public RewardText(Node node) {
                    Node = node;
                }

                public RewardText Clone() => new RewardText((Node)It.Clone());
            }

            public class Text : ParsedNode {
                public RichText It => (RichText)(object)Node;

                public Text(Node node) {
                    Node = node;
                }

                public Text Clone() => new Text((Node)It.Clone());
            }
        }

        /// <summary>
        /// RewardGroup and BtnExit are found from the dialogue root, beside Bubble rather than
        /// inside it.
        /// </summary>
        public class RewardGroup : ParsedNode {
            public Frame It => (Frame)(object)Node;

            public RewardGroup(Node node) {
                Node = node;
            }

            public RewardGroup Clone() => new RewardGroup((Node)It.Clone());

            public Frame RunAnimationShow() {
                Node.RunAnimation("Show");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationHide() {
                Node.RunAnimation("Hide");
                return (Frame)(object)Node;
            }
        }

        public class BtnExit : ParsedNode {
            /// <summary>
            /// It casts to Button, which gives callers the button's members directly.
            /// </summary>
            public Button It => (Button)(object)Node;

            public BtnExit(Node node) {
                Node = node;
            }

            public BtnExit Clone() => new BtnExit((Node)It.Clone());
        }
    }
}
