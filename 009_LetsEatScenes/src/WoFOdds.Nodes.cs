/*
 * Gives typed access to the odds scene. The constructor finds the SlotPrototypeWoF and
 * SlotPrototype children, and each of those finds its eight slots, Reward01 to Reward08, as
 * RewardTemplateWoF<Frame> wrappers. The default constructor clones the frame that WoFOdds loads
 * from Shell/WoFOdds.tan. Clone copies the node and repeats every lookup against the copy.
 */
using Lime;

namespace LetsEat.Scenes
{
	/// <summary>
	/// T only types It and the Show and Hide results; the cast runs on access, not when the wrapper
	/// is built.
	/// </summary>
	public class WoFOdds<T> : ParsedNode where T:Node
	{
		public readonly WoFOdds<T>.SlotPrototypeWoF _SlotPrototypeWoF;
		public readonly WoFOdds<T>.SlotPrototype _SlotPrototype;
		public T It => (T)Node;
		/// <summary>
		/// Chains to the node constructor with a clone of WoFOdds.FrameCache, the frame the
		/// non-generic subclass loads once, so each default instance gets its own tree.
		/// </summary>
		public WoFOdds() : this(WoFOdds.FrameCache.Clone<Node>())
		{
		}
		public WoFOdds(Node node)
		{
			Node = node;
			_SlotPrototypeWoF = new WoFOdds<T>.SlotPrototypeWoF(Node.Find<Node>(">SlotPrototypeWoF"));
			_SlotPrototype = new WoFOdds<T>.SlotPrototype(Node.Find<Node>(">SlotPrototype"));
		}
		public WoFOdds<T> Clone()
		{
			return new WoFOdds<T>(It.Clone<Node>());
		}
		/// <summary>
		/// Show and Hide both run on the root and return it as T for chaining.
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
		/// The eight slots are looked up by name under this prototype's node, not under the odds
		/// root.
		/// </summary>
		public class SlotPrototypeWoF : ParsedNode
		{
			public readonly RewardTemplateWoF<Frame> _Reward01;
			public readonly RewardTemplateWoF<Frame> _Reward02;
			public readonly RewardTemplateWoF<Frame> _Reward03;
			public readonly RewardTemplateWoF<Frame> _Reward04;
			public readonly RewardTemplateWoF<Frame> _Reward05;
			public readonly RewardTemplateWoF<Frame> _Reward06;
			public readonly RewardTemplateWoF<Frame> _Reward07;
			public readonly RewardTemplateWoF<Frame> _Reward08;
			public Frame It => (Frame)Node;
			public SlotPrototypeWoF(Node node)
			{
				Node = node;
				_Reward01 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward01"));
				_Reward02 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward02"));
				_Reward03 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward03"));
				_Reward04 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward04"));
				_Reward05 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward05"));
				_Reward06 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward06"));
				_Reward07 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward07"));
				_Reward08 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward08"));
			}
			/// <summary>
			/// The copy gets its own eight slot lookups through the constructor.
			/// </summary>
			public WoFOdds<T>.SlotPrototypeWoF Clone()
			{
				return new WoFOdds<T>.SlotPrototypeWoF(It.Clone<Node>());
			}
		}
		/// <summary>
		/// Has the same eight-slot layout as SlotPrototypeWoF, but it is a separate type bound to
		/// the "&gt;SlotPrototype" child.
		/// </summary>
		public class SlotPrototype : ParsedNode
		{
			public readonly RewardTemplateWoF<Frame> _Reward01;
			public readonly RewardTemplateWoF<Frame> _Reward02;
			public readonly RewardTemplateWoF<Frame> _Reward03;
			public readonly RewardTemplateWoF<Frame> _Reward04;
			public readonly RewardTemplateWoF<Frame> _Reward05;
			public readonly RewardTemplateWoF<Frame> _Reward06;
			public readonly RewardTemplateWoF<Frame> _Reward07;
			public readonly RewardTemplateWoF<Frame> _Reward08;
			public Frame It => (Frame)Node;
			public SlotPrototype(Node node)
			{
				Node = node;
				_Reward01 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward01"));
				_Reward02 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward02"));
				_Reward03 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward03"));
				_Reward04 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward04"));
				_Reward05 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward05"));
				_Reward06 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward06"));
				_Reward07 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward07"));
				_Reward08 = new RewardTemplateWoF<Frame>(Node.Find<Node>(">Reward08"));
			}
			public WoFOdds<T>.SlotPrototype Clone()
			{
				return new WoFOdds<T>.SlotPrototype(It.Clone<Node>());
			}
		}
	}
}
