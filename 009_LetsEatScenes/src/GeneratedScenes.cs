/*
 * Wraps scene trees loaded from Lime .tan asset bundles in typed classes, so callers reach named
 * children and animations through fields and methods instead of path strings. Each wrapper keeps
 * the node it was given in Node. Its constructor finds known children by path and wraps each one
 * in its own nested type, building a tree of wrappers that mirrors the scene. The non-generic
 * classes hold a static FrameCache loaded from the bundle, and their parameterless constructors
 * clone it so each instance gets a separate tree. Clone copies the underlying node and rewraps the
 * copy, and each RunAnimation method starts one named animation and returns the node cast to its
 * exposed type.
 */
using Lime;
using LetsEat;
using LetsEat.Scenes;

namespace LetsEat.Scenes {

	/// <summary>
	/// T lets a subclass expose the root as a more specific node type through It. T is used only in
	/// casts (It, Clone and the RunAnimation returns), so a root that is not a T fails at those
	/// casts, not in the constructor.
	/// </summary>
	public class LevelRecap<T> : ParsedNode where T : Node
	{
		/// <summary>
		/// Child wrappers are resolved once in the constructor and are readonly, so they keep
		/// pointing at the children found then; wrappers for another tree come from constructing a
		/// new LevelRecap over it.
		/// </summary>
		public readonly RewardGroup _RewardGroup;
		public readonly CharacterGroup _CharacterGroup;
		public readonly Score _Score;
		public readonly Msg _Msg;
		public readonly Host02<Frame> _Host02;
		public readonly Coins _Coins;
		public readonly FlyingCoinsTemplate _FlyingCoinsTemplate;

		public T It => (T)Node;

		/// <summary>
		/// Clones the shared LevelRecap.FrameCache template instead of using it directly, so
		/// animations run on this instance act on the copy and not on the template that later
		/// instances clone.
		/// </summary>
		public LevelRecap() : this(LevelRecap.FrameCache.Clone<Node>()) { }
		/// <summary>
		/// Node must be set before the Find calls because they search from it. The same path
		/// strings are reused on clones, so a cloned tree yields wrappers over its own children.
		/// </summary>
		public LevelRecap(Node node) {
			Node = node;
			_RewardGroup = new RewardGroup(Node.Find<Node>("@RewardGroup"));
			_CharacterGroup = new CharacterGroup(Node.Find<Node>("@CharacterGroup"));
			_Score = new Score(Node.Find<Node>("@Score"));
			_Msg = new Msg(Node.Find<Node>("@Msg"));
			_Host02 = new Host02<Frame>(Node.Find<Node>(">Host02"));
			_Coins = new Coins(Node.Find<Node>(">Coins"));
			_FlyingCoinsTemplate = new FlyingCoinsTemplate(Node.Find<Node>(">FlyingCoinsTemplate"));
		}

		/// <summary>
		/// Casts through It to T and back to Node, then wraps the copied tree with the Node
		/// constructor, which runs every child lookup again on the copy; the result shares no child
		/// wrappers with this one.
		/// </summary>
		public LevelRecap<T> Clone() { return new LevelRecap<T>(((Node)It).Clone<Node>()); }

		/// <summary>
		/// Passes null as the second argument and returns the root as T, so the call can be chained
		/// with further work on the returned node.
		/// </summary>
		public T RunAnimationShow() {
			Node.RunAnimation("Show", null);
			return (T)Node;
		}

		public T RunAnimationShowResources() {
			Node.RunAnimation("ShowResources", null);
			return (T)Node;
		}

		public T RunAnimationResourcesFly() {
			Node.RunAnimation("ResourcesFly", null);
			return (T)Node;
		}

		public T RunAnimationSoHide() {
			Node.RunAnimation("SoHide", null);
			return (T)Node;
		}

		/// <summary>
		/// Wraps a Frame child holding a resource group, an amount group, a spline, five numbered
		/// resource frames and a text amount; the constructor wires all nine.
		/// </summary>
		public class Coins : ParsedNode
		{
			public readonly ResGroup _ResGroup;
			public readonly AmountGroup _AmountGroup;
			public readonly Spline _Spline;
			public readonly Res1 _Res1;
			public readonly Res2 _Res2;
			public readonly Res3 _Res3;
			public readonly Res4 _Res4;
			public readonly Res5 _Res5;
			public readonly Amount _Amount;

			public Frame It => (Frame)Node;

			public Coins(Node node) {
				Node = node;
				_ResGroup = new ResGroup(Node.Find<Node>("@ResGroup"));
				_AmountGroup = new AmountGroup(Node.Find<Node>("@AmountGroup"));
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Res1 = new Res1(Node.Find<Node>("@Res1"));
				_Res2 = new Res2(Node.Find<Node>("@Res2"));
				_Res3 = new Res3(Node.Find<Node>("@Res3"));
				_Res4 = new Res4(Node.Find<Node>("@Res4"));
				_Res5 = new Res5(Node.Find<Node>("@Res5"));
				_Amount = new Amount(Node.Find<Node>("@Amount"));
			}

			public Coins Clone() { return new Coins(((Node)It).Clone<Node>()); }

			public Frame RunAnimationOn() {
				Node.RunAnimation("On", null);
				return (Frame)Node;
			}

			/// <summary>
			/// Show, Fly and AddResources are passed as written, so they must match the animation
			/// names in the scene.
			/// </summary>
			public class ResGroup : ParsedNode
			{
				public Frame It => (Frame)Node;

				public ResGroup(Node node) {
					Node = node;
				}

				public ResGroup Clone() { return new ResGroup(((Node)It).Clone<Node>()); }

				public Frame RunAnimationShow() {
					Node.RunAnimation("Show", null);
					return (Frame)Node;
				}

				public Frame RunAnimationFly() {
					Node.RunAnimation("Fly", null);
					return (Frame)Node;
				}

				public Frame RunAnimationAddResources() {
					Node.RunAnimation("AddResources", null);
					return (Frame)Node;
				}
			}

			public class AmountGroup : ParsedNode
			{
				public Frame It => (Frame)Node;

				public AmountGroup(Node node) {
					Node = node;
				}

				public AmountGroup Clone() { return new AmountGroup(((Node)It).Clone<Node>()); }

				/// <summary>
				/// These animation names start with "@", unlike the Coins and ResGroup ones; the
				/// string is passed unchanged to RunAnimation.
				/// </summary>
				public Frame RunAnimationLandscape() {
					Node.RunAnimation("@Landscape", null);
					return (Frame)Node;
				}

				public Frame RunAnimationPortrait() {
					Node.RunAnimation("@Portrait", null);
					return (Frame)Node;
				}
			}

			public class Spline : ParsedNode
			{
				/// <summary>
				/// The nested class is itself named Spline, which hides Lime.Spline inside this
				/// scope, so the engine type must be written with its namespace for the cast.
				/// </summary>
				public Lime.Spline It => (Lime.Spline)Node;

				public Spline(Node node) {
					Node = node;
				}

				public Spline Clone() { return new Spline(((Node)It).Clone<Node>()); }
			}

			/// <summary>
			/// Res1 through Res5 have the same shape but are separate types, each only casting its
			/// node to Frame.
			/// </summary>
			public class Res1 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res1(Node node) {
					Node = node;
				}

				public Res1 Clone() { return new Res1(((Node)It).Clone<Node>()); }
			}

			public class Res2 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res2(Node node) {
					Node = node;
				}

				public Res2 Clone() { return new Res2(((Node)It).Clone<Node>()); }
			}

			public class Res3 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res3(Node node) {
					Node = node;
				}

				public Res3 Clone() { return new Res3(((Node)It).Clone<Node>()); }
			}

			public class Res4 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res4(Node node) {
					Node = node;
				}

				public Res4 Clone() { return new Res4(((Node)It).Clone<Node>()); }
			}

			public class Res5 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res5(Node node) {
					Node = node;
				}

				public Res5 Clone() { return new Res5(((Node)It).Clone<Node>()); }
			}

			public class Amount : ParsedNode
			{
				/// <summary>
				/// Cast to SimpleText so callers can reach the amount label's text members; a node
				/// of another type throws InvalidCastException here.
				/// </summary>
				public SimpleText It => (SimpleText)Node;

				public Amount(Node node) {
					Node = node;
				}

				public Amount Clone() { return new Amount(((Node)It).Clone<Node>()); }
			}
		}

		/// <summary>
		/// Looks up the Spline and Res1 to Res5 paths that Coins also uses, without the groups or
		/// Amount. It declares its own nested types for them, so its wrappers are not
		/// interchangeable with those in Coins.
		/// </summary>
		public class FlyingCoinsTemplate : ParsedNode
		{
			public readonly Spline _Spline;
			public readonly Res1 _Res1;
			public readonly Res2 _Res2;
			public readonly Res3 _Res3;
			public readonly Res4 _Res4;
			public readonly Res5 _Res5;

			public Frame It => (Frame)Node;

			public FlyingCoinsTemplate(Node node) {
				Node = node;
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Res1 = new Res1(Node.Find<Node>("@Res1"));
				_Res2 = new Res2(Node.Find<Node>("@Res2"));
				_Res3 = new Res3(Node.Find<Node>("@Res3"));
				_Res4 = new Res4(Node.Find<Node>("@Res4"));
				_Res5 = new Res5(Node.Find<Node>("@Res5"));
			}

			public FlyingCoinsTemplate Clone() { return new FlyingCoinsTemplate(((Node)It).Clone<Node>()); }

			/// <summary>
			/// Fly and AddResources exist on ResGroup as well; these calls start them only on this
			/// template's own node.
			/// </summary>
			public Frame RunAnimationFly() {
				Node.RunAnimation("Fly", null);
				return (Frame)Node;
			}

			public Frame RunAnimationAddResources() {
				Node.RunAnimation("AddResources", null);
				return (Frame)Node;
			}

			public class Spline : ParsedNode
			{
				public Lime.Spline It => (Lime.Spline)Node;

				public Spline(Node node) {
					Node = node;
				}

				public Spline Clone() { return new Spline(((Node)It).Clone<Node>()); }
			}

			public class Res1 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res1(Node node) {
					Node = node;
				}

				public Res1 Clone() { return new Res1(((Node)It).Clone<Node>()); }
			}

			public class Res2 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res2(Node node) {
					Node = node;
				}

				public Res2 Clone() { return new Res2(((Node)It).Clone<Node>()); }
			}

			public class Res3 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res3(Node node) {
					Node = node;
				}

				public Res3 Clone() { return new Res3(((Node)It).Clone<Node>()); }
			}

			public class Res4 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res4(Node node) {
					Node = node;
				}

				public Res4 Clone() { return new Res4(((Node)It).Clone<Node>()); }
			}

			public class Res5 : ParsedNode
			{
				public Frame It => (Frame)Node;

				public Res5(Node node) {
					Node = node;
				}

				public Res5 Clone() { return new Res5(((Node)It).Clone<Node>()); }
			}
		}

		public class RewardGroup : ParsedNode
		{
			public Frame It => (Frame)Node;

			public RewardGroup(Node node) {
				Node = node;
			}

			public RewardGroup Clone() { return new RewardGroup(((Node)It).Clone<Node>()); }

			public Frame RunAnimationDef() {
				Node.RunAnimation("Def", null);
				return (Frame)Node;
			}
		}

		public class CharacterGroup : ParsedNode
		{
			public Frame It => (Frame)Node;

			public CharacterGroup(Node node) {
				Node = node;
			}

			public CharacterGroup Clone() { return new CharacterGroup(((Node)It).Clone<Node>()); }
		}

		public class Score : ParsedNode
		{
			public Frame It => (Frame)Node;

			public Score(Node node) {
				Node = node;
			}

			public Score Clone() { return new Score(((Node)It).Clone<Node>()); }

			/// <summary>
			/// The four animations come in two pairs, Res0/Res0Only and Res1/Res1Only; each method
			/// starts just the one it names.
			/// </summary>
			public Frame RunAnimationRes0() {
				Node.RunAnimation("Res0", null);
				return (Frame)Node;
			}

			public Frame RunAnimationRes0Only() {
				Node.RunAnimation("Res0Only", null);
				return (Frame)Node;
			}

			public Frame RunAnimationRes1Only() {
				Node.RunAnimation("Res1Only", null);
				return (Frame)Node;
			}

			public Frame RunAnimationRes1() {
				Node.RunAnimation("Res1", null);
				return (Frame)Node;
			}
		}

		public class Msg : ParsedNode
		{
			/// <summary>
			/// Cast to RichText, while Amount uses SimpleText, so the two text wrappers expose
			/// different engine types through It.
			/// </summary>
			public RichText It => (RichText)Node;

			public Msg(Node node) {
				Node = node;
			}

			public Msg Clone() { return new Msg(((Node)It).Clone<Node>()); }
		}
	}

	/// <summary>
	/// Fixes T to Frame and owns the static template that both this class and Passport&lt;T&gt;
	/// clone in their parameterless constructors.
	/// </summary>
	public class Passport : Passport<Frame>
	{
		/// <summary>
		/// Set by the static field initializer before the field is first read and held for the life
		/// of the type; the constructors clone it rather than use it directly.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle("Shell/Passport.tan", null, null);

		/// <summary>
		/// Repeats the path used by the FrameCache initializer, which has its own literal, so
		/// changing one does not change the other.
		/// </summary>
		public const string AssetPath = "Shell/Passport.tan";

		public Passport() : base(FrameCache.Clone<Node>()) { }
		public Passport(Node node) : base(node) { }

		/// <summary>
		/// The new modifier hides the base Clone, so through a Passport reference the copy comes
		/// back as Passport. Through a Passport&lt;Frame&gt; reference the base version runs and
		/// returns the base type.
		/// </summary>
		new public Passport Clone() { return new Passport(((Node)It).Clone<Node>()); }
	}

	public class Passport<T> : ParsedNode where T : Node
	{
		public readonly Slots _Slots;

		public T It => (T)Node;

		/// <summary>
		/// Reading Passport.FrameCache here loads that template even when only the generic type is
		/// constructed.
		/// </summary>
		public Passport() : this(Passport.FrameCache.Clone<Node>()) { }
		public Passport(Node node) {
			Node = node;
			_Slots = new Slots(Node.Find<Node>("@Slots"));
		}

		public Passport<T> Clone() { return new Passport<T>(((Node)It).Clone<Node>()); }

		/// <summary>
		/// Ten layout animations, all named with a leading "@"; each starts one animation on the
		/// root and returns it as T.
		/// </summary>
		public T RunAnimationLandscape() {
			Node.RunAnimation("@Landscape", null);
			return (T)Node;
		}

		public T RunAnimationPortrait() {
			Node.RunAnimation("@Portrait", null);
			return (T)Node;
		}

		public T RunAnimationNarrowLandscape() {
			Node.RunAnimation("@NarrowLandscape", null);
			return (T)Node;
		}

		public T RunAnimationNarrowPortrait() {
			Node.RunAnimation("@NarrowPortrait", null);
			return (T)Node;
		}

		public T RunAnimationiPadLandscape() {
			Node.RunAnimation("@iPadLandscape", null);
			return (T)Node;
		}

		public T RunAnimationiPhoneXLandscape() {
			Node.RunAnimation("@iPhoneXLandscape", null);
			return (T)Node;
		}

		public T RunAnimationiPhoneXPortrait() {
			Node.RunAnimation("@iPhoneXPortrait", null);
			return (T)Node;
		}

		public T RunAnimationiPadPortrait() {
			Node.RunAnimation("@iPadPortrait", null);
			return (T)Node;
		}

		public T RunAnimationExtraWideLandscape() {
			Node.RunAnimation("@ExtraWideLandscape", null);
			return (T)Node;
		}

		public T RunAnimationExtraWidePortrait() {
			Node.RunAnimation("@ExtraWidePortrait", null);
			return (T)Node;
		}

		/// <summary>
		/// Slots is only found and wrapped; it exposes no animations or children of its own.
		/// </summary>
		public class Slots : ParsedNode
		{
			public Frame It => (Frame)Node;

			public Slots(Node node) {
				Node = node;
			}

			public Slots Clone() { return new Slots(((Node)It).Clone<Node>()); }
		}
	}

	/// <summary>
	/// Same arrangement as Passport: a Frame-typed subclass owning the template at
	/// Shell/PassportDialog_NEW.tan, which the generic class's parameterless constructor also
	/// clones.
	/// </summary>
	public class PassportDialog_NEW : PassportDialog_NEW<Frame>
	{
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle("Shell/PassportDialog_NEW.tan", null, null);

		public const string AssetPath = "Shell/PassportDialog_NEW.tan";

		public PassportDialog_NEW() : base(FrameCache.Clone<Node>()) { }
		public PassportDialog_NEW(Node node) : base(node) { }

		new public PassportDialog_NEW Clone() { return new PassportDialog_NEW(((Node)It).Clone<Node>()); }
	}

	public class PassportDialog_NEW<T> : ParsedNode where T : Node
	{
		public readonly Slots _Slots;

		public T It => (T)Node;

		public PassportDialog_NEW() : this(PassportDialog_NEW.FrameCache.Clone<Node>()) { }
		public PassportDialog_NEW(Node node) {
			Node = node;
			_Slots = new Slots(Node.Find<Node>("@Slots"));
		}

		public PassportDialog_NEW<T> Clone() { return new PassportDialog_NEW<T>(((Node)It).Clone<Node>()); }

		/// <summary>
		/// Show, Shown, Hide, ShowBGFirst, ShowPassport and ShowIntro are started by name; the
		/// wrapper adds no ordering between them, so sequencing is left to the caller.
		/// </summary>
		public T RunAnimationShow() {
			Node.RunAnimation("Show", null);
			return (T)Node;
		}

		public T RunAnimationShown() {
			Node.RunAnimation("Shown", null);
			return (T)Node;
		}

		public T RunAnimationHide() {
			Node.RunAnimation("Hide", null);
			return (T)Node;
		}

		public T RunAnimationShowBGFirst() {
			Node.RunAnimation("ShowBGFirst", null);
			return (T)Node;
		}

		public T RunAnimationShowPassport() {
			Node.RunAnimation("ShowPassport", null);
			return (T)Node;
		}

		public T RunAnimationShowIntro() {
			Node.RunAnimation("ShowIntro", null);
			return (T)Node;
		}

		public class Slots : ParsedNode
		{
			public Frame It => (Frame)Node;

			public Slots(Node node) {
				Node = node;
			}

			public Slots Clone() { return new Slots(((Node)It).Clone<Node>()); }
		}
	}

	/// <summary>
	/// Frame-typed subclass with its own template from Shell/ProgressCookingFever.tan. The
	/// parameterless constructor passes a clone of it to the base, and Clone is hidden with new to
	/// return this type.
	/// </summary>
	public class ProgressCookingFever : ProgressCookingFever<Frame>
	{
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle("Shell/ProgressCookingFever.tan", null, null);

		public const string AssetPath = "Shell/ProgressCookingFever.tan";

		public ProgressCookingFever() : base(FrameCache.Clone<Node>()) { }
		public ProgressCookingFever(Node node) : base(node) { }

		new public ProgressCookingFever Clone() { return new ProgressCookingFever(((Node)It).Clone<Node>()); }
	}
}
