/*
 * Gives typed access to a city map screen. The non-generic CityMapScreen loads the scene asset
 * once into a static FrameCache and builds each instance from a clone of it. The generic
 * CityMapScreen<T> does the child lookups, wrapping the input locker, gold container, highlight,
 * goals dialog, cooking fever panel and flying coins template. The goals dialog and the coins
 * template repeat the same pattern one level down. RunAnimation methods start a named animation
 * and return the node for chaining, and Clone copies a tree and wraps the copy again.
 */
using Lime;

namespace LetsEat.Scenes {
    /// <summary>
    /// Fixes T to Frame, so the common case needs no type argument and It returns Frame.
    /// </summary>
    public class CityMapScreen : CityMapScreen<Frame> {
        public const string AssetPath = "Shell/CityMapScreen.tan";
        /// <summary>
        /// Static readonly initialisation loads the asset once, the first time the class is used.
        /// If loading fails or the root is not a Frame, the type initializer throws, and the class
        /// stays unusable for the rest of the run.
        /// </summary>
        public static readonly Frame FrameCache = (Frame) Node.CreateFromAssetBundle(AssetPath);

        /// <summary>
        /// Clones the cached frame so each screen owns a separate tree. This calls the generic
        /// constructor that takes a node, not the generic parameterless one.
        /// </summary>
        public CityMapScreen() : base((Node)FrameCache.Clone()) { }

        public CityMapScreen(Node node) : base(node) { }

        /// <summary>
        /// new hides the generic Clone, so the copy comes back as CityMapScreen rather than
        /// CityMapScreen&lt;Frame&gt;. Calling Clone through a CityMapScreen&lt;Frame&gt; reference
        /// still runs the base method and returns the generic type.
        /// </summary>
        public new CityMapScreen Clone() => new CityMapScreen((Node)It.Clone());
    }

    public class CityMapScreen<T> : ParsedNode where T : Node {
        public readonly InputLocker _InputLocker;
        public readonly GenericGoldContainer _GenericGoldContainer;
        public readonly Highlight _Highlight;
        public readonly GoalsDialog _GoalsDialog;
        public readonly CookingFever _CookingFever;
        public readonly FlyingCoinsTemplate _FlyingCoinsTemplate;

        /// <summary>
        /// The conversion to the type parameter has to go through object. It throws
        /// InvalidCastException on each read if the root is not a T.
        /// </summary>
        public T It => (T)(object)Node;

        /// <summary>
        /// Always clones the Frame template, whatever T is. For example, with T = Button the
        /// constructor succeeds, but every read of It throws, because a Frame is not a Button.
        /// </summary>
        public CityMapScreen() : this((Node)CityMapScreen.FrameCache.Clone()) { }

        /// <summary>
        /// Children are found once and stored in readonly fields. The input locker uses an @ id and
        /// the other five use &gt; ids, passed as written. None of these lookups depends on
        /// another, so their order does not matter.
        /// </summary>
        public CityMapScreen(Node node) {
            Node = node;
            _InputLocker = new InputLocker(Node.Find<Node>("@InputLocker"));
            _GenericGoldContainer = new GenericGoldContainer(Node.Find<Node>(">GenericGoldContainer"));
            _Highlight = new Highlight(Node.Find<Node>(">Highlight"));
            _GoalsDialog = new GoalsDialog(Node.Find<Node>(">GoalsDialog"));
            _CookingFever = new CookingFever(Node.Find<Node>(">CookingFever"));
            _FlyingCoinsTemplate = new FlyingCoinsTemplate(Node.Find<Node>(">FlyingCoinsTemplate"));
        }

        /// <summary>
        /// Copies the tree and runs every lookup again on the copy, so all child wrappers of the
        /// result point into the new tree.
        /// </summary>
        public CityMapScreen<T> Clone() => new CityMapScreen<T>((Node)It.Clone());

        /// <summary>
        /// Each of the seven screen animation methods passes its name to RunAnimation on the root
        /// and returns the root as T; they differ only in the name.
        /// </summary>
        public T RunAnimationNormal() {
            Node.RunAnimation("Normal");
            return (T)(object)Node;
        }

        public T RunAnimationBlur() {
            Node.RunAnimation("Blur");
            return (T)(object)Node;
        }

        public T RunAnimationUnBlur() {
            Node.RunAnimation("UnBlur");
            return (T)(object)Node;
        }

        public T RunAnimationCutscene() {
            Node.RunAnimation("Cutscene");
            return (T)(object)Node;
        }

        public T RunAnimationCutsceneEnd() {
            Node.RunAnimation("CutsceneEnd");
            return (T)(object)Node;
        }

        public T RunAnimationFadeOut() {
            Node.RunAnimation("FadeOut");
            return (T)(object)Node;
        }

        public T RunAnimationFadeInCutscene() {
            Node.RunAnimation("FadeInCutscene");
            return (T)(object)Node;
        }

        /// <summary>
        /// This wrapper finds no children, so its Clone is just a node copy plus a new wrapper.
        /// </summary>
        public class GenericGoldContainer : ParsedNode {
            public Frame It => (Frame)(object)Node;

            public GenericGoldContainer(Node node) {
                Node = node;
            }

            public GenericGoldContainer Clone() => new GenericGoldContainer((Node)It.Clone());
        }

        public class Highlight : ParsedNode {
            public Frame It => (Frame)(object)Node;

            public Highlight(Node node) {
                Node = node;
            }

            public Highlight Clone() => new Highlight((Node)It.Clone());
        }

        /// <summary>
        /// The list and the exit button are searched for from the dialog's own root, below the
        /// screen root.
        /// </summary>
        public class GoalsDialog : ParsedNode {
            public readonly GoalsList _GoalsList;
            public readonly ButtonExit _ButtonExit;

            public Frame It => (Frame)(object)Node;

            public GoalsDialog(Node node) {
                Node = node;
                _GoalsList = new GoalsList(Node.Find<Node>("@GoalsList"));
                _ButtonExit = new ButtonExit(Node.Find<Node>("@ButtonExit"));
            }

            public GoalsDialog Clone() => new GoalsDialog((Node)It.Clone());

            /// <summary>
            /// Show and Hide sit beside Shown and Hidden. The wrapper only starts whichever name is
            /// called and enforces no order among the four.
            /// </summary>
            public Frame RunAnimationShow() {
                Node.RunAnimation("Show");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationShown() {
                Node.RunAnimation("Shown");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationHide() {
                Node.RunAnimation("Hide");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationHidden() {
                Node.RunAnimation("Hidden");
                return (Frame)(object)Node;
            }

            public class GoalsList : ParsedNode {
                public Frame It => (Frame)(object)Node;

                public GoalsList(Node node) {
                    Node = node;
                }

                public GoalsList Clone() => new GoalsList((Node)It.Clone());
            }

            /// <summary>
            /// The exit button's five animations are started by name only; nothing here ties them
            /// to input, so callers decide when each one runs.
            /// </summary>
            public class ButtonExit : ParsedNode {
                public Button It => (Button)(object)Node;

                public ButtonExit(Node node) {
                    Node = node;
                }

                public ButtonExit Clone() => new ButtonExit((Node)It.Clone());

                public Button RunAnimationNormal() {
                    Node.RunAnimation("Normal");
                    return (Button)(object)Node;
                }

                public Button RunAnimationFocus() {
                    Node.RunAnimation("Focus");
                    return (Button)(object)Node;
                }

                public Button RunAnimationPress() {
                    Node.RunAnimation("Press");
                    return (Button)(object)Node;
                }

                public Button RunAnimationRelease() {
                    Node.RunAnimation("Release");
                    return (Button)(object)Node;
                }

                public Button RunAnimationDisable() {
                    Node.RunAnimation("Disable");
                    return (Button)(object)Node;
                }
            }
        }

        /// <summary>
        /// Has the same four animation names as GoalsDialog but no child lookups.
        /// </summary>
        public class CookingFever : ParsedNode {
            public Frame It => (Frame)(object)Node;

            public CookingFever(Node node) {
                Node = node;
            }

            public CookingFever Clone() => new CookingFever((Node)It.Clone());

            public Frame RunAnimationShow() {
                Node.RunAnimation("Show");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationShown() {
                Node.RunAnimation("Shown");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationHide() {
                Node.RunAnimation("Hide");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationHidden() {
                Node.RunAnimation("Hidden");
                return (Frame)(object)Node;
            }
        }

        /// <summary>
        /// Finds a spline and five numbered frames under its own root. Its nested Spline and Res1
        /// to Res5 are separate classes from the same-named ones in CharacterDialogue.Bubble, even
        /// though their bodies match.
        /// </summary>
        public class FlyingCoinsTemplate : ParsedNode {
            public readonly Spline _Spline;
            public readonly Res1 _Res1;
            public readonly Res2 _Res2;
            public readonly Res3 _Res3;
            public readonly Res4 _Res4;
            public readonly Res5 _Res5;

            public Frame It => (Frame)(object)Node;

            public FlyingCoinsTemplate(Node node) {
                Node = node;
                _Spline = new Spline(Node.Find<Node>("@Spline"));
                _Res1 = new Res1(Node.Find<Node>("@Res1"));
                _Res2 = new Res2(Node.Find<Node>("@Res2"));
                _Res3 = new Res3(Node.Find<Node>("@Res3"));
                _Res4 = new Res4(Node.Find<Node>("@Res4"));
                _Res5 = new Res5(Node.Find<Node>("@Res5"));
            }

            public FlyingCoinsTemplate Clone() => new FlyingCoinsTemplate((Node)It.Clone());

            /// <summary>
            /// Fly and AddResources run on the template root only; these methods do not start
            /// animations on the child wrappers.
            /// </summary>
            public Frame RunAnimationFly() {
                Node.RunAnimation("Fly");
                return (Frame)(object)Node;
            }

            public Frame RunAnimationAddResources() {
                Node.RunAnimation("AddResources");
                return (Frame)(object)Node;
            }

            /// <summary>
            /// The nested name Spline hides Lime.Spline here, so It names the Lime type in full.
            /// </summary>
            public class Spline : ParsedNode {
                public Lime.Spline It => (Lime.Spline)(object)Node;

                public Spline(Node node) {
                    Node = node;
                }

                public Spline Clone() => new Spline((Node)It.Clone());
            }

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
        }

        /// <summary>
        /// It exposes the locker node as a Button; a node of another type makes each read of It
        /// throw.
        /// </summary>
        public class InputLocker : ParsedNode {
            public Button It => (Button)(object)Node;

            public InputLocker(Node node) {
                Node = node;
            }

            public InputLocker Clone() => new InputLocker((Node)It.Clone());
        }
    }
}
