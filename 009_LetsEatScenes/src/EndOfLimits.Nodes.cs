/*
 * Wraps a loaded scene tree in a typed view. The constructor stores the root node and looks up its
 * named children once, wrapping each in a nested class. Each RunAnimation method starts one named
 * animation on the root and returns the root cast to T, so calls can be chained. Clone copies the
 * root and builds a new wrapper around the copy, so the child wrappers are looked up again inside
 * the copy rather than shared.
 */
using Lime;

namespace LetsEat.Scenes
{
	public class EndOfLimits<T> : ParsedNode
		where T :Node
	{
		public T It => (T)Node;
		public readonly WoF _WoF;
		public readonly ResBar<Frame> _ResBar;
		public readonly Msg _Msg;
		/// <summary>
		/// Starts from a clone of the FrameCache held by the non-generic EndOfLimits class, so each
		/// instance gets its own tree.
		/// </summary>
		public EndOfLimits() : this((Node)EndOfLimits.FrameCache.Clone()) { }
		public EndOfLimits(Node node)
		{
			Node = node;
			// The child lookups run only here, so the readonly fields stay bound to the nodes
			// found when this wrapper was built.
			_WoF = new WoF(Node.Find<Node>(">WoF"));
			_ResBar = new ResBar<Frame>(Node.Find<Node>(">ResBar"));
			_Msg = new Msg(Node.Find<Node>("@Msg"));
		}

		public EndOfLimits<T> Clone() => new EndOfLimits<T>((Node)It.Clone());

		public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)Node;
		}

		public T RunAnimationShown()
		{
			Node.RunAnimation("Shown");
			return (T)Node;
		}

		public T RunAnimationShadeOn()
		{
			Node.RunAnimation("ShadeOn");
			return (T)Node;
		}

		public T RunAnimationShadeOff()
		{
			Node.RunAnimation("ShadeOff");
			return (T)Node;
		}

		public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)Node;
		}

		public class WoF : ParsedNode
		{
			public Frame It => (Frame)Node;
			public readonly Gear _Gear;
			public readonly WheelOfFortuneEndOfLimits<Frame> _WoF;
			public WoF (Node node)
			{
				Node = node;
				_Gear = new Gear(Node.Find<Node>("@Gear"));
				_WoF = new WheelOfFortuneEndOfLimits<Frame>(Node.Find<Node>("@WoF"));
			}

			public WoF Clone() => new WoF((Node)It.Clone());

			public Frame RunAnimationShow()
			{
				Node.RunAnimation("Show");
				return (Frame)Node;
			}

			public Frame RunAnimationShown()
			{
				Node.RunAnimation("Shown");
				return (Frame)Node;
			}

			public Frame RunAnimationHide()
			{
				Node.RunAnimation("Hide");
				return (Frame)Node;
			}

			public Frame RunAnimationHidden()
			{
				Node.RunAnimation("Hidden");
				return (Frame)Node;
			}

			public class Gear : ParsedNode
			{
				public SplineGear It => (SplineGear)Node;
				public Gear (Node node)
				{
					Node = node;
				}

				public Gear Clone() => new Gear((Node)It.Clone());
			}
		}

		public class Msg : ParsedNode
		{
			public SimpleText It => (SimpleText)Node;
			public Msg (Node node)
			{
				Node = node;
			}

			public Msg Clone() => new Msg((Node)It.Clone());
		}
	}
}
