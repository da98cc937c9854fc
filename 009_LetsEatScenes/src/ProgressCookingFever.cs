/*
 * Wraps a scene subtree in typed handles so game code can reach named child nodes and start their
 * named animations without repeating lookups by string. The root wrapper is built around one node.
 * It resolves each child handle once, in its constructor, by path. The handles store those child
 * nodes in readonly fields. Each nested wrapper keeps its node in the inherited Node property and
 * exposes it through a typed It getter. The RunAnimation methods start one animation on their own
 * node and return that node, so calls can be chained. Clone copies the node tree and builds a
 * fresh wrapper over the copy.
 */
namespace LetsEat.Scenes
{
	using Lime;
	using Yuzu;

	/// <summary>
	/// T is the type the root node is expected to have; it only affects the casts in It and the
	/// RunAnimation return values, not the lookups.
	/// </summary>
	public class ProgressCookingFever<T> : ParsedNode where T : Node
	{
		public readonly ResBarGroup _ResBarGroup;
		public readonly Word _Word;
		public readonly Box _Box;
		public readonly WordContainer _WordContainer;
		public readonly Reward _Reward;
		public readonly ResBar<Frame> _ResBar;
		public readonly LetterTemplate _LetterTemplate;

		/// <summary>
		/// The cast runs on every access and throws InvalidCastException if the wrapped node is not
		/// a T, so a wrong T shows up on first use rather than at construction.
		/// </summary>
		public T It { get { return (T)Node; } }

		/// <summary>
		/// Each parameterless instance clones the shared cached frame held by the non-generic
		/// ProgressCookingFever, so instances never share nodes with the cache or with each other.
		/// </summary>
		public ProgressCookingFever() : this((Node)ProgressCookingFever.FrameCache.Clone()) { }

		/// <summary>
		/// Every path below must resolve inside the given node, since a failed Find stops
		/// construction. Paths are passed to Find verbatim, with their '@' or '&gt;' prefix.
		/// </summary>
		public ProgressCookingFever(Node node)
		{
			Node = node;
			_ResBarGroup = new ResBarGroup(Node.Find<Node>("@ResBarGroup"));
			_Word = new Word(Node.Find<Node>("@Word"));
			_Box = new Box(Node.Find<Node>("@Box"));
			_WordContainer = new WordContainer(Node.Find<Node>("@WordContainer"));
			// Reward, ResBar and LetterTemplate resolve further children in their own
			// constructors, so a missing grandchild also fails here.
			_Reward = new Reward(Node.Find<Node>(">Reward"));
			// The embedded bar reuses the ResBar wrapper, so it gets that type's
			// FlyingCoinsTemplate binding and its CoinsAndLives/OnlyCoins animations.
			_ResBar = new ResBar<Frame>(Node.Find<Node>(">ResBar"));
			_LetterTemplate = new LetterTemplate(Node.Find<Node>(">LetterTemplate"));
		}

		/// <summary>
		/// Wrapping the copied tree makes the new instance's fields point at the copy's children,
		/// not the original's, so animating the clone leaves the source untouched.
		/// </summary>
		public ProgressCookingFever<T> Clone()
		{
			return new ProgressCookingFever<T>(((Node)It).Clone<Node>());
		}

		/// <summary>
		/// Returning the node as T lets a caller chain further node calls right after starting the
		/// animation.
		/// </summary>
		public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)Node;
		}

		public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)Node;
		}

		public class ResBarGroup : ParsedNode
		{
			public Frame It { get { return (Frame)Node; } }

			public ResBarGroup(Node node)
			{
				Node = node;
			}

			public ResBarGroup Clone()
			{
				return new ResBarGroup(((Node)It).Clone<Node>());
			}

			public Frame RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (Frame)Node;
			}

			public Frame RunAnimationHide()
			{
				Node.RunAnimation("Hide");
				return (Frame)Node;
			}
		}

		public class Word : ParsedNode
		{
			public Frame It { get { return (Frame)Node; } }

			public Word(Node node)
			{
				Node = node;
			}

			public Word Clone()
			{
				return new Word(((Node)It).Clone<Node>());
			}

			public Frame RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (Frame)Node;
			}

			public Frame RunAnimationHide()
			{
				Node.RunAnimation("Hide");
				return (Frame)Node;
			}
		}

		public class Box : ParsedNode
		{
			public Frame It { get { return (Frame)Node; } }

			public Box(Node node)
			{
				Node = node;
			}

			public Box Clone()
			{
				return new Box(((Node)It).Clone<Node>());
			}

			public Frame RunAnimationDef()
			{
				Node.RunAnimation("Def");
				return (Frame)Node;
			}

			public Frame RunAnimationEventComplete()
			{
				Node.RunAnimation("EventComplete");
				return (Frame)Node;
			}
		}

		public class WordContainer : ParsedNode
		{
			public Frame It { get { return (Frame)Node; } }

			public WordContainer(Node node)
			{
				Node = node;
			}

			public WordContainer Clone()
			{
				return new WordContainer(((Node)It).Clone<Node>());
			}
		}

		/// <summary>
		/// Groups a path node, five resource frames and an amount label, resolved in that order in
		/// the constructor. Fly and AddResources animate only this frame, not its children's own
		/// timelines.
		/// </summary>
		public class Reward : ParsedNode
		{
			public readonly Spline _Spline;
			public readonly Res1 _Res1;
			public readonly Res2 _Res2;
			public readonly Res3 _Res3;
			public readonly Res4 _Res4;
			public readonly Res5 _Res5;
			public readonly Amount _Amount;

			public Frame It { get { return (Frame)Node; } }

			public Reward(Node node)
			{
				Node = node;
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Res1 = new Res1(Node.Find<Node>("@Res1"));
				_Res2 = new Res2(Node.Find<Node>("@Res2"));
				_Res3 = new Res3(Node.Find<Node>("@Res3"));
				_Res4 = new Res4(Node.Find<Node>("@Res4"));
				_Res5 = new Res5(Node.Find<Node>("@Res5"));
				_Amount = new Amount(Node.Find<Node>("@Amount"));
			}

			public Reward Clone()
			{
				return new Reward(((Node)It).Clone<Node>());
			}

			public Frame RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (Frame)Node;
			}

			public Frame RunAnimationFly()
			{
				Node.RunAnimation("Fly");
				return (Frame)Node;
			}

			public Frame RunAnimationAddResources()
			{
				Node.RunAnimation("AddResources");
				return (Frame)Node;
			}

			/// <summary>
			/// Inside this class the bare name Spline refers to the nested class itself, which is
			/// why the engine type has to be written as Lime.Spline.
			/// </summary>
			public class Spline : ParsedNode
			{
				public Lime.Spline It { get { return (Lime.Spline)Node; } }

				public Spline(Node node)
				{
					Node = node;
				}

				public Spline Clone()
				{
					return new Spline(((Node)It).Clone<Node>());
				}
			}

			public class Res1 : ParsedNode
			{
				public Frame It { get { return (Frame)Node; } }

				public Res1(Node node)
				{
					Node = node;
				}

				public Res1 Clone()
				{
					return new Res1(((Node)It).Clone<Node>());
				}
			}

			public class Res2 : ParsedNode
			{
				public Frame It { get { return (Frame)Node; } }

				public Res2(Node node)
				{
					Node = node;
				}

				public Res2 Clone()
				{
					return new Res2(((Node)It).Clone<Node>());
				}
			}

			public class Res3 : ParsedNode
			{
				public Frame It { get { return (Frame)Node; } }

				public Res3(Node node)
				{
					Node = node;
				}

				public Res3 Clone()
				{
					return new Res3(((Node)It).Clone<Node>());
				}
			}

			public class Res4 : ParsedNode
			{
				public Frame It { get { return (Frame)Node; } }

				public Res4(Node node)
				{
					Node = node;
				}

				public Res4 Clone()
				{
					return new Res4(((Node)It).Clone<Node>());
				}
			}

			public class Res5 : ParsedNode
			{
				public Frame It { get { return (Frame)Node; } }

				public Res5(Node node)
				{
					Node = node;
				}

				public Res5 Clone()
				{
					return new Res5(((Node)It).Clone<Node>());
				}
			}

			/// <summary>
			/// Wraps the text node that holds the reward amount; callers set its text through It.
			/// </summary>
			public class Amount : ParsedNode
			{
				public SimpleText It { get { return (SimpleText)Node; } }

				public Amount(Node node)
				{
					Node = node;
				}

				public Amount Clone()
				{
					return new Amount(((Node)It).Clone<Node>());
				}
			}
		}

		/// <summary>
		/// Holds a text group and a text label. Its four animation names match TextGroup's, but
		/// each wrapper starts the animation only on its own node, so a caller wanting both must
		/// call both.
		/// </summary>
		public class LetterTemplate : ParsedNode
		{
			public readonly TextGroup _TextGroup;
			public readonly Text _Text;

			public Frame It { get { return (Frame)Node; } }

			public LetterTemplate(Node node)
			{
				Node = node;
				_TextGroup = new TextGroup(Node.Find<Node>("@TextGroup"));
				_Text = new Text(Node.Find<Node>("@Text"));
			}

			public LetterTemplate Clone()
			{
				return new LetterTemplate(((Node)It).Clone<Node>());
			}

			public Frame RunAnimationLocked()
			{
				Node.RunAnimation("Locked");
				return (Frame)Node;
			}

			public Frame RunAnimationUnlock()
			{
				Node.RunAnimation("Unlock");
				return (Frame)Node;
			}

			public Frame RunAnimationUnlocked()
			{
				Node.RunAnimation("Unlocked");
				return (Frame)Node;
			}

			public Frame RunAnimationUnlockWholeWord()
			{
				Node.RunAnimation("UnlockWholeWord");
				return (Frame)Node;
			}

			public class TextGroup : ParsedNode
			{
				public Frame It { get { return (Frame)Node; } }

				public TextGroup(Node node)
				{
					Node = node;
				}

				public TextGroup Clone()
				{
					return new TextGroup(((Node)It).Clone<Node>());
				}

				public Frame RunAnimationLocked()
				{
					Node.RunAnimation("Locked");
					return (Frame)Node;
				}

				public Frame RunAnimationUnlock()
				{
					Node.RunAnimation("Unlock");
					return (Frame)Node;
				}

				public Frame RunAnimationUnlocked()
				{
					Node.RunAnimation("Unlocked");
					return (Frame)Node;
				}

				public Frame RunAnimationUnlockWholeWord()
				{
					Node.RunAnimation("UnlockWholeWord");
					return (Frame)Node;
				}
			}

			/// <summary>
			/// Wraps the letter's text node as SimpleText; the cast fails on access if the node has
			/// another type.
			/// </summary>
			public class Text : ParsedNode
			{
				public SimpleText It { get { return (SimpleText)Node; } }

				public Text(Node node)
				{
					Node = node;
				}

				public Text Clone()
				{
					return new Text(((Node)It).Clone<Node>());
				}
			}
		}
	}
}
