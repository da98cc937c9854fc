/*
 * Gives typed access to a reward dialog scene loaded from an asset bundle. The non-generic class
 * loads the scene once into a static cached frame, and each parameterless construction clones that
 * frame, so every instance owns a separate node tree. The generic base looks up its named children
 * by path in its constructor and wraps each one in a small nested class whose It property casts
 * the node to its expected Lime type. Callers then drive the scene by running named animations,
 * each of which returns the node for chaining. Clone copies the tree and repeats every lookup on
 * the copy.
 */
namespace LetsEat.Scenes
{
	using Lime;
	
	/// <summary>
	/// Fixes T to Frame and hides the base Clone so that copies keep this derived type; a copy made
	/// through a GetMiniMarathonReward&lt;Frame&gt; reference comes back as the base type instead.
	/// </summary>
	public class GetMiniMarathonReward : GetMiniMarathonReward<Frame>
	{
		/// <summary>
		/// Must stay equal to the literal passed to CreateFromAssetBundle below, because the cache
		/// does not read this constant.
		/// </summary>
		new public const string AssetPath = "Shell/GetMiniMarathonReward.tan";
		/// <summary>
		/// Loaded during static initialization of this class, on first use; a missing asset, or a
		/// root that is not a Frame, surfaces as a TypeInitializationException. The cached frame
		/// acts only as a template that constructors clone, so any change made to it would show up
		/// in every later instance.
		/// </summary>
		new public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle("Shell/GetMiniMarathonReward.tan");
		
		/// <summary>
		/// Clones the cached template rather than using it directly, so that two dialogs shown at
		/// once never share nodes.
		/// </summary>
		public GetMiniMarathonReward() : 
				this(FrameCache.Clone<Node>())
		{
		}

		/// <summary>
		/// Wraps an existing node, for instance one already placed in another scene; that node must
		/// contain every child the base constructor looks up.
		/// </summary>
		public GetMiniMarathonReward(Node node) : 
				base(node)
		{
		}

		/// <summary>
		/// Clones the wrapped node, then builds a new wrapper so that all child fields point into
		/// the copy and not into the original tree.
		/// </summary>
		new public GetMiniMarathonReward Clone()
		{
			return new GetMiniMarathonReward(It.Clone<Node>());
		}
	}
	
	/// <summary>
	/// Holds the child wrappers, with T as the type It casts the root to; that cast is checked only
	/// when It or a RunAnimation method is used, not at construction, and throws
	/// InvalidCastException if the root is not a T.
	/// </summary>
	public class GetMiniMarathonReward<T> : ParsedNode where T : Node
	{
		/// <summary>
		/// Every field is assigned once in the constructor and points into the node tree this
		/// wrapper was built for.
		/// </summary>
		public readonly Spline2 _Spline2;
		public readonly Spline1 _Spline1;
		public readonly Dialog _Dialog;
		public readonly FoodBoxGroup _FoodBoxGroup;
		public readonly RewardsGroup _RewardsGroup;
		public readonly Plus _Plus;
		public readonly BtnClaim _BtnClaim;
		public readonly FoodBox03<Frame> _FoodBox;
		public readonly Coins _Coins;
		public readonly Lives _Lives;
		public readonly Host02<Frame> _Host02;
		new public T It { get { return (T)Node; } }

		/// <summary>
		/// Reads the non-generic class's cache, so constructing any GetMiniMarathonReward&lt;T&gt;
		/// this way also triggers loading of that asset.
		/// </summary>
		public GetMiniMarathonReward() : 
				this(GetMiniMarathonReward.FrameCache.Clone<Node>())
		{
		}

		public GetMiniMarathonReward(Node node)
		{
			// Node must be set first because every lookup below searches beneath it.
			Node = node;
			// Paths are passed to Find exactly as written, including their leading @ or >
			// character, so renaming a node in the scene requires changing the matching string
			// here.
			_Spline2 = new Spline2(Node.Find<Node>("@Spline2"));
			_Spline1 = new Spline1(Node.Find<Node>("@Spline1"));
			_Dialog = new Dialog(Node.Find<Node>("@Dialog"));
			_FoodBoxGroup = new FoodBoxGroup(Node.Find<Node>("@FoodBoxGroup"));
			_RewardsGroup = new RewardsGroup(Node.Find<Node>("@RewardsGroup"));
			_Plus = new Plus(Node.Find<Node>("@Plus"));
			_BtnClaim = new BtnClaim(Node.Find<Node>(">BtnClaim"));
			// FoodBox03 and Host02 are used in their generic form with Frame and receive the node
			// found here, not a copy of a standalone asset.
			_FoodBox = new FoodBox03<Frame>(Node.Find<Node>(">FoodBox"));
			_Coins = new Coins(Node.Find<Node>(">Coins"));
			_Lives = new Lives(Node.Find<Node>(">Lives"));
			_Host02 = new Host02<Frame>(Node.Find<Node>(">Host02"));
		}

		/// <summary>
		/// Returns the generic type, unlike the derived Clone; the copy goes through the same
		/// constructor, so its child fields refer to nodes of the copy.
		/// </summary>
		public GetMiniMarathonReward<T> Clone()
		{
			return new GetMiniMarathonReward<T>(It.Clone<Node>());
		}

		/// <summary>
		/// Runs the Show animation on the root and returns the root cast to T, so a caller can
		/// chain further node calls.
		/// </summary>
		new public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)Node;
		}

		/// <summary>
		/// Acts on the dialog root, independently of the Hide animations that FoodBoxGroup and Plus
		/// run on their own nodes.
		/// </summary>
		new public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)Node;
		}
	
		/// <summary>
		/// Wraps the claim button; each RunAnimation method plays the button state animation of the
		/// same name and returns the node typed as Button, without changing anything else on it.
		/// </summary>
		public class BtnClaim : ParsedNode
		{
			new public Button It { get { return (Button)Node; } }

			public BtnClaim(Node node)
			{
				Node = node; 
			}

			new public BtnClaim Clone()
			{
				return new BtnClaim(It.Clone<Node>());
			}

			new public Button RunAnimationNormal()
			{
				Node.RunAnimation("Normal");
				return (Button)Node;
			}

			new public Button RunAnimationFocus()
			{
				Node.RunAnimation("Focus");
				return (Button)Node;
			}

			new public Button RunAnimationPress()
			{
				Node.RunAnimation("Press");
				return (Button)Node;
			}

			new public Button RunAnimationRelease()
			{
				Node.RunAnimation("Release");
				return (Button)Node;
			}

			new public Button RunAnimationDisable()
			{
				Node.RunAnimation("Disable");
				return (Button)Node;
			}
		}
	
		/// <summary>
		/// Its lookups run beneath the Coins node rather than the dialog root, finding a text
		/// amount, a spline and five resource frames.
		/// </summary>
		public class Coins : ParsedNode
		{
			public readonly Amount _Amount;
			public readonly Spline _Spline;
			public readonly Res1 _Res1;
			public readonly Res2 _Res2;
			public readonly Res3 _Res3;
			public readonly Res4 _Res4;
			public readonly Res5 _Res5;
			new public Frame It { get { return (Frame)Node; } }

			public Coins(Node node)
			{
				Node = node; 
				_Amount = new Amount(Node.Find<Node>("@Amount"));
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Res1 = new Res1(Node.Find<Node>("@Res1"));
				_Res2 = new Res2(Node.Find<Node>("@Res2"));
				_Res3 = new Res3(Node.Find<Node>("@Res3"));
				_Res4 = new Res4(Node.Find<Node>("@Res4"));
				_Res5 = new Res5(Node.Find<Node>("@Res5"));
			}

			new public Coins Clone()
			{
				return new Coins(It.Clone<Node>());
			}

			/// <summary>
			/// Def, Fly and AddResources are also the animation names of Lives, so code handling
			/// both groups can call the same method names on each.
			/// </summary>
			new public Frame RunAnimationDef()
			{
				Node.RunAnimation("Def");
				return (Frame)Node;
			}

			new public Frame RunAnimationFly()
			{
				Node.RunAnimation("Fly");
				return (Frame)Node;
			}

			new public Frame RunAnimationAddResources()
			{
				Node.RunAnimation("AddResources");
				return (Frame)Node;
			}
		
			/// <summary>
			/// Amount and Spline here are distinct types from the same-named classes nested in
			/// Lives, even though their code matches; outside their parent the name must be
			/// qualified.
			/// </summary>
			public class Amount : ParsedNode
			{
				new public SimpleText It { get { return (SimpleText)Node; } }

				public Amount(Node node)
				{
					Node = node; 
				}

				new public Amount Clone()
				{
					return new Amount(It.Clone<Node>());
				}
			}
		
			public class Spline : ParsedNode
			{
				new public Lime.Spline It { get { return (Lime.Spline)Node; } }

				public Spline(Node node)
				{
					Node = node; 
				}

				new public Spline Clone()
				{
					return new Spline(It.Clone<Node>());
				}
			}
		
			/// <summary>
			/// Res1 to Res5 differ only in name, and each wraps the one Frame found by its own
			/// path.
			/// </summary>
			public class Res1 : ParsedNode
			{
				new public Frame It { get { return (Frame)Node; } }

				public Res1(Node node)
				{
					Node = node; 
				}

				new public Res1 Clone()
				{
					return new Res1(It.Clone<Node>());
				}
			}
		
			public class Res2 : ParsedNode
			{
				new public Frame It { get { return (Frame)Node; } }

				public Res2(Node node)
				{
					Node = node; 
				}

				new public Res2 Clone()
				{
					return new Res2(It.Clone<Node>());
				}
			}
		
			public class Res3 : ParsedNode
			{
				new public Frame It { get { return (Frame)Node; } }

				public Res3(Node node)
				{
					Node = node; 
				}

				new public Res3 Clone()
				{
					return new Res3(It.Clone<Node>());
				}
			}
		
			public class Res4 : ParsedNode
			{
				new public Frame It { get { return (Frame)Node; } }

				public Res4(Node node)
				{
					Node = node; 
				}

				new public Res4 Clone()
				{
					return new Res4(It.Clone<Node>());
				}
			}
		
			public class Res5 : ParsedNode
			{
				new public Frame It { get { return (Frame)Node; } }

				public Res5(Node node)
				{
					Node = node; 
				}

				new public Res5 Clone()
				{
					return new Res5(It.Clone<Node>());
				}
			}
		}
	
		/// <summary>
		/// Looks up its children beneath the Lives node, so its Spline and Amount paths do not
		/// collide with the same paths used by Coins.
		/// </summary>
		public class Lives : ParsedNode
		{
			public readonly Spline _Spline;
			public readonly Heart _Heart;
			public readonly Timer _Timer;
			public readonly Amount _Amount;
			new public Frame It { get { return (Frame)Node; } }

			public Lives(Node node)
			{
				Node = node; 
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Heart = new Heart(Node.Find<Node>("@Heart"));
				_Timer = new Timer(Node.Find<Node>("@Timer"));
				_Amount = new Amount(Node.Find<Node>("@Amount"));
			}

			new public Lives Clone()
			{
				return new Lives(It.Clone<Node>());
			}

			new public Frame RunAnimationDef()
			{
				Node.RunAnimation("Def");
				return (Frame)Node;
			}

			new public Frame RunAnimationFly()
			{
				Node.RunAnimation("Fly");
				return (Frame)Node;
			}

			new public Frame RunAnimationAddResources()
			{
				Node.RunAnimation("AddResources");
				return (Frame)Node;
			}
		
			public class Spline : ParsedNode
			{
				new public Lime.Spline It { get { return (Lime.Spline)Node; } }

				public Spline(Node node)
				{
					Node = node; 
				}

				new public Spline Clone()
				{
					return new Spline(It.Clone<Node>());
				}
			}
		
			/// <summary>
			/// Offers three animations, One, Many and Infinite, and leaves the choice among them to
			/// the caller.
			/// </summary>
			public class Heart : ParsedNode
			{
				new public Frame It { get { return (Frame)Node; } }

				public Heart(Node node)
				{
					Node = node; 
				}

				new public Heart Clone()
				{
					return new Heart(It.Clone<Node>());
				}

				new public Frame RunAnimationOne()
				{
					Node.RunAnimation("One");
					return (Frame)Node;
				}

				new public Frame RunAnimationMany()
				{
					Node.RunAnimation("Many");
					return (Frame)Node;
				}

				new public Frame RunAnimationInfinite()
				{
					Node.RunAnimation("Infinite");
					return (Frame)Node;
				}
			}
		
			/// <summary>
			/// Timer and Amount both cast to SimpleText, so their shown text is set through It.
			/// </summary>
			public class Timer : ParsedNode
			{
				new public SimpleText It { get { return (SimpleText)Node; } }

				public Timer(Node node)
				{
					Node = node; 
				}

				new public Timer Clone()
				{
					return new Timer(It.Clone<Node>());
				}
			}
		
			public class Amount : ParsedNode
			{
				new public SimpleText It { get { return (SimpleText)Node; } }

				public Amount(Node node)
				{
					Node = node; 
				}

				new public Amount Clone()
				{
					return new Amount(It.Clone<Node>());
				}
			}
		}
	
		/// <summary>
		/// The animation names keep their leading @ exactly as the scene defines them, and each
		/// method plays its animation on this spline only, not on the dialog root.
		/// </summary>
		public class Spline2 : ParsedNode
		{
			new public Lime.Spline It { get { return (Lime.Spline)Node; } }

			public Spline2(Node node)
			{
				Node = node; 
			}

			new public Spline2 Clone()
			{
				return new Spline2(It.Clone<Node>());
			}

			new public Lime.Spline RunAnimationLandscape()
			{
				Node.RunAnimation("@Landscape");
				return (Lime.Spline)Node;
			}

			new public Lime.Spline RunAnimationiPadPortrait()
			{
				Node.RunAnimation("@iPadPortrait");
				return (Lime.Spline)Node;
			}

			new public Lime.Spline RunAnimationNarrowPortrait()
			{
				Node.RunAnimation("@NarrowPortrait");
				return (Lime.Spline)Node;
			}

			new public Lime.Spline RunAnimationPortrait()
			{
				Node.RunAnimation("@Portrait");
				return (Lime.Spline)Node;
			}
		}
	
		/// <summary>
		/// Has no animations of its own and only exposes the spline node through It.
		/// </summary>
		public class Spline1 : ParsedNode
		{
			new public Lime.Spline It { get { return (Lime.Spline)Node; } }

			public Spline1(Node node)
			{
				Node = node; 
			}

			new public Spline1 Clone()
			{
				return new Spline1(It.Clone<Node>());
			}
		}
	
		/// <summary>
		/// Offers nine layout animations, one per method, and each call runs just the one it names,
		/// so the caller picks which layout to apply.
		/// </summary>
		public class Dialog : ParsedNode
		{
			new public Frame It { get { return (Frame)Node; } }

			public Dialog(Node node)
			{
				Node = node; 
			}

			new public Dialog Clone()
			{
				return new Dialog(It.Clone<Node>());
			}

			/// <summary>
			/// Spline2 has only four of these names, so code that applies a Dialog layout to both
			/// must handle the five names Spline2 lacks.
			/// </summary>
			new public Frame RunAnimationiPadLandscape()
			{
				Node.RunAnimation("@iPadLandscape");
				return (Frame)Node;
			}

			new public Frame RunAnimationNarrowLandscape()
			{
				Node.RunAnimation("@NarrowLandscape");
				return (Frame)Node;
			}

			new public Frame RunAnimationLandscape()
			{
				Node.RunAnimation("@Landscape");
				return (Frame)Node;
			}

			new public Frame RunAnimationExtraWideLandscape()
			{
				Node.RunAnimation("@ExtraWideLandscape");
				return (Frame)Node;
			}

			new public Frame RunAnimationiPhoneXLandscape()
			{
				Node.RunAnimation("@iPhoneXLandscape");
				return (Frame)Node;
			}

			new public Frame RunAnimationiPadPortrait()
			{
				Node.RunAnimation("@iPadPortrait");
				return (Frame)Node;
			}

			new public Frame RunAnimationNarrowPortrait()
			{
				Node.RunAnimation("@NarrowPortrait");
				return (Frame)Node;
			}

			new public Frame RunAnimationPortrait()
			{
				Node.RunAnimation("@Portrait");
				return (Frame)Node;
			}

			new public Frame RunAnimationiPhoneXPortrait()
			{
				Node.RunAnimation("@iPhoneXPortrait");
				return (Frame)Node;
			}
		}
	
		/// <summary>
		/// Open and Hide run on the food box group node alone.
		/// </summary>
		public class FoodBoxGroup : ParsedNode
		{
			new public Frame It { get { return (Frame)Node; } }

			public FoodBoxGroup(Node node)
			{
				Node = node; 
			}

			new public FoodBoxGroup Clone()
			{
				return new FoodBoxGroup(It.Clone<Node>());
			}

			new public Frame RunAnimationOpen()
			{
				Node.RunAnimation("Open");
				return (Frame)Node;
			}

			new public Frame RunAnimationHide()
			{
				Node.RunAnimation("Hide");
				return (Frame)Node;
			}
		}
	
		/// <summary>
		/// Def and CoinsOnly are two animations of the rewards group node, and the caller chooses
		/// which one to run.
		/// </summary>
		public class RewardsGroup : ParsedNode
		{
			new public Frame It { get { return (Frame)Node; } }

			public RewardsGroup(Node node)
			{
				Node = node; 
			}

			new public RewardsGroup Clone()
			{
				return new RewardsGroup(It.Clone<Node>());
			}

			new public Frame RunAnimationDef()
			{
				Node.RunAnimation("Def");
				return (Frame)Node;
			}

			new public Frame RunAnimationCoinsOnly()
			{
				Node.RunAnimation("CoinsOnly");
				return (Frame)Node;
			}
		}
	
		/// <summary>
		/// Def and Hide run on the plus node alone, leaving the dialog root untouched.
		/// </summary>
		public class Plus : ParsedNode
		{
			new public Frame It { get { return (Frame)Node; } }

			public Plus(Node node)
			{
				Node = node; 
			}

			new public Plus Clone()
			{
				return new Plus(It.Clone<Node>());
			}

			new public Frame RunAnimationDef()
			{
				Node.RunAnimation("Def");
				return (Frame)Node;
			}

			new public Frame RunAnimationHide()
			{
				Node.RunAnimation("Hide");
				return (Frame)Node;
			}
		}
	}
}
