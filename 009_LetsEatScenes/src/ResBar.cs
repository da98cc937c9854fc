/*
 * Typed access to the resource bar scene, loaded once from its asset into a static frame and
 * cloned per instance. The generic ResBar<T> resolves a flying-coins template subtree when
 * constructed. It offers CoinsAndLives and OnlyCoins animations for the bar, and Fly and
 * AddResources for the template. The template holds a path node and five resource frames.
 * ProgressCookingFever reuses ResBar<Frame> for its embedded bar.
 */
namespace LetsEat.Scenes
{
	using Lime;
	using Yuzu;

	public class ResBar : ResBar<Frame>
	{
		public const string AssetPath = "Shell/UI/ResBar.tan";
		/// <summary>
		/// Static, so all bars created through the parameterless constructors clone this one tree
		/// and never change it directly.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle("Shell/UI/ResBar.tan");

		public ResBar() : base((Node)FrameCache.Clone()) { }

		public ResBar(Node node) : base(node) { }

		/// <summary>
		/// The new modifier makes this Clone hide the generic one, returning the derived type while
		/// still copying the whole subtree.
		/// </summary>
		public new ResBar Clone()
		{
			return new ResBar(((Node) It).Clone<Node>());
		}
	}

	public class ResBar<T> : ParsedNode where T : Node
	{
		public readonly FlyingCoinsTemplate _FlyingCoinsTemplate;

		public T It { get { return (T)Node; } }

		/// <summary>
		/// Uses the non-generic class's cache, so a ResBar&lt;T&gt; built this way still expects
		/// that asset's layout, whatever T is.
		/// </summary>
		public ResBar() : this((Node)ResBar.FrameCache.Clone()) { }

		public ResBar(Node node)
		{
			Node = node;
			// Only this template is resolved; if it is missing from the given node, construction
			// fails before any handle exists.
			_FlyingCoinsTemplate = new FlyingCoinsTemplate(Node.Find<Node>(">FlyingCoinsTemplate"));
		}

		public ResBar<T> Clone()
		{
			return new ResBar<T>(((Node)It).Clone<Node>());
		}

		public T RunAnimationCoinsAndLives()
		{
			Node.RunAnimation("CoinsAndLives");
			return (T)Node;
		}

		public T RunAnimationOnlyCoins()
		{
			Node.RunAnimation("OnlyCoins");
			return (T)Node;
		}

		/// <summary>
		/// Its constructor resolves the spline and five resource frames eagerly, so a wrapper
		/// exists only when all six children are present.
		/// </summary>
		public class FlyingCoinsTemplate : ParsedNode
		{
			public readonly Spline _Spline;
			public readonly Res1 _Res1;
			public readonly Res2 _Res2;
			public readonly Res3 _Res3;
			public readonly Res4 _Res4;
			public readonly Res5 _Res5;

			public Frame It { get { return (Frame)Node; } }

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

			public FlyingCoinsTemplate Clone()
			{
				return new FlyingCoinsTemplate(((Node)It).Clone<Node>());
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
			/// Lime.Spline is written out because, inside this class, Spline names the nested
			/// wrapper.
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
		}
	}
}
