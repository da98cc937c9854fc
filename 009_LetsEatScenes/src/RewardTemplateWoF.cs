/*
 * Typed access to a reward entry scene with text fields, a timer block, a percent group and a
 * booster sub-scene. The scene is loaded once into a static frame and cloned for each
 * parameterless instance. Each RunAnimation method on the root starts one named variant on the
 * same root node, so the last one started decides what the entry shows. The Time, Plate and
 * PercentGroup wrappers drive their own nodes separately.
 */
namespace LetsEat.Scenes
{
	using Lime;
	using Yuzu;

	public class RewardTemplateWoF : RewardTemplateWoF<Frame>
	{
		public const string AssetPath = "Shell/UI/RewardTemplateWoF.tan";
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle("Shell/UI/RewardTemplateWoF.tan");

		public RewardTemplateWoF() : base((Node)FrameCache.Clone()) { }

		public RewardTemplateWoF(Node node) : base(node) { }

		public new RewardTemplateWoF Clone()
		{
			return new RewardTemplateWoF(((Node) It).Clone<Node>());
		}
	}

	public class RewardTemplateWoF<T> : ParsedNode where T : Node
	{
		public readonly Value _Value;
		public readonly TimeAmount _TimeAmount;
		public readonly Counter _Counter;
		public readonly Time _Time;
		public readonly PercentGroup _PercentGroup;
		/// <summary>
		/// The booster child is wrapped with BoosterType&lt;Frame&gt;, so that wrapper's
		/// constructor runs, with its own lookups, as part of this one.
		/// </summary>
		public readonly BoosterType<Frame> _Booster;

		public T It { get { return (T)Node; } }

		public RewardTemplateWoF() : this((Node)RewardTemplateWoF.FrameCache.Clone()) { }

		/// <summary>
		/// The three text fields are found with '@' paths and the three sub-scenes with '&gt;'
		/// paths, passed to Find as written. Every one must exist or construction fails.
		/// </summary>
		public RewardTemplateWoF(Node node)
		{
			Node = node;
			_Value = new Value(Node.Find<Node>("@Value"));
			_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
			_Counter = new Counter(Node.Find<Node>("@Counter"));
			_Time = new Time(Node.Find<Node>(">Time"));
			_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
			_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
		}

		public RewardTemplateWoF<T> Clone()
		{
			return new RewardTemplateWoF<T>(((Node)It).Clone<Node>());
		}

		/// <summary>
		/// All variant methods below act only on the root node; children such as Time or
		/// PercentGroup keep whatever animation they last ran until called themselves.
		/// </summary>
		public T RunAnimationBooster()
		{
			Node.RunAnimation("Booster");
			return (T)Node;
		}

		public T RunAnimationSingleBooster()
		{
			Node.RunAnimation("SingleBooster");
			return (T)Node;
		}

		public T RunAnimationCoins()
		{
			Node.RunAnimation("Coins");
			return (T)Node;
		}

		public T RunAnimationLives()
		{
			Node.RunAnimation("Lives");
			return (T)Node;
		}

		public T RunAnimationSingleLife()
		{
			Node.RunAnimation("SingleLife");
			return (T)Node;
		}

		public T RunAnimationEndlessLives()
		{
			Node.RunAnimation("EndlessLives");
			return (T)Node;
		}

		public T RunAnimationEndlessLivesNoTimer()
		{
			Node.RunAnimation("EndlessLivesNoTimer");
			return (T)Node;
		}

		public T RunAnimationJackPot()
		{
			Node.RunAnimation("JackPot");
			return (T)Node;
		}

		public T RunAnimationNothing()
		{
			Node.RunAnimation("Nothing");
			return (T)Node;
		}

		public T RunAnimationExtraTime()
		{
			Node.RunAnimation("ExtraTime");
			return (T)Node;
		}

		public T RunAnimationCoupon()
		{
			Node.RunAnimation("Coupon");
			return (T)Node;
		}

		public class Time : ParsedNode
		{
			public readonly TimeLeftToGet _TimeLeftToGet;
			public readonly TimerTextBounds _TimerTextBounds;
			public readonly Plate _Plate;

			public Frame It { get { return (Frame)Node; } }

			public Time(Node node)
			{
				Node = node;
				_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
				_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
				_Plate = new Plate(Node.Find<Node>(">Plate"));
			}

			public Time Clone()
			{
				return new Time(((Node)It).Clone<Node>());
			}

			/// <summary>
			/// Each of these six methods differs only in the animation name it starts on this node.
			/// </summary>
			public Frame RunAnimationEN()
			{
				Node.RunAnimation("@EN");
				return (Frame)Node;
			}

			public Frame RunAnimationRU()
			{
				Node.RunAnimation("@RU");
				return (Frame)Node;
			}

			public Frame RunAnimationDE()
			{
				Node.RunAnimation("@DE");
				return (Frame)Node;
			}

			public Frame RunAnimationJP()
			{
				Node.RunAnimation("@JP");
				return (Frame)Node;
			}

			public Frame RunAnimationKR()
			{
				Node.RunAnimation("@KR");
				return (Frame)Node;
			}

			public Frame RunAnimationCN()
			{
				Node.RunAnimation("@CN");
				return (Frame)Node;
			}

			public class Plate : ParsedNode
			{
				public Frame It { get { return (Frame)Node; } }

				public Plate(Node node)
				{
					Node = node;
				}

				public Plate Clone()
				{
					return new Plate(((Node)It).Clone<Node>());
				}

				/// <summary>
				/// Wide and Narrow both act on the plate node; which one to use is left to the
				/// caller.
				/// </summary>
				public Frame RunAnimationWide()
				{
					Node.RunAnimation("Wide");
					return (Frame)Node;
				}

				public Frame RunAnimationNarrow()
				{
					Node.RunAnimation("Narrow");
					return (Frame)Node;
				}
			}

			public class TimeLeftToGet : ParsedNode
			{
				public SimpleText It { get { return (SimpleText)Node; } }

				public TimeLeftToGet(Node node)
				{
					Node = node;
				}

				public TimeLeftToGet Clone()
				{
					return new TimeLeftToGet(((Node)It).Clone<Node>());
				}
			}

			public class TimerTextBounds : ParsedNode
			{
				public Frame It { get { return (Frame)Node; } }

				public TimerTextBounds(Node node)
				{
					Node = node;
				}

				public TimerTextBounds Clone()
				{
					return new TimerTextBounds(((Node)It).Clone<Node>());
				}
			}
		}

		public class PercentGroup : ParsedNode
		{
			public Frame It { get { return (Frame)Node; } }

			public PercentGroup(Node node)
			{
				Node = node;
			}

			public PercentGroup Clone()
			{
				return new PercentGroup(((Node)It).Clone<Node>());
			}

			public Frame RunAnimationDefault()
			{
				Node.RunAnimation("Default");
				return (Frame)Node;
			}

			public Frame RunAnimationSale()
			{
				Node.RunAnimation("Sale");
				return (Frame)Node;
			}

			/// <summary>
			/// Three animation names for this node: Default, Sale and ToDefault.
			/// </summary>
			public Frame RunAnimationToDefault()
			{
				Node.RunAnimation("ToDefault");
				return (Frame)Node;
			}
		}

		public class Value : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)Node; } }

			public Value(Node node)
			{
				Node = node;
			}

			public Value Clone()
			{
				return new Value(((Node)It).Clone<Node>());
			}
		}

		public class TimeAmount : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)Node; } }

			public TimeAmount(Node node)
			{
				Node = node;
			}

			public TimeAmount Clone()
			{
				return new TimeAmount(((Node)It).Clone<Node>());
			}
		}

		public class Counter : ParsedNode
		{
			public SimpleText It { get { return (SimpleText)Node; } }

			public Counter(Node node)
			{
				Node = node;
			}

			public Counter Clone()
			{
				return new Counter(((Node)It).Clone<Node>());
			}
		}
	}
}
