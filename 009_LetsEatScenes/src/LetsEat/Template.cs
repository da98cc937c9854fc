/*
 * Wraps scene assets loaded from .tan files in typed classes that give named access to their child
 * nodes and animations. Each scene has a non-generic class that holds its asset path and a static
 * frame loaded once. It also has a generic base that takes any node, resolves named children into
 * nested wrapper objects in its constructor, and exposes one method per animation. New instances
 * clone the cached frame, so callers get independent node trees while the cache itself is left
 * untouched. Clone methods copy the wrapped node and rebuild the wrapper around the copy, so the
 * child wrappers point into the new tree.
 */
using Lime;

namespace LetsEat
{
	/// <summary>
	/// Common base for the wrappers. It holds the wrapped Lime node, which subclasses assign in
	/// their constructors through the protected setter.
	/// </summary>
	public class ParsedNode
	{
		public Node Node { get; protected set; }
		/// <summary>
		/// Recomputed from Node on each read, so it follows whatever node is currently wrapped.
		/// </summary>
		public Widget Widget => Node.AsWidget;
	}
}

namespace LetsEat.Scenes
{
	/// <summary>
	/// Fixes the root type to Frame. It owns the asset path and the cached prototype used both here
	/// and by the generic default constructor.
	/// </summary>
	public class BalanceCoins : BalanceCoins<Frame>
	{
		public const string AssetPath = "Shell/UI/BalanceCoins.tan";
		/// <summary>
		/// Loaded once when the type is first initialized. The cast requires the asset's root to be
		/// a Frame; otherwise type initialization throws, and every later use of this class fails
		/// as well.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		/// <summary>
		/// Clones the cached prototype so each instance gets its own tree. Using FrameCache
		/// directly would make every instance share, and animate, the same nodes.
		/// </summary>
		public BalanceCoins() : base(FrameCache.Clone<Node>()) { }
		public BalanceCoins(Node node) : base(node) { }

		/// <summary>
		/// Hides the base Clone so that callers holding the concrete type get a BalanceCoins back
		/// rather than a BalanceCoins&lt;Frame&gt;.
		/// </summary>
		public new BalanceCoins Clone() => new BalanceCoins(It.Clone<Node>());
	}

	/// <summary>
	/// T only affects the types that It and the animation methods return. It is never checked
	/// against the node, so a mismatch surfaces as an InvalidCastException on the first cast.
	/// </summary>
	public class BalanceCoins<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;
		public readonly FlyingCoinsTemplate _FlyingCoinsTemplate;

		/// <summary>
		/// Borrows the concrete class's prototype, so this constructor loads BalanceCoins.tan
		/// whatever T is.
		/// </summary>
		public BalanceCoins() : this(BalanceCoins.FrameCache.Clone<Node>()) { }
		public BalanceCoins(Node node)
		{
			Node = node;
			// The child is resolved once, here, and the wrapper keeps that node afterwards. If the
			// lookup fails, construction fails too, because FlyingCoinsTemplate immediately
			// searches inside the node it was given.
			_FlyingCoinsTemplate = new FlyingCoinsTemplate(Node.Find<Node>(">FlyingCoinsTemplate"));
		}

		/// <summary>
		/// Clones the current node rather than the cached prototype. The constructor then resolves
		/// the children again inside the copy, so the copy's wrappers never point into the
		/// original.
		/// </summary>
		public BalanceCoins<T> Clone() => new BalanceCoins<T>(It.Clone<Node>());

		/// <summary>
		/// Each animation method starts the named animation on the root and returns the root cast
		/// to T, so calls can be chained. The name is passed to RunAnimation exactly as written.
		/// </summary>
		public T RunAnimationHide() { Node.RunAnimation("Hide"); return (T)Node; }
		public T RunAnimationHidden() { Node.RunAnimation("Hidden"); return (T)Node; }
		public T RunAnimationShow() { Node.RunAnimation("Show"); return (T)Node; }
		public T RunAnimationShown() { Node.RunAnimation("Shown"); return (T)Node; }



		/// <summary>
		/// Nested per outer scene, so this type and the same-named types in the other scenes are
		/// distinct and cannot be assigned to one another, even though their members match.
		/// </summary>
		public class FlyingCoinsTemplate : ParsedNode
		{
			public Frame It => (Frame)Node;
			public readonly Spline _Spline;
			public readonly Res1 _Res1;
			public readonly Res2 _Res2;
			public readonly Res3 _Res3;
			public readonly Res4 _Res4;
			public readonly Res5 _Res5;

			/// <summary>
			/// Resolves the spline and the five Res children in this order. Each child wrapper only
			/// stores the node it is given and performs no lookups of its own.
			/// </summary>
			public FlyingCoinsTemplate(Node node)
			{
				Node = node;
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Res1 = new Res1(Node.Find<Node>("@Res1"));
				_Res2 = new Res2(Node.Find<Node>("@Res2"));
				_Res3 = new Res3(Node.Find<Node>("@Res3"));
				_Res4 = new Res4(Node.Find<Node>("@Res4"));
				_Res5 = new Res5(Node.Find<Node>("@Res5"));
			}

			public FlyingCoinsTemplate Clone() => new FlyingCoinsTemplate(It.Clone<Node>());

			/// <summary>
			/// Returns the root as Frame, matching It, rather than the outer T.
			/// </summary>
			public Frame RunAnimationFly() { Node.RunAnimation("Fly"); return (Frame)Node; }
			public Frame RunAnimationAddResources() { Node.RunAnimation("AddResources"); return (Frame)Node; }

			public class Spline : ParsedNode
			{
				/// <summary>
				/// Qualified as Lime.Spline because, inside this class, the bare name Spline refers
				/// to the nested wrapper itself.
				/// </summary>
				public new Lime.Spline It => (Lime.Spline)Node;

				public Spline(Node node)
				{
					Node = node;
				}

				public Spline Clone() => new Spline(It.Clone<Node>());
			}

			/// <summary>
			/// Res1 through Res5 each wrap a single Frame child and have no animation methods, only
			/// It and Clone.
			/// </summary>
			public class Res1 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res1(Node node)
				{
					Node = node;
				}

				public Res1 Clone() => new Res1(It.Clone<Node>());
			}

			public class Res2 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res2(Node node)
				{
					Node = node;
				}

				public Res2 Clone() => new Res2(It.Clone<Node>());
			}

			public class Res3 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res3(Node node)
				{
					Node = node;
				}

				public Res3 Clone() => new Res3(It.Clone<Node>());
			}

			public class Res4 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res4(Node node)
				{
					Node = node;
				}

				public Res4 Clone() => new Res4(It.Clone<Node>());
			}

			public class Res5 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res5(Node node)
				{
					Node = node;
				}

				public Res5 Clone() => new Res5(It.Clone<Node>());
			}
		}
	}
}

namespace LetsEat.Scenes
{
	/// <summary>
	/// Same pattern as BalanceCoins, but bound to its own asset and its own cached prototype.
	/// </summary>
	public class BoosterDescription : BoosterDescription<Frame>
	{
		public const string AssetPath = "Shell/BoosterDescription.tan";
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public BoosterDescription() : base(FrameCache.Clone<Node>()) { }
		public BoosterDescription(Node node) : base(node) { }

		/// <summary>
		/// Hides the base Clone so the concrete type is preserved on copy.
		/// </summary>
		public new BoosterDescription Clone() => new BoosterDescription(It.Clone<Node>());
	}

	public class BoosterDescription<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;
		public readonly FlyingCoinsTemplate _FlyingCoinsTemplate;

		/// <summary>
		/// Uses BoosterDescription's prototype, so this constructor loads BoosterDescription.tan
		/// whatever T is.
		/// </summary>
		public BoosterDescription() : this(BoosterDescription.FrameCache.Clone<Node>()) { }
		public BoosterDescription(Node node)
		{
			Node = node;
			// Resolved once at construction. A node without this child cannot be wrapped, since
			// the nested constructor searches inside it immediately.
			_FlyingCoinsTemplate = new FlyingCoinsTemplate(Node.Find<Node>(">FlyingCoinsTemplate"));
		}

		public BoosterDescription<T> Clone() => new BoosterDescription<T>(It.Clone<Node>());

		public T RunAnimationShow() { Node.RunAnimation("Show"); return (T)Node; }
		public T RunAnimationHide() { Node.RunAnimation("Hide"); return (T)Node; }



		/// <summary>
		/// Separate type from the FlyingCoinsTemplate nested in the other scenes, despite having
		/// identical members and lookups.
		/// </summary>
		public class FlyingCoinsTemplate : ParsedNode
		{
			public Frame It => (Frame)Node;
			public readonly Spline _Spline;
			public readonly Res1 _Res1;
			public readonly Res2 _Res2;
			public readonly Res3 _Res3;
			public readonly Res4 _Res4;
			public readonly Res5 _Res5;

			public FlyingCoinsTemplate(Node node)
			{
				Node = node;
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Res1 = new Res1(Node.Find<Node>("@Res1"));
				_Res2 = new Res2(Node.Find<Node>("@Res2"));
				_Res3 = new Res3(Node.Find<Node>("@Res3"));
				_Res4 = new Res4(Node.Find<Node>("@Res4"));
				_Res5 = new Res5(Node.Find<Node>("@Res5"));
			}

			public FlyingCoinsTemplate Clone() => new FlyingCoinsTemplate(It.Clone<Node>());

			public Frame RunAnimationFly() { Node.RunAnimation("Fly"); return (Frame)Node; }
			public Frame RunAnimationAddResources() { Node.RunAnimation("AddResources"); return (Frame)Node; }

			public class Spline : ParsedNode
			{
				/// <summary>
				/// Qualified for the same reason as the other Spline wrappers: the bare name would
				/// mean this nested class.
				/// </summary>
				public new Lime.Spline It => (Lime.Spline)Node;

				public Spline(Node node)
				{
					Node = node;
				}

				public Spline Clone() => new Spline(It.Clone<Node>());
			}

			public class Res1 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res1(Node node)
				{
					Node = node;
				}

				public Res1 Clone() => new Res1(It.Clone<Node>());
			}

			public class Res2 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res2(Node node)
				{
					Node = node;
				}

				public Res2 Clone() => new Res2(It.Clone<Node>());
			}

			public class Res3 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res3(Node node)
				{
					Node = node;
				}

				public Res3 Clone() => new Res3(It.Clone<Node>());
			}

			public class Res4 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res4(Node node)
				{
					Node = node;
				}

				public Res4 Clone() => new Res4(It.Clone<Node>());
			}

			public class Res5 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res5(Node node)
				{
					Node = node;
				}

				public Res5 Clone() => new Res5(It.Clone<Node>());
			}
		}
	}
}

namespace LetsEat.Scenes
{
	/// <summary>
	/// Concrete BoosterType bound to Frame. It has its own asset and cached prototype.
	/// </summary>
	public class BoosterType : BoosterType<Frame>
	{
		public const string AssetPath = "Shell/UI/BoosterType.tan";
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public BoosterType() : base(FrameCache.Clone<Node>()) { }
		public BoosterType(Node node) : base(node) { }

		public new BoosterType Clone() => new BoosterType(It.Clone<Node>());
	}

	/// <summary>
	/// Resolves no named children, so the node constructor only stores the node. Only the casts in
	/// It and in the animation methods can reject a wrong node type.
	/// </summary>
	public class BoosterType<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;

		/// <summary>
		/// Loads BoosterType.tan through the concrete class's static field, regardless of T.
		/// </summary>
		public BoosterType() : this(BoosterType.FrameCache.Clone<Node>()) { }
		public BoosterType(Node node)
		{
			Node = node;
		}

		public BoosterType<T> Clone() => new BoosterType<T>(It.Clone<Node>());

		/// <summary>
		/// Each call only starts an animation and returns the root straight away. Ordering between
		/// states such as Press and Pressed is left to the caller.
		/// </summary>
		public T RunAnimationDef() { Node.RunAnimation("Def"); return (T)Node; }
		public T RunAnimationPress() { Node.RunAnimation("Press"); return (T)Node; }
		public T RunAnimationPressed() { Node.RunAnimation("Pressed"); return (T)Node; }
		public T RunAnimationRelease() { Node.RunAnimation("Release"); return (T)Node; }
		public T RunAnimationReleased() { Node.RunAnimation("Released"); return (T)Node; }
		public T RunAnimationHint() { Node.RunAnimation("Hint"); return (T)Node; }
		public T RunAnimationWinCondition() { Node.RunAnimation("WinCondition"); return (T)Node; }
		public T RunAnimationDisable() { Node.RunAnimation("Disable"); return (T)Node; }
		public T RunAnimationEnable() { Node.RunAnimation("Enable"); return (T)Node; }
	}
}

namespace LetsEat.Scenes
{
	/// <summary>
	/// Concrete BuyLives with its own asset path and cached prototype. Default instances are clones
	/// of that prototype.
	/// </summary>
	public class BuyLives : BuyLives<Frame>
	{
		public const string AssetPath = "Shell/BuyLives.tan";
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public BuyLives() : base(FrameCache.Clone<Node>()) { }
		public BuyLives(Node node) : base(node) { }

		public new BuyLives Clone() => new BuyLives(It.Clone<Node>());
	}

	public class BuyLives<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;
		public readonly FlyingCoinsTemplate _FlyingCoinsTemplate;

		/// <summary>
		/// Clones BuyLives' prototype, so creating the generic class this way loads the same asset
		/// as the concrete one.
		/// </summary>
		public BuyLives() : this(BuyLives.FrameCache.Clone<Node>()) { }
		public BuyLives(Node node)
		{
			Node = node;
			// Resolved once here. The wrapper keeps the node found at this moment even if the tree
			// changes later.
			_FlyingCoinsTemplate = new FlyingCoinsTemplate(Node.Find<Node>(">FlyingCoinsTemplate"));
		}

		public BuyLives<T> Clone() => new BuyLives<T>(It.Clone<Node>());

		public T RunAnimationShow() { Node.RunAnimation("Show"); return (T)Node; }
		public T RunAnimationHide() { Node.RunAnimation("Hide"); return (T)Node; }



		/// <summary>
		/// Nested copy local to BuyLives, not shared with the other scenes' FlyingCoinsTemplate
		/// types.
		/// </summary>
		public class FlyingCoinsTemplate : ParsedNode
		{
			public Frame It => (Frame)Node;
			public readonly Spline _Spline;
			public readonly Res1 _Res1;
			public readonly Res2 _Res2;
			public readonly Res3 _Res3;
			public readonly Res4 _Res4;
			public readonly Res5 _Res5;

			public FlyingCoinsTemplate(Node node)
			{
				Node = node;
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Res1 = new Res1(Node.Find<Node>("@Res1"));
				_Res2 = new Res2(Node.Find<Node>("@Res2"));
				_Res3 = new Res3(Node.Find<Node>("@Res3"));
				_Res4 = new Res4(Node.Find<Node>("@Res4"));
				_Res5 = new Res5(Node.Find<Node>("@Res5"));
			}

			public FlyingCoinsTemplate Clone() => new FlyingCoinsTemplate(It.Clone<Node>());

			public Frame RunAnimationFly() { Node.RunAnimation("Fly"); return (Frame)Node; }
			public Frame RunAnimationAddResources() { Node.RunAnimation("AddResources"); return (Frame)Node; }

			public class Spline : ParsedNode
			{
				public new Lime.Spline It => (Lime.Spline)Node;

				public Spline(Node node)
				{
					Node = node;
				}

				public Spline Clone() => new Spline(It.Clone<Node>());
			}

			public class Res1 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res1(Node node)
				{
					Node = node;
				}

				public Res1 Clone() => new Res1(It.Clone<Node>());
			}

			public class Res2 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res2(Node node)
				{
					Node = node;
				}

				public Res2 Clone() => new Res2(It.Clone<Node>());
			}

			public class Res3 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res3(Node node)
				{
					Node = node;
				}

				public Res3 Clone() => new Res3(It.Clone<Node>());
			}

			public class Res4 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res4(Node node)
				{
					Node = node;
				}

				public Res4 Clone() => new Res4(It.Clone<Node>());
			}

			public class Res5 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res5(Node node)
				{
					Node = node;
				}

				public Res5 Clone() => new Res5(It.Clone<Node>());
			}
		}
	}
}

namespace LetsEat.Scenes
{
	/// <summary>
	/// Concrete BuyPacks with its own asset path and cached prototype. Default instances are clones
	/// of that prototype.
	/// </summary>
	public class BuyPacks : BuyPacks<Frame>
	{
		public const string AssetPath = "Shell/BuyPacks.tan";
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public BuyPacks() : base(FrameCache.Clone<Node>()) { }
		public BuyPacks(Node node) : base(node) { }

		public new BuyPacks Clone() => new BuyPacks(It.Clone<Node>());
	}

	public class BuyPacks<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;
		public readonly FlyingCoinsTemplate _FlyingCoinsTemplate;

		/// <summary>
		/// Clones BuyPacks' prototype, so this constructor loads BuyPacks.tan whatever T is.
		/// </summary>
		public BuyPacks() : this(BuyPacks.FrameCache.Clone<Node>()) { }
		public BuyPacks(Node node)
		{
			Node = node;
			// Resolved once at construction. Construction fails if the child or any of its own
			// named children cannot be found.
			_FlyingCoinsTemplate = new FlyingCoinsTemplate(Node.Find<Node>(">FlyingCoinsTemplate"));
		}

		public BuyPacks<T> Clone() => new BuyPacks<T>(It.Clone<Node>());

		public T RunAnimationShow() { Node.RunAnimation("Show"); return (T)Node; }
		public T RunAnimationHide() { Node.RunAnimation("Hide"); return (T)Node; }



		/// <summary>
		/// Nested copy local to BuyPacks, not interchangeable with the same-named types elsewhere.
		/// </summary>
		public class FlyingCoinsTemplate : ParsedNode
		{
			public Frame It => (Frame)Node;
			public readonly Spline _Spline;
			public readonly Res1 _Res1;
			public readonly Res2 _Res2;
			public readonly Res3 _Res3;
			public readonly Res4 _Res4;
			public readonly Res5 _Res5;

			public FlyingCoinsTemplate(Node node)
			{
				Node = node;
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Res1 = new Res1(Node.Find<Node>("@Res1"));
				_Res2 = new Res2(Node.Find<Node>("@Res2"));
				_Res3 = new Res3(Node.Find<Node>("@Res3"));
				_Res4 = new Res4(Node.Find<Node>("@Res4"));
				_Res5 = new Res5(Node.Find<Node>("@Res5"));
			}

			public FlyingCoinsTemplate Clone() => new FlyingCoinsTemplate(It.Clone<Node>());

			/// <summary>
			/// Both methods return the root as Frame, so chained calls stay on this template rather
			/// than the outer scene.
			/// </summary>
			public Frame RunAnimationFly() { Node.RunAnimation("Fly"); return (Frame)Node; }
			public Frame RunAnimationAddResources() { Node.RunAnimation("AddResources"); return (Frame)Node; }

			public class Spline : ParsedNode
			{
				public new Lime.Spline It => (Lime.Spline)Node;

				public Spline(Node node)
				{
					Node = node;
				}

				public Spline Clone() => new Spline(It.Clone<Node>());
			}

			public class Res1 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res1(Node node)
				{
					Node = node;
				}

				public Res1 Clone() => new Res1(It.Clone<Node>());
			}

			public class Res2 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res2(Node node)
				{
					Node = node;
				}

				public Res2 Clone() => new Res2(It.Clone<Node>());
			}

			public class Res3 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res3(Node node)
				{
					Node = node;
				}

				public Res3 Clone() => new Res3(It.Clone<Node>());
			}

			public class Res4 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res4(Node node)
				{
					Node = node;
				}

				public Res4 Clone() => new Res4(It.Clone<Node>());
			}

			public class Res5 : ParsedNode
			{
				public new Frame It => (Frame)Node;

				public Res5(Node node)
				{
					Node = node;
				}

				public Res5 Clone() => new Res5(It.Clone<Node>());
			}
		}
	}
}

namespace LetsEat.Scenes
{
	/// <summary>
	/// Binds the dialogue asset's root to Frame and caches one prototype. Each instance wraps a
	/// fresh clone of that prototype.
	/// </summary>
	public class CharacterDialogue : CharacterDialogue<Frame>
	{
		public const string AssetPath = "Game/CharacterDialogue.tan";
		/// <summary>
		/// Loaded at type initialization. The root must be a Frame, or every use of this class
		/// fails.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public CharacterDialogue() : base(FrameCache.Clone<Node>()) { }
		public CharacterDialogue(Node node) : base(node) { }

		/// <summary>
		/// Clones the current node and wraps the copy as the concrete CharacterDialogue type.
		/// </summary>
		public new CharacterDialogue Clone() => new CharacterDialogue(It.Clone<Node>());
	}
}
