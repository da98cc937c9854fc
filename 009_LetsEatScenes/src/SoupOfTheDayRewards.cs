/*
 * Gives typed access to the soup-of-the-day rewards scene, which is built around a slot prototype
 * holding three reward templates. Constructing the outer wrapper clones the statically loaded
 * frame, then finds and wraps the slot prototype. The slot wrapper in turn finds its three
 * rewards. Both levels expose Clone, which clones the node and reruns these lookups on the clone.
 */
namespace LetsEat.Scenes
{
	public class SoupOfTheDayRewards : SoupOfTheDayRewards<Lime.Frame>
	{
		public const string AssetPath = "Shell/SoupOfTheDayRewards.tan";

		/// <summary>
		/// Used only as a source for clones: the parameterless constructors of both classes here
		/// wrap a clone of it.
		/// </summary>
		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/SoupOfTheDayRewards.tan");

		public SoupOfTheDayRewards() : base(((Lime.Node)FrameCache).Clone<Lime.Node>()) {}

		public SoupOfTheDayRewards(Lime.Node node) : base(node) {}

		public new SoupOfTheDayRewards Clone()
		{
			return new SoupOfTheDayRewards(((Lime.Node)It).Clone<Lime.Node>());
		}
	}

	public class SoupOfTheDayRewards<T> : ParsedNode
		where T : Lime.Node
	{
		public new T It
		{
			get { return (T)Node; }
		}

		public SoupOfTheDayRewards() : this(((Lime.Node)SoupOfTheDayRewards.FrameCache).Clone<Lime.Node>()) {}

		public SoupOfTheDayRewards(Lime.Node node)
		{
			Node = node;
			_SlotPrototype = new SlotPrototype(Node.Find<Lime.Node>(">SlotPrototype"));
		}

		public SoupOfTheDayRewards<T> Clone()
		{
			return new SoupOfTheDayRewards<T>(((Lime.Node)It).Clone<Lime.Node>());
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
		public readonly SlotPrototype _SlotPrototype;

		public class SlotPrototype : ParsedNode
		{
			public Lime.Frame It
			{
				get { return (Lime.Frame)Node; }
			}

			public SlotPrototype(Lime.Node node)
			{
				Node = node;
				// All three rewards are wrapped with the Lime.Frame type argument, so each reward
				// node must be a Frame for its It cast to succeed.
				_Reward01 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Lime.Node>(">Reward01"));
				_Reward02 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Lime.Node>(">Reward02"));
				_Reward03 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Lime.Node>(">Reward03"));
			}

			public SlotPrototype Clone()
			{
				return new SlotPrototype(((Lime.Node)It).Clone<Lime.Node>());
			}

			/// <summary>
			/// Starts animations 1, 2 and 3 by name. Each method returns the slot frame so calls
			/// can be chained.
			/// </summary>
			public Lime.Frame RunAnimation1()
			{
				Node.RunAnimation("1");
				return (Lime.Frame)Node;
			}

			public Lime.Frame RunAnimation2()
			{
				Node.RunAnimation("2");
				return (Lime.Frame)Node;
			}

			public Lime.Frame RunAnimation3()
			{
				Node.RunAnimation("3");
				return (Lime.Frame)Node;
			}

			public readonly RewardTemplateWoF<Lime.Frame> _Reward01;

			public readonly RewardTemplateWoF<Lime.Frame> _Reward02;

			public readonly RewardTemplateWoF<Lime.Frame> _Reward03;
		}
	}
}
