/*
 * Gives typed access to the soup-of-the-day scene and its five reward slots. A static frame is
 * loaded once, and each parameterless construction wraps a clone of it. The constructor then finds
 * five named children and wraps each one in a RewardTemplateWoF<Lime.Frame>. Clone repeats those
 * lookups on a cloned node, so the reward fields of the new wrapper belong to the clone.
 */
namespace LetsEat.Scenes
{
	public class SoupOfTheDay : SoupOfTheDay<Lime.Frame>
	{
		public const string AssetPath = "Shell/SoupOfTheDay.tan";

		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/SoupOfTheDay.tan");

		public SoupOfTheDay() : base(((Lime.Node)FrameCache).Clone<Lime.Node>()) {}

		public SoupOfTheDay(Lime.Node node) : base(node) {}

		public new SoupOfTheDay Clone()
		{
			return new SoupOfTheDay(((Lime.Node)It).Clone<Lime.Node>());
		}
	}

	public class SoupOfTheDay<T> : ParsedNode
		where T : Lime.Node
	{
		public new T It
		{
			get { return (T)Node; }
		}

		public SoupOfTheDay() : this(((Lime.Node)SoupOfTheDay.FrameCache).Clone<Lime.Node>()) {}

		public SoupOfTheDay(Lime.Node node)
		{
			Node = node;
			// Fields are filled from Reward5 down to Reward1. Each lookup is made once here, and
			// the readonly fields keep those nodes for the wrapper's lifetime.
			_Reward5 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Lime.Node>(">Reward5"));
			_Reward4 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Lime.Node>(">Reward4"));
			_Reward3 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Lime.Node>(">Reward3"));
			_Reward2 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Lime.Node>(">Reward2"));
			_Reward1 = new RewardTemplateWoF<Lime.Frame>(Node.Find<Lime.Node>(">Reward1"));
		}

		public SoupOfTheDay<T> Clone()
		{
			return new SoupOfTheDay<T>(((Lime.Node)It).Clone<Lime.Node>());
		}

		public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)Node;
		}

		public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)Node;
		}

		public readonly RewardTemplateWoF<Lime.Frame> _Reward5;

		public readonly RewardTemplateWoF<Lime.Frame> _Reward4;

		public readonly RewardTemplateWoF<Lime.Frame> _Reward3;

		public readonly RewardTemplateWoF<Lime.Frame> _Reward2;

		public readonly RewardTemplateWoF<Lime.Frame> _Reward1;
	}
}
