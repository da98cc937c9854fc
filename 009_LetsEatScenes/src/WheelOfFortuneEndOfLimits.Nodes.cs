/*
 * Wraps a wheel-of-fortune scene tree, whose root is typed by T, in an object whose readonly
 * fields hold wrappers for named child nodes. Each wrapper is looked up once, by path, in a
 * constructor. The nested classes repeat this pattern one level down. Each takes a Node, stores it
 * in the inherited Node property, resolves its own children from that node, and exposes an It cast
 * plus RunAnimation helpers. Each helper starts one named animation and returns the node so calls
 * can chain. Clone at every level builds a new wrapper around a clone of the wrapped node, so all
 * lookups run again against the new tree.
 */
namespace LetsEat.Scenes
{
	using Lime;

	/// <summary>
	/// Provides strongly typed access to the marked up nodes described in the Lime WidgetEditor (node.Find&lt;Node&gt;(idString)).
	///	</summary>
	/// <see href="https://lime.codeplex.com/wikipage?title=WidgetEditor">See Lime WidgetEditor Documentation</see>
	public class WheelOfFortuneEndOfLimits<T> : ParsedNode where T : Node
	{
		/// <summary>
		/// Casts on every read. A root that is not a T does not fail construction, because the
		/// constructor never casts; the InvalidCastException comes only when It is read.
		/// </summary>
		public T It => (T)Node;

		/// <summary>
		/// Each field is assigned once, in the constructor, from a Find on the root node. Readonly
		/// keeps it bound to that lookup for the life of the wrapper.
		/// </summary>
		public readonly WheelOfFortuneEndOfLimits<T>.BtnWoF _BtnWoF;
		public readonly WheelOfFortuneEndOfLimits<T>.Wheel _Wheel;
		/// <summary>
		/// _Host, _GetFXType and the eight _Item fields use wrapper types declared outside this
		/// class instead of nested ones, so their members come from those shared types.
		/// </summary>
		public readonly Host02<Lime.Frame> _Host;
		public readonly WheelOfFortuneEndOfLimits<T>.WheelAnimated _WheelAnimated;
		public readonly WheelOfFortuneEndOfLimits<T>.TutorialTarget _TutorialTarget;
		public readonly WheelOfFortuneEndOfLimits<T>.WinGroup _WinGroup;
		public readonly WheelOfFortuneEndOfLimits<T>.BtnStopGroup _BtnStopGroup;
		public readonly WheelOfFortuneEndOfLimits<T>.GetFXGroup _GetFXGroup;
		public readonly RewardTemplateWoF<Lime.Frame> _GetFXType;
		public readonly WheelOfFortuneEndOfLimits<T>.GetReward _GetReward;
		public readonly WheelOfFortuneEndOfLimits<T>.Lamps _Lamps;
		public readonly RewardTemplateWoF<Lime.Frame> _Item1;
		public readonly RewardTemplateWoF<Lime.Frame> _Item2;
		public readonly RewardTemplateWoF<Lime.Frame> _Item3;
		public readonly RewardTemplateWoF<Lime.Frame> _Item4;
		public readonly RewardTemplateWoF<Lime.Frame> _Item5;
		public readonly RewardTemplateWoF<Lime.Frame> _Item6;
		public readonly RewardTemplateWoF<Lime.Frame> _Item7;
		public readonly RewardTemplateWoF<Lime.Frame> _Item8;
		public readonly WheelOfFortuneEndOfLimits<T>.BtnStop _BtnStop;
		public readonly WheelOfFortuneEndOfLimits<T>.BtnSpin _BtnSpin;
		public readonly WheelOfFortuneEndOfLimits<T>.BtnClaim _BtnClaim;

		/// <summary>
		/// Builds from the non-generic class's FrameCache, but stores the result of
		/// Clone&lt;Node&gt;() rather than the cached frame, so the shared cache node is never the
		/// one held in Node.
		/// </summary>
		public WheelOfFortuneEndOfLimits() : this(WheelOfFortuneEndOfLimits.FrameCache.Clone<Node>()) { }

		public WheelOfFortuneEndOfLimits(Node node)
		{
			// Node must be set before any lookup, because every Find below runs against it. If
			// this assignment moved down, those lookups would use whatever Node held before.
			Node = node;
			// Each path string, prefix included, is passed to Find exactly as written and must
			// match the id in the scene markup.
			_BtnWoF = new WheelOfFortuneEndOfLimits<T>.BtnWoF(Node.Find<Node>("@BtnWoF"));
			_Wheel = new WheelOfFortuneEndOfLimits<T>.Wheel(Node.Find<Node>("@Wheel"));
			_Host = new Host02<Lime.Frame>(Node.Find<Node>("@Host"));
			_WheelAnimated = new WheelOfFortuneEndOfLimits<T>.WheelAnimated(Node.Find<Node>("@WheelAnimated"));
			_TutorialTarget = new WheelOfFortuneEndOfLimits<T>.TutorialTarget(Node.Find<Node>("@TutorialTarget"));
			_WinGroup = new WheelOfFortuneEndOfLimits<T>.WinGroup(Node.Find<Node>("@WinGroup"));
			_BtnStopGroup = new WheelOfFortuneEndOfLimits<T>.BtnStopGroup(Node.Find<Node>("@BtnStopGroup"));
			_GetFXGroup = new WheelOfFortuneEndOfLimits<T>.GetFXGroup(Node.Find<Node>("@GetFXGroup"));
			_GetFXType = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>("@GetFXType"));
			// From here the lookups use the '>' prefix instead of '@'. The prefix is part of the
			// string given to Find and must be kept when a path is edited.
			_GetReward = new WheelOfFortuneEndOfLimits<T>.GetReward(Node.Find<Node>(">GetReward"));
			_Lamps = new WheelOfFortuneEndOfLimits<T>.Lamps(Node.Find<Node>(">Lamps"));
			// Item1 to Item8 are eight separate lookups of the same wrapper type; no collection is
			// built, so adding a slot means a new field and a new line here.
			_Item1 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Item1"));
			_Item2 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Item2"));
			_Item3 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Item3"));
			_Item4 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Item4"));
			_Item5 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Item5"));
			_Item6 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Item6"));
			_Item7 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Item7"));
			_Item8 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Item8"));
			_BtnStop = new WheelOfFortuneEndOfLimits<T>.BtnStop(Node.Find<Node>(">BtnStop"));
			_BtnSpin = new WheelOfFortuneEndOfLimits<T>.BtnSpin(Node.Find<Node>(">BtnSpin"));
			_BtnClaim = new WheelOfFortuneEndOfLimits<T>.BtnClaim(Node.Find<Node>(">BtnClaim"));
		}
		
		/// <summary>
		/// Casts the root to T through It before cloning, then runs the full constructor on the
		/// clone. Every child wrapper of the result therefore points into the clone's tree, not the
		/// original's.
		/// </summary>
		public WheelOfFortuneEndOfLimits<T> Clone() => new WheelOfFortuneEndOfLimits<T>(It.Clone<Node>());
		
		/// <summary>
		/// Starts the animation named Show on the root, then returns the root cast to T. If the
		/// root is not a T, the cast throws after the animation has already been started.
		/// </summary>
		public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)Node;
		}
		
		/// <summary>
		/// Shown and Hidden are animation names distinct from Show and Hide; each method passes
		/// only its own fixed name and checks nothing about which animation ran before.
		/// </summary>
		public T RunAnimationShown()
		{
			Node.RunAnimation("Shown");
			return (T)Node;
		}
		
		public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)Node;
		}
		
		public T RunAnimationHidden()
		{
			Node.RunAnimation("Hidden");
			return (T)Node;
		}
		
		/// <summary>
		/// The constructor resolves Info, JackPotReward and Reward by calling Find on the reward
		/// panel's own node, so these paths start from that node rather than from the scene root.
		/// </summary>
		public class GetReward : ParsedNode
		{
			public Lime.Frame It => (Lime.Frame)Node;

			public readonly WheelOfFortuneEndOfLimits<T>.GetReward.Info _Info;
			public readonly WheelOfFortuneEndOfLimits<T>.GetReward.JackPotReward _JackPotReward;
			public readonly RewardTemplateWoF<Lime.Frame> _Reward;

			public GetReward(Node node)
			{
				Node = node;
				_Info = new WheelOfFortuneEndOfLimits<T>.GetReward.Info(Node.Find<Node>("@Info"));
				_JackPotReward = new WheelOfFortuneEndOfLimits<T>.GetReward.JackPotReward(Node.Find<Node>(">JackPotReward"));
				_Reward = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Reward"));
			}
			
			public WheelOfFortuneEndOfLimits<T>.GetReward Clone() => new WheelOfFortuneEndOfLimits<T>.GetReward(It.Clone<Node>());
			
			public Lime.Frame RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (Lime.Frame)Node;
			}
			
			/// <summary>
			/// Claim, ClaimJackPot and ClaimCoupon are separate names from Show, JackPot and
			/// ShowCoupon. Nothing here ties a claim animation to the show animation that preceded
			/// it.
			/// </summary>
			public Lime.Frame RunAnimationClaim()
			{
				Node.RunAnimation("Claim");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationJackPot()
			{
				Node.RunAnimation("JackPot");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationClaimJackPot()
			{
				Node.RunAnimation("ClaimJackPot");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationShowCoupon()
			{
				Node.RunAnimation("ShowCoupon");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationClaimCoupon()
			{
				Node.RunAnimation("ClaimCoupon");
				return (Lime.Frame)Node;
			}
			
			/// <summary>
			/// Holds three reward slots. The fields are declared and looked up in the order 1, 3,
			/// 2, which changes nothing, because each Find is independent of the others.
			/// </summary>
			public class JackPotReward : ParsedNode
			{
				public Lime.Frame It => (Lime.Frame)Node;

				public readonly RewardTemplateWoF<Lime.Frame> _Reward1;
				public readonly RewardTemplateWoF<Lime.Frame> _Reward3;
				public readonly RewardTemplateWoF<Lime.Frame> _Reward2;

				public JackPotReward(Node node)
				{
					// Set first for the same reason as in the outer constructor: the three lookups
					// below call Find on this node.
					Node = node;
					_Reward1 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Reward1"));
					_Reward3 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Reward3"));
					_Reward2 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Node>(">Reward2"));
				}
				
				public WheelOfFortuneEndOfLimits<T>.GetReward.JackPotReward Clone() => new WheelOfFortuneEndOfLimits<T>.GetReward.JackPotReward(It.Clone<Node>());
				
				/// <summary>
				/// Base and Open are the only two animation names this wrapper exposes; each call
				/// returns the same frame for chaining.
				/// </summary>
				public Lime.Frame RunAnimationBase()
				{
					Node.RunAnimation("Base");
					return (Lime.Frame)Node;
				}
				
				public Lime.Frame RunAnimationOpen()
				{
					Node.RunAnimation("Open");
					return (Lime.Frame)Node;
				}
			}
			
			public class Info : ParsedNode
			{
				public SimpleText It => (SimpleText)Node;

				public Info(Node node)
				{
					Node = node;
				}
				
				public WheelOfFortuneEndOfLimits<T>.GetReward.Info Clone() => new WheelOfFortuneEndOfLimits<T>.GetReward.Info(It.Clone<Node>());
				
			}
		}
		
		/// <summary>
		/// Wraps a frame with only two animations and no child lookups.
		/// </summary>
		public class Lamps : ParsedNode
		{
			public Lime.Frame It => (Lime.Frame)Node;

			public Lamps(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.Lamps Clone() => new WheelOfFortuneEndOfLimits<T>.Lamps(It.Clone<Node>());
			
			/// <summary>
			/// Passes the name exactly as it appears in the method name, so the scene's animation
			/// must carry that same spelling.
			/// </summary>
			public Lime.Frame RunAnimationIlde()
			{
				Node.RunAnimation("Ilde");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationStop()
			{
				Node.RunAnimation("Stop");
				return (Lime.Frame)Node;
			}
		}
		
		/// <summary>
		/// BtnStop, BtnSpin and BtnClaim each expose the same five button animations under the same
		/// names. A change to one button's animation set may need to be repeated in the other two.
		/// </summary>
		public class BtnStop : ParsedNode
		{
			public Button It => (Button)Node;

			public BtnStop(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.BtnStop Clone() => new WheelOfFortuneEndOfLimits<T>.BtnStop(It.Clone<Node>());
			
			public Button RunAnimationNormal()
			{
				Node.RunAnimation("Normal");
				return (Button)Node;
			}
			
			public Button RunAnimationFocus()
			{
				Node.RunAnimation("Focus");
				return (Button)Node;
			}
			
			public Button RunAnimationPress()
			{
				Node.RunAnimation("Press");
				return (Button)Node;
			}
			
			public Button RunAnimationRelease()
			{
				Node.RunAnimation("Release");
				return (Button)Node;
			}
			
			public Button RunAnimationDisable()
			{
				Node.RunAnimation("Disable");
				return (Button)Node;
			}
		}
		
		public class BtnSpin : ParsedNode
		{
			public Button It => (Button)Node;

			/// <summary>
			/// The only child lookup among the three buttons. It is resolved under the spin
			/// button's node, so the cost text moves with that button when the button is cloned.
			/// </summary>
			public readonly WheelOfFortuneEndOfLimits<T>.BtnSpin.Cost _Cost;

			public BtnSpin(Node node)
			{
				Node = node;
				_Cost = new WheelOfFortuneEndOfLimits<T>.BtnSpin.Cost(Node.Find<Node>("@Cost"));
			}
			
			public WheelOfFortuneEndOfLimits<T>.BtnSpin Clone() => new WheelOfFortuneEndOfLimits<T>.BtnSpin(It.Clone<Node>());
			
			public Button RunAnimationNormal()
			{
				Node.RunAnimation("Normal");
				return (Button)Node;
			}
			
			public Button RunAnimationFocus()
			{
				Node.RunAnimation("Focus");
				return (Button)Node;
			}
			
			public Button RunAnimationPress()
			{
				Node.RunAnimation("Press");
				return (Button)Node;
			}
			
			public Button RunAnimationRelease()
			{
				Node.RunAnimation("Release");
				return (Button)Node;
			}
			
			public Button RunAnimationDisable()
			{
				Node.RunAnimation("Disable");
				return (Button)Node;
			}
			
			public class Cost : ParsedNode
			{
				public SimpleText It => (SimpleText)Node;

				public Cost(Node node)
				{
					Node = node;
				}
				
				public WheelOfFortuneEndOfLimits<T>.BtnSpin.Cost Clone() => new WheelOfFortuneEndOfLimits<T>.BtnSpin.Cost(It.Clone<Node>());
				
			}
		}
		
		public class BtnClaim : ParsedNode
		{
			public Button It => (Button)Node;

			public BtnClaim(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.BtnClaim Clone() => new WheelOfFortuneEndOfLimits<T>.BtnClaim(It.Clone<Node>());
			
			public Button RunAnimationNormal()
			{
				Node.RunAnimation("Normal");
				return (Button)Node;
			}
			
			public Button RunAnimationFocus()
			{
				Node.RunAnimation("Focus");
				return (Button)Node;
			}
			
			public Button RunAnimationPress()
			{
				Node.RunAnimation("Press");
				return (Button)Node;
			}
			
			public Button RunAnimationRelease()
			{
				Node.RunAnimation("Release");
				return (Button)Node;
			}
			
			public Button RunAnimationDisable()
			{
				Node.RunAnimation("Disable");
				return (Button)Node;
			}
		}
		
		/// <summary>
		/// Exposes only It and Clone and has no animation helpers, unlike the other three buttons.
		/// </summary>
		public class BtnWoF : ParsedNode
		{
			public Button It => (Button)Node;

			public BtnWoF(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.BtnWoF Clone() => new WheelOfFortuneEndOfLimits<T>.BtnWoF(It.Clone<Node>());
			
		}
		
		/// <summary>
		/// Unlike every other wrapper here, these animation names begin with '@', and that prefix
		/// is passed to RunAnimation as is. The four names cover a landscape layout and three
		/// portrait variants.
		/// </summary>
		public class Wheel : ParsedNode
		{
			public Lime.Frame It => (Lime.Frame)Node;

			public Wheel(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.Wheel Clone() => new WheelOfFortuneEndOfLimits<T>.Wheel(It.Clone<Node>());
			
			public Lime.Frame RunAnimationLandscape()
			{
				Node.RunAnimation("@Landscape");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationPortrait()
			{
				Node.RunAnimation("@Portrait");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationiPadPortrait()
			{
				Node.RunAnimation("@iPadPortrait");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationNarrowPortrait()
			{
				Node.RunAnimation("@NarrowPortrait");
				return (Lime.Frame)Node;
			}
		}
		
		/// <summary>
		/// Def, plus two pairs of names: Lock/Locked and Unlock/Unlocked. Each method starts
		/// exactly one name, so any sequencing between a pair is left to the caller.
		/// </summary>
		public class WheelAnimated : ParsedNode
		{
			public Lime.Frame It => (Lime.Frame)Node;

			public WheelAnimated(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.WheelAnimated Clone() => new WheelOfFortuneEndOfLimits<T>.WheelAnimated(It.Clone<Node>());
			
			public Lime.Frame RunAnimationDef()
			{
				Node.RunAnimation("Def");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationLock()
			{
				Node.RunAnimation("Lock");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationLocked()
			{
				Node.RunAnimation("Locked");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationUnlock()
			{
				Node.RunAnimation("Unlock");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationUnlocked()
			{
				Node.RunAnimation("Unlocked");
				return (Lime.Frame)Node;
			}
		}
		
		/// <summary>
		/// Has no animations and no children; only the frame cast and Clone are offered.
		/// </summary>
		public class TutorialTarget : ParsedNode
		{
			public Lime.Frame It => (Lime.Frame)Node;

			public TutorialTarget(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.TutorialTarget Clone() => new WheelOfFortuneEndOfLimits<T>.TutorialTarget(It.Clone<Node>());
			
		}
		
		/// <summary>
		/// Uses the same four animation names as the root, but runs them on the win group's node,
		/// so calling these never animates the whole scene.
		/// </summary>
		public class WinGroup : ParsedNode
		{
			public Lime.Frame It => (Lime.Frame)Node;

			public WinGroup(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.WinGroup Clone() => new WheelOfFortuneEndOfLimits<T>.WinGroup(It.Clone<Node>());
			
			public Lime.Frame RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationShown()
			{
				Node.RunAnimation("Shown");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationHide()
			{
				Node.RunAnimation("Hide");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationHidden()
			{
				Node.RunAnimation("Hidden");
				return (Lime.Frame)Node;
			}
		}
		
		/// <summary>
		/// Three pairs of names: ToStop/Stop, ToClaim/Claim and ToSpin/Spin. Each method starts one
		/// name, and nothing here enforces the order within a pair or across pairs.
		/// </summary>
		public class BtnStopGroup : ParsedNode
		{
			public Lime.Frame It => (Lime.Frame)Node;

			public BtnStopGroup(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.BtnStopGroup Clone() => new WheelOfFortuneEndOfLimits<T>.BtnStopGroup(It.Clone<Node>());
			
			public Lime.Frame RunAnimationToStop()
			{
				Node.RunAnimation("ToStop");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationStop()
			{
				Node.RunAnimation("Stop");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationToClaim()
			{
				Node.RunAnimation("ToClaim");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationClaim()
			{
				Node.RunAnimation("Claim");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationToSpin()
			{
				Node.RunAnimation("ToSpin");
				return (Lime.Frame)Node;
			}
			
			public Lime.Frame RunAnimationSpin()
			{
				Node.RunAnimation("Spin");
				return (Lime.Frame)Node;
			}
		}
		
		/// <summary>
		/// A single Start animation. Like the rest, it returns the frame so a caller can chain
		/// further calls on it.
		/// </summary>
		public class GetFXGroup : ParsedNode
		{
			public Lime.Frame It => (Lime.Frame)Node;

			public GetFXGroup(Node node)
			{
				Node = node;
			}
			
			public WheelOfFortuneEndOfLimits<T>.GetFXGroup Clone() => new WheelOfFortuneEndOfLimits<T>.GetFXGroup(It.Clone<Node>());
			
			public Lime.Frame RunAnimationStart()
			{
				Node.RunAnimation("Start");
				return (Lime.Frame)Node;
			}
		}
	}
}
