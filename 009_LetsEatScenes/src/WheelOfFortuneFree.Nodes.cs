/*
 * Gives typed access to the wheel-of-fortune scene's node tree. The constructor looks up each
 * named child once with Find and wraps it in its own ParsedNode class. The reward panel and the
 * flying-coins template nest their children the same way. Each RunAnimation method starts the
 * animation of that name on its node and returns the node cast to its expected type, so calls can
 * be chained. Clone copies the underlying node and builds a new wrapper around the copy, so the
 * new wrapper's fields point at the copy's children, not the original's.
 */
using Lime;

namespace LetsEat.Scenes
{
	/// <summary>
	/// T only types It and the root-level RunAnimation results; the constructor never casts the
	/// root, so a wrong T shows up as an InvalidCastException on first use, not at construction.
	/// </summary>
	public class WheelOfFortuneFree<T> : ParsedNode where T:Node
	{
		/// <summary>
		/// Every child wrapper is readonly and bound once in the constructor, so pointing at a
		/// different node means building a new WheelOfFortuneFree.
		/// </summary>
		public readonly WheelOfFortuneFree<T>.WinGroup _WinGroup;
		public readonly WheelOfFortuneFree<T>.BtnStopGroup _BtnStopGroup;
		public readonly WheelOfFortuneFree<T>.GetReward _GetReward;
		public readonly WheelOfFortuneFree<T>.Lamps _Lamps;
		/// <summary>
		/// The eight wheel slots share the RewardTemplateWoF&lt;Frame&gt; wrapper; each is bound to
		/// its own child, Item1 through Item8.
		/// </summary>
		public readonly RewardTemplateWoF<Frame> _Item1;
		public readonly RewardTemplateWoF<Frame> _Item2;
		public readonly RewardTemplateWoF<Frame> _Item3;
		public readonly RewardTemplateWoF<Frame> _Item4;
		public readonly RewardTemplateWoF<Frame> _Item5;
		public readonly RewardTemplateWoF<Frame> _Item6;
		public readonly RewardTemplateWoF<Frame> _Item7;
		public readonly RewardTemplateWoF<Frame> _Item8;
		public readonly WheelOfFortuneFree<T>.BtnStop _BtnStop;
		public readonly WheelOfFortuneFree<T>.BtnClaim _BtnClaim;
		public readonly WheelOfFortuneFree<T>.FlyingCoinsTemplate _FlyingCoinsTemplate;
		/// <summary>
		/// Casts on every read and caches nothing, so it always reflects the current Node.
		/// </summary>
		public T It => (T)Node;
		/// <summary>
		/// Clones the FrameCache of the non-generic WheelOfFortuneFree, so this path hands out a
		/// copy and never the cached frame itself.
		/// </summary>
		public WheelOfFortuneFree() : this(WheelOfFortuneFree.FrameCache.Clone<Node>())
		{
		}
		/// <summary>
		/// Node has to be assigned first, because every Find below runs against it. The '@' and
		/// '&gt;' prefixes are part of the path string Find receives; changing one changes which
		/// node is resolved.
		/// </summary>
		public WheelOfFortuneFree(Node node)
		{
			Node = node;
			_WinGroup = new WheelOfFortuneFree<T>.WinGroup(Node.Find<Node>("@WinGroup"));
			_BtnStopGroup = new WheelOfFortuneFree<T>.BtnStopGroup(Node.Find<Node>("@BtnStopGroup"));
			_GetReward = new WheelOfFortuneFree<T>.GetReward(Node.Find<Node>(">GetReward"));
			_Lamps = new WheelOfFortuneFree<T>.Lamps(Node.Find<Node>(">Lamps"));
			_Item1 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Item1"));
			_Item2 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Item2"));
			_Item3 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Item3"));
			_Item4 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Item4"));
			_Item5 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Item5"));
			_Item6 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Item6"));
			_Item7 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Item7"));
			_Item8 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Item8"));
			_BtnStop = new WheelOfFortuneFree<T>.BtnStop(Node.Find<Node>(">BtnStop"));
			_BtnClaim = new WheelOfFortuneFree<T>.BtnClaim(Node.Find<Node>(">BtnClaim"));
			_FlyingCoinsTemplate = new WheelOfFortuneFree<T>.FlyingCoinsTemplate(Node.Find<Node>(">FlyingCoinsTemplate"));
		}
		/// <summary>
		/// The copy gets fresh lookups through the node constructor, so the clone's fields never
		/// refer to children of the original tree.
		/// </summary>
		public WheelOfFortuneFree<T> Clone()
		{
			return new WheelOfFortuneFree<T>(It.Clone<Node>());
		}
		/// <summary>
		/// Returns the same root that was animated, cast to T, so a caller can keep working with it
		/// in one expression.
		/// </summary>
		public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)(Node);
		}
		public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)(Node);
		}
		/// <summary>
		/// Nested inside the generic class without using T, so
		/// WheelOfFortuneFree&lt;Frame&gt;.GetReward and WheelOfFortuneFree&lt;Widget&gt;.GetReward
		/// are distinct types. Its Info text, JackPotReward group and single Reward slot are all
		/// looked up under this panel's node, not under the wheel root.
		/// </summary>
		public class GetReward : ParsedNode
		{
			public readonly WheelOfFortuneFree<T>.GetReward.Info _Info;
			public readonly WheelOfFortuneFree<T>.GetReward.JackPotReward _JackPotReward;
			public readonly RewardTemplateWoF<Frame> _Reward;
			public Frame It => (Frame)Node;
			public GetReward(Node node)
			{
				Node = node;
				_Info = new WheelOfFortuneFree<T>.GetReward.Info(Node.Find<Node>("@Info"));
				_JackPotReward = new WheelOfFortuneFree<T>.GetReward.JackPotReward(Node.Find<Node>(">JackPotReward"));
				_Reward = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward"));
			}
			public WheelOfFortuneFree<T>.GetReward Clone()
			{
				return new WheelOfFortuneFree<T>.GetReward(It.Clone<Node>());
			}
			/// <summary>
			/// Show and Claim run on the panel node and return it as a Frame; the cast throws if
			/// the panel is not a Frame.
			/// </summary>
			public Frame RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (Frame)(Node);
			}
			public Frame RunAnimationClaim()
			{
				Node.RunAnimation("Claim");
				return (Frame)(Node);
			}
			/// <summary>
			/// Holds three reward slots. The fields are assigned in 1, 3, 2 order, but each Find
			/// names its own child, so the order has no effect.
			/// </summary>
			public class JackPotReward : ParsedNode
			{
				public readonly RewardTemplateWoF<Frame> _Reward1;
				public readonly RewardTemplateWoF<Frame> _Reward3;
				public readonly RewardTemplateWoF<Frame> _Reward2;
				public Frame It => (Frame)Node;
				public JackPotReward(Node node)
				{
					Node = node;
					_Reward1 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward1"));
					_Reward3 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward3"));
					_Reward2 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward2"));
				}
				public WheelOfFortuneFree<T>.GetReward.JackPotReward Clone()
				{
					return new WheelOfFortuneFree<T>.GetReward.JackPotReward(It.Clone<Node>());
				}
				/// <summary>
				/// Base and Open play on the jackpot group's own node, separately from the parent
				/// panel's Show and Claim.
				/// </summary>
				public Frame RunAnimationBase()
				{
					Node.RunAnimation("Base");
					return (Frame)(Node);
				}
				public Frame RunAnimationOpen()
				{
					Node.RunAnimation("Open");
					return (Frame)(Node);
				}
			}
			public class Info : ParsedNode
			{
				public SimpleText It => (SimpleText)Node;
				public Info(Node node)
				{
					Node = node;
				}
				public WheelOfFortuneFree<T>.GetReward.Info Clone()
				{
					return new WheelOfFortuneFree<T>.GetReward.Info(It.Clone<Node>());
				}
			}
		}
		/// <summary>
		/// Wraps the lamp frame, which has no children of its own to look up; it only offers two
		/// animations.
		/// </summary>
		public class Lamps : ParsedNode
		{
			public Frame It => (Frame)Node;
			public Lamps(Node node)
			{
				Node = node;
			}
			public WheelOfFortuneFree<T>.Lamps Clone()
			{
				return new WheelOfFortuneFree<T>.Lamps(It.Clone<Node>());
			}
			/// <summary>
			/// Plays the animation named exactly "Ilde"; the string is passed as written, so it
			/// must match the scene's animation name letter for letter.
			/// </summary>
			public Frame RunAnimationIlde()
			{
				Node.RunAnimation("Ilde");
				return (Frame)(Node);
			}
			public Frame RunAnimationStop()
			{
				Node.RunAnimation("Stop");
				return (Frame)(Node);
			}
		}
		/// <summary>
		/// It casts the node to Button. The five methods start the Normal, Focus, Press, Release
		/// and Disable animations by name and return the Button.
		/// </summary>
		public class BtnStop : ParsedNode
		{
			public Button It => (Button)Node;
			public BtnStop(Node node)
			{
				Node = node;
			}
			public WheelOfFortuneFree<T>.BtnStop Clone()
			{
				return new WheelOfFortuneFree<T>.BtnStop(It.Clone<Node>());
			}
			public Button RunAnimationNormal()
			{
				Node.RunAnimation("Normal");
				return (Button)(Node);
			}
			public Button RunAnimationFocus()
			{
				Node.RunAnimation("Focus");
				return (Button)(Node);
			}
			public Button RunAnimationPress()
			{
				Node.RunAnimation("Press");
				return (Button)(Node);
			}
			public Button RunAnimationRelease()
			{
				Node.RunAnimation("Release");
				return (Button)(Node);
			}
			public Button RunAnimationDisable()
			{
				Node.RunAnimation("Disable");
				return (Button)(Node);
			}
		}
		/// <summary>
		/// Has the same members as BtnStop but is a separate type bound to the "&gt;BtnClaim"
		/// child, so the two buttons never share a node.
		/// </summary>
		public class BtnClaim : ParsedNode
		{
			public Button It => (Button)Node;
			public BtnClaim(Node node)
			{
				Node = node;
			}
			public WheelOfFortuneFree<T>.BtnClaim Clone()
			{
				return new WheelOfFortuneFree<T>.BtnClaim(It.Clone<Node>());
			}
			public Button RunAnimationNormal()
			{
				Node.RunAnimation("Normal");
				return (Button)(Node);
			}
			public Button RunAnimationFocus()
			{
				Node.RunAnimation("Focus");
				return (Button)(Node);
			}
			public Button RunAnimationPress()
			{
				Node.RunAnimation("Press");
				return (Button)(Node);
			}
			public Button RunAnimationRelease()
			{
				Node.RunAnimation("Release");
				return (Button)(Node);
			}
			public Button RunAnimationDisable()
			{
				Node.RunAnimation("Disable");
				return (Button)(Node);
			}
		}
		/// <summary>
		/// Template for the coin flight: a Spline child and five resource frames, Res1 to Res5,
		/// each with its own wrapper. Fly and AddResources are the two animations it exposes.
		/// </summary>
		public class FlyingCoinsTemplate : ParsedNode
		{
			public readonly WheelOfFortuneFree<T>.FlyingCoinsTemplate.Spline _Spline;
			public readonly WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res1 _Res1;
			public readonly WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res2 _Res2;
			public readonly WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res3 _Res3;
			public readonly WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res4 _Res4;
			public readonly WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res5 _Res5;
			public Frame It => (Frame)Node;
			public FlyingCoinsTemplate(Node node)
			{
				Node = node;
				_Spline = new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Spline(Node.Find<Node>("@Spline"));
				_Res1 = new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res1(Node.Find<Node>("@Res1"));
				_Res2 = new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res2(Node.Find<Node>("@Res2"));
				_Res3 = new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res3(Node.Find<Node>("@Res3"));
				_Res4 = new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res4(Node.Find<Node>("@Res4"));
				_Res5 = new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res5(Node.Find<Node>("@Res5"));
			}
			/// <summary>
			/// Cloning re-finds the spline and all five resource frames inside the copy.
			/// </summary>
			public WheelOfFortuneFree<T>.FlyingCoinsTemplate Clone()
			{
				return new WheelOfFortuneFree<T>.FlyingCoinsTemplate(It.Clone<Node>());
			}
			public Frame RunAnimationFly()
			{
				Node.RunAnimation("Fly");
				return (Frame)(Node);
			}
			public Frame RunAnimationAddResources()
			{
				Node.RunAnimation("AddResources");
				return (Frame)(Node);
			}
			/// <summary>
			/// Its It property names Lime.Spline in full because inside this class the bare name
			/// Spline refers to the nested class itself.
			/// </summary>
			public class Spline : ParsedNode
			{
				public Lime.Spline It => (Lime.Spline)Node;
				public Spline(Node node)
				{
					Node = node;
				}
				public WheelOfFortuneFree<T>.FlyingCoinsTemplate.Spline Clone()
				{
					return new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Spline(It.Clone<Node>());
				}
			}
			/// <summary>
			/// Res1 to Res5 are identical wrappers that differ only in name; each one just casts
			/// its node to Frame.
			/// </summary>
			public class Res1 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public Res1(Node node)
				{
					Node = node;
				}
				public WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res1 Clone()
				{
					return new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res1(It.Clone<Node>());
				}
			}
			public class Res2 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public Res2(Node node)
				{
					Node = node;
				}
				public WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res2 Clone()
				{
					return new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res2(It.Clone<Node>());
				}
			}
			public class Res3 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public Res3(Node node)
				{
					Node = node;
				}
				public WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res3 Clone()
				{
					return new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res3(It.Clone<Node>());
				}
			}
			public class Res4 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public Res4(Node node)
				{
					Node = node;
				}
				public WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res4 Clone()
				{
					return new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res4(It.Clone<Node>());
				}
			}
			public class Res5 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public Res5(Node node)
				{
					Node = node;
				}
				public WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res5 Clone()
				{
					return new WheelOfFortuneFree<T>.FlyingCoinsTemplate.Res5(It.Clone<Node>());
				}
			}
		}
		/// <summary>
		/// Wraps the win display, which offers three animations: Show, Hide and Hidden.
		/// </summary>
		public class WinGroup : ParsedNode
		{
			public Frame It => (Frame)Node;
			public WinGroup(Node node)
			{
				Node = node;
			}
			public WheelOfFortuneFree<T>.WinGroup Clone()
			{
				return new WheelOfFortuneFree<T>.WinGroup(It.Clone<Node>());
			}
			public Frame RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (Frame)(Node);
			}
			public Frame RunAnimationHide()
			{
				Node.RunAnimation("Hide");
				return (Frame)(Node);
			}
			public Frame RunAnimationHidden()
			{
				Node.RunAnimation("Hidden");
				return (Frame)(Node);
			}
		}
		/// <summary>
		/// Wraps the stop-button group, which offers the ToClaim and Claim animations.
		/// </summary>
		public class BtnStopGroup : ParsedNode
		{
			public Frame It => (Frame)Node;
			public BtnStopGroup(Node node)
			{
				Node = node;
			}
			public WheelOfFortuneFree<T>.BtnStopGroup Clone()
			{
				return new WheelOfFortuneFree<T>.BtnStopGroup(It.Clone<Node>());
			}
			public Frame RunAnimationToClaim()
			{
				Node.RunAnimation("ToClaim");
				return (Frame)(Node);
			}
			public Frame RunAnimationClaim()
			{
				Node.RunAnimation("Claim");
				return (Frame)(Node);
			}
		}
	}
}
