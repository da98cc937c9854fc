/*
 * Wraps the shop scene loaded from an asset bundle in typed accessors for its nested nodes. The
 * outer class keeps one loaded frame in a static field. The parameterless constructors of both
 * classes wrap a clone of that frame, so each instance gets its own node tree and the cached frame
 * is only read. The generic constructor finds the flying-coins template once, and that wrapper's
 * constructor finds the spline and five resource nodes under it. Every Clone clones the node and
 * builds a new wrapper, so the nested fields of the new wrapper point into the clone.
 */
namespace LetsEat.Scenes
{
	public class ShopCompact : ShopCompact<Lime.Frame>
	{
		/// <summary>
		/// The loader below repeats the literal instead of using this constant, so changing this
		/// constant alone does not change which asset is loaded.
		/// </summary>
		public const string AssetPath = "Shell/ShopCompact.tan";

		/// <summary>
		/// Loaded once when the type is first initialized. Instances wrap clones of this frame
		/// rather than the frame itself.
		/// </summary>
		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/ShopCompact.tan");

		public ShopCompact() : base(((Lime.Node)FrameCache).Clone<Lime.Node>()) {}

		public ShopCompact(Lime.Node node) : base(node) {}

		/// <summary>
		/// Hides the base Clone so callers holding a ShopCompact get a ShopCompact back. Called
		/// through a ShopCompact&lt;Lime.Frame&gt; reference, the base method runs instead and
		/// returns the generic type.
		/// </summary>
		public new ShopCompact Clone()
		{
			return new ShopCompact(((Lime.Node)It).Clone<Lime.Node>());
		}
	}

	public class ShopCompact<T> : ParsedNode
		where T : Lime.Node
	{
		/// <summary>
		/// The cast throws InvalidCastException when the wrapped node is not a T, so T must match
		/// the asset's root node type.
		/// </summary>
		public new T It
		{
			get { return (T)Node; }
		}

		public ShopCompact() : this(((Lime.Node)ShopCompact.FrameCache).Clone<Lime.Node>()) {}

		public ShopCompact(Lime.Node node)
		{
			Node = node;
			// The lookup happens once, here. The readonly field keeps this node even if the tree
			// is changed later.
			_FlyingCoinsTemplate = new FlyingCoinsTemplate(Node.Find<Lime.Node>(">FlyingCoinsTemplate"));
		}

		public ShopCompact<T> Clone()
		{
			return new ShopCompact<T>(((Lime.Node)It).Clone<Lime.Node>());
		}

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

		public readonly FlyingCoinsTemplate _FlyingCoinsTemplate;

		public class FlyingCoinsTemplate : ParsedNode
		{
			public Lime.Frame It
			{
				get { return (Lime.Frame)Node; }
			}

			public FlyingCoinsTemplate(Lime.Node node)
			{
				Node = node;
				// Six lookups run in this order. The readonly fields keep the nodes found at
				// construction time.
				_Spline = new Spline(Node.Find<Lime.Node>("@Spline"));
				_Res1 = new Res1(Node.Find<Lime.Node>("@Res1"));
				_Res2 = new Res2(Node.Find<Lime.Node>("@Res2"));
				_Res3 = new Res3(Node.Find<Lime.Node>("@Res3"));
				_Res4 = new Res4(Node.Find<Lime.Node>("@Res4"));
				_Res5 = new Res5(Node.Find<Lime.Node>("@Res5"));
			}

			public FlyingCoinsTemplate Clone()
			{
				return new FlyingCoinsTemplate(((Lime.Node)It).Clone<Lime.Node>());
			}

			public Lime.Frame RunAnimationFly()
			{
				Node.RunAnimation("Fly");
				return (Lime.Frame)Node;
			}

			public Lime.Frame RunAnimationAddResources()
			{
				Node.RunAnimation("AddResources");
				return (Lime.Frame)Node;
			}
			public readonly Spline _Spline;

			public class Spline : ParsedNode
			{
				public Lime.Spline It
				{
					get { return (Lime.Spline)Node; }
				}

				public Spline(Lime.Node node)
				{
					Node = node;
				}

				public Spline Clone()
				{
					return new Spline(((Lime.Node)It).Clone<Lime.Node>());
				}
			}
			public readonly Res1 _Res1;

			public class Res1 : ParsedNode
			{
				public Lime.Frame It
				{
					get { return (Lime.Frame)Node; }
				}

				public Res1(Lime.Node node)
				{
					Node = node;
				}

				public Res1 Clone()
				{
					return new Res1(((Lime.Node)It).Clone<Lime.Node>());
				}
			}
			public readonly Res2 _Res2;

			public class Res2 : ParsedNode
			{
				public Lime.Frame It
				{
					get { return (Lime.Frame)Node; }
				}

				public Res2(Lime.Node node)
				{
					Node = node;
				}

				public Res2 Clone()
				{
					return new Res2(((Lime.Node)It).Clone<Lime.Node>());
				}
			}
			public readonly Res3 _Res3;

			public class Res3 : ParsedNode
			{
				public Lime.Frame It
				{
					get { return (Lime.Frame)Node; }
				}

				public Res3(Lime.Node node)
				{
					Node = node;
				}

				public Res3 Clone()
				{
					return new Res3(((Lime.Node)It).Clone<Lime.Node>());
				}
			}
			public readonly Res4 _Res4;

			public class Res4 : ParsedNode
			{
				public Lime.Frame It
				{
					get { return (Lime.Frame)Node; }
				}

				public Res4(Lime.Node node)
				{
					Node = node;
				}

				public Res4 Clone()
				{
					return new Res4(((Lime.Node)It).Clone<Lime.Node>());
				}
			}
			public readonly Res5 _Res5;

			public class Res5 : ParsedNode
			{
				public Lime.Frame It
				{
					get { return (Lime.Frame)Node; }
				}

				public Res5(Lime.Node node)
				{
					Node = node;
				}

				public Res5 Clone()
				{
					return new Res5(((Lime.Node)It).Clone<Lime.Node>());
				}
			}
		}
	}
}
