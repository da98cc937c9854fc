/*
 * Wraps a shop scene's node tree in typed accessors, so callers can reach its named children and
 * start its named animations without repeating path lookups. Shop<T> resolves a resource bar and
 * two pack templates, portrait and landscape, that share one layout: four reward slots, each
 * holding three text labels, a time group, a percent group and a booster, and each time group
 * holding two more nodes and a plate. All lookups run once, top down, inside the constructors, and
 * the results are kept in readonly fields. Clone methods copy the wrapped node and rebuild the
 * whole wrapper chain over that copy. Each RunAnimation method starts one fixed animation on its
 * own node and returns that node typed.
 */
using Lime;

namespace LetsEat.Scenes
{
	/// <summary>
	/// Root wrapper over a node that must be a T when accessed as one. The constructor accepts any
	/// Node, so a node of the wrong type is only caught later, when It, Clone or a RunAnimation
	/// method casts it.
	/// </summary>
	public class Shop<T> : ParsedNode where T : Node
	{
		/// <summary>
		/// The cast runs on every access rather than once at construction. If the wrapped node is
		/// not a T, each read throws InvalidCastException, and so does Clone, which reads It.
		/// </summary>
		public T It => (T)Node;
		/// <summary>
		/// The bar and both templates are set only in the constructor. Replacing a child node in
		/// the tree afterwards does not update these fields, so they keep referring to the nodes
		/// found when the wrapper was built.
		/// </summary>
		public readonly ResBar<Frame> _ResBar;
		public readonly PackTemplatePortrait _PackTemplatePortrait;
		public readonly PackTemplateLandscape _PackTemplateLandscape;
		/// <summary>
		/// Builds on a clone of the shared FrameCache node instead of the cached node itself. Every
		/// Shop created this way therefore owns a separate tree, and animations or edits on one
		/// instance do not reach the cache or other instances.
		/// </summary>
		public Shop() : this (Shop.FrameCache.Clone<Node>()) { }
		/// <summary>
		/// Builds the whole typed hierarchy eagerly. With the layout below, one call performs 83
		/// Find lookups and creates 83 wrappers: 3 direct children, plus 2 templates times (4 slots
		/// + 4×6 slot children + 4×3 time children) = 3 + 2×40.
		/// </summary>
		public Shop(Node node)
		{
			// Node has to be assigned first, because every Find call below is made on it. If the
			// assignment moved after those calls, they would run on an unset Node.
			Node = node;
			// The path strings are passed to Find exactly as written, prefix included. Renaming a
			// child in the scene means changing the matching string here, or the lookup no longer
			// matches that child.
			_ResBar = new ResBar<Frame>(Node.Find<Node>(">ResBar"));
			_PackTemplatePortrait = new PackTemplatePortrait(Node.Find<Node>(">PackTemplatePortrait"));
			_PackTemplateLandscape = new PackTemplateLandscape(Node.Find<Node>(">PackTemplateLandscape"));
		}
		/// <summary>
		/// Copies the typed node through It, then runs the full constructor on the copy, so all 83
		/// lookups repeat and the new child wrappers point into the copy, never into the original
		/// tree. Because It casts, cloning also throws if the node is not a T.
		/// </summary>
		public Shop<T> Clone() => new Shop<T>(It.Clone<Node>());

		/// <summary>
		/// Starts the animation first and casts second. A node that is not a T still gets its
		/// animation started before the cast throws. On success, the returned T allows a chained
		/// call on the same node.
		/// </summary>
		public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)Node;
		}

		/// <summary>
		/// Mirrors RunAnimationShow with a different fixed name. Nothing here tracks whether Show
		/// ran before, so Hide can be called in any order and any number of times.
		/// </summary>
		public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)Node;
		}

		/// <summary>
		/// Typed view of the portrait pack template. Its layout matches PackTemplateLandscape
		/// member for member, but the two are separate classes, so a portrait slot wrapper cannot
		/// be stored in a landscape field or passed where one is expected.
		/// </summary>
		public class PackTemplatePortrait : ParsedNode
		{
			/// <summary>
			/// Casts to Frame on each read. The constructor does not check the type, so a node that
			/// is not a Frame fails only here or in Clone.
			/// </summary>
			public Frame It => (Frame)Node;
			public readonly RewardSlot1 _RewardSlot1;
			public readonly RewardSlot2 _RewardSlot2;
			public readonly RewardSlot3 _RewardSlot3;
			public readonly RewardSlot4 _RewardSlot4;
			/// <summary>
			/// Resolves four slot children, each with its own wrapper class. The slot classes share
			/// the same members, yet as distinct types they do not convert to one another, so code
			/// that treats slots alike has to handle each class on its own.
			/// </summary>
			public PackTemplatePortrait(Node node)
			{
				Node = node;
				_RewardSlot1 = new RewardSlot1(Node.Find<Node>(">RewardSlot1"));
				_RewardSlot2 = new RewardSlot2(Node.Find<Node>(">RewardSlot2"));
				_RewardSlot3 = new RewardSlot3(Node.Find<Node>(">RewardSlot3"));
				_RewardSlot4 = new RewardSlot4(Node.Find<Node>(">RewardSlot4"));
			}
			/// <summary>
			/// Clones the frame and reruns the constructor, so the four slots and everything under
			/// them are looked up again on the copy: 40 lookups per template clone.
			/// </summary>
			public PackTemplatePortrait Clone() => new PackTemplatePortrait(It.Clone<Node>());

			/// <summary>
			/// Passes the literal "3" as the animation name. Each call starts that animation on the
			/// template frame and returns the frame for chaining.
			/// </summary>
			public Frame RunAnimation3()
			{
				Node.RunAnimation("3");
				return (Frame)Node;
			}

			/// <summary>
			/// Same as RunAnimation3 but with the literal "4". Neither method records which one ran
			/// last.
			/// </summary>
			public Frame RunAnimation4()
			{
				Node.RunAnimation("4");
				return (Frame)Node;
			}

			/// <summary>
			/// One reward slot of the portrait template. Its constructor mixes two path prefixes:
			/// the three text labels are found with "@", while the time group, percent group and
			/// booster are found with "&gt;". The prefix is part of the path given to Find.
			/// </summary>
			public class RewardSlot1 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;
				/// <summary>
				/// Six lookups, each depending only on Node, so their order among themselves does
				/// not matter. Node still has to be assigned before them, because each Find reads
				/// it.
				/// </summary>
				public RewardSlot1(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					// The booster wrapper is a generic type over Frame, built from the found node
					// as is. The slot keeps only that wrapper, not a separate copy of the node.
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}
				public RewardSlot1 Clone() => new RewardSlot1(It.Clone<Node>());

				/// <summary>
				/// Time group of slot 1. It holds a text label, a bounds frame and a plate, and it
				/// offers one animation method per language-named entry.
				/// </summary>
				public class Time : ParsedNode
				{
					public Frame It => (Frame)Node;
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;
					/// <summary>
					/// Two children are found with "@" and one with "&gt;", following the same
					/// prefix rule as the enclosing slot.
					/// </summary>
					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}
					public Time Clone() => new Time(It.Clone<Node>());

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

					/// <summary>
					/// Last of the six language methods. They differ only in the literal they pass,
					/// and none stops or resets another, so switching language means calling the
					/// matching method again.
					/// </summary>
					public Frame RunAnimationCN()
					{
						Node.RunAnimation("@CN");
						return (Frame)Node;
					}

					/// <summary>
					/// Plate inside the time group. It takes no children of its own, so
					/// construction costs a single assignment.
					/// </summary>
					public class Plate : ParsedNode
					{
						public Frame It => (Frame)Node;
						public Plate(Node node)
						{
							Node = node;
						}
						public Plate Clone() => new Plate(It.Clone<Node>());

						/// <summary>
						/// Wide and Narrow are separate fixed names. Each call starts one of them
						/// and returns the plate frame.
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

					/// <summary>
					/// Text leaf, typed as SimpleText rather than Frame. Reading It on a node of
					/// another type throws InvalidCastException.
					/// </summary>
					public class TimeLeftToGet : ParsedNode
					{
						public SimpleText It => (SimpleText)Node;
						public TimeLeftToGet(Node node)
						{
							Node = node;
						}
						public TimeLeftToGet Clone() => new TimeLeftToGet(It.Clone<Node>());

					}

					/// <summary>
					/// Frame leaf next to the timer text. It adds nothing beyond typed access and
					/// cloning.
					/// </summary>
					public class TimerTextBounds : ParsedNode
					{
						public Frame It => (Frame)Node;
						public TimerTextBounds(Node node)
						{
							Node = node;
						}
						public TimerTextBounds Clone() => new TimerTextBounds(It.Clone<Node>());

					}

				}

				/// <summary>
				/// Percent group with three fixed animations. Default, Sale and ToDefault are
				/// passed by name only, so no order between them is enforced here.
				/// </summary>
				public class PercentGroup : ParsedNode
				{
					public Frame It => (Frame)Node;
					public PercentGroup(Node node)
					{
						Node = node;
					}
					public PercentGroup Clone() => new PercentGroup(It.Clone<Node>());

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
					/// ToDefault is a separate name from Default, and calling one does not also run
					/// the other.
					/// </summary>
					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}

				public class Value : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Value(Node node)
					{
						Node = node;
					}
					public Value Clone() => new Value(It.Clone<Node>());

				}

				public class TimeAmount : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public TimeAmount(Node node)
					{
						Node = node;
					}
					public TimeAmount Clone() => new TimeAmount(It.Clone<Node>());

				}

				public class Counter : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Counter(Node node)
					{
						Node = node;
					}
					public Counter Clone() => new Counter(It.Clone<Node>());

				}

			}

			/// <summary>
			/// Slot 2 repeats slot 1's layout exactly, with the same paths and the same nested
			/// members. Its nested classes are new types, though: RewardSlot2.Value is not
			/// RewardSlot1.Value, even though both wrap a SimpleText.
			/// </summary>
			public class RewardSlot2 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;
				/// <summary>
				/// Looks up the same six paths as slot 1, but relative to slot 2's own node, so
				/// names only need to be unique within each slot.
				/// </summary>
				public RewardSlot2(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}
				public RewardSlot2 Clone() => new RewardSlot2(It.Clone<Node>());

				/// <summary>
				/// Time group of slot 2. Its language methods pass the same "@"-prefixed strings as
				/// slot 1's.
				/// </summary>
				public class Time : ParsedNode
				{
					public Frame It => (Frame)Node;
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;
					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}
					public Time Clone() => new Time(It.Clone<Node>());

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
						public Frame It => (Frame)Node;
						public Plate(Node node)
						{
							Node = node;
						}
						public Plate Clone() => new Plate(It.Clone<Node>());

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
						public SimpleText It => (SimpleText)Node;
						public TimeLeftToGet(Node node)
						{
							Node = node;
						}
						public TimeLeftToGet Clone() => new TimeLeftToGet(It.Clone<Node>());

					}

					public class TimerTextBounds : ParsedNode
					{
						public Frame It => (Frame)Node;
						public TimerTextBounds(Node node)
						{
							Node = node;
						}
						public TimerTextBounds Clone() => new TimerTextBounds(It.Clone<Node>());

					}

				}

				/// <summary>
				/// Percent group of slot 2. Running Sale here affects only slot 2's node, not the
				/// other slots' percent groups.
				/// </summary>
				public class PercentGroup : ParsedNode
				{
					public Frame It => (Frame)Node;
					public PercentGroup(Node node)
					{
						Node = node;
					}
					public PercentGroup Clone() => new PercentGroup(It.Clone<Node>());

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

					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}

				public class Value : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Value(Node node)
					{
						Node = node;
					}
					public Value Clone() => new Value(It.Clone<Node>());

				}

				public class TimeAmount : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public TimeAmount(Node node)
					{
						Node = node;
					}
					public TimeAmount Clone() => new TimeAmount(It.Clone<Node>());

				}

				public class Counter : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Counter(Node node)
					{
						Node = node;
					}
					public Counter Clone() => new Counter(It.Clone<Node>());

				}

			}

			/// <summary>
			/// Slot 3 of the portrait template, with the same six children and the same lookup
			/// paths as slots 1 and 2.
			/// </summary>
			public class RewardSlot3 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;
				public RewardSlot3(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}
				public RewardSlot3 Clone() => new RewardSlot3(It.Clone<Node>());

				/// <summary>
				/// Time group of slot 3. It resolves its three children when it is constructed, not
				/// when they are first used.
				/// </summary>
				public class Time : ParsedNode
				{
					public Frame It => (Frame)Node;
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;
					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}
					public Time Clone() => new Time(It.Clone<Node>());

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
						public Frame It => (Frame)Node;
						public Plate(Node node)
						{
							Node = node;
						}
						public Plate Clone() => new Plate(It.Clone<Node>());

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
						public SimpleText It => (SimpleText)Node;
						public TimeLeftToGet(Node node)
						{
							Node = node;
						}
						public TimeLeftToGet Clone() => new TimeLeftToGet(It.Clone<Node>());

					}

					public class TimerTextBounds : ParsedNode
					{
						public Frame It => (Frame)Node;
						public TimerTextBounds(Node node)
						{
							Node = node;
						}
						public TimerTextBounds Clone() => new TimerTextBounds(It.Clone<Node>());

					}

				}

				/// <summary>
				/// Percent group of slot 3. Each animation call returns the same frame it ran on.
				/// </summary>
				public class PercentGroup : ParsedNode
				{
					public Frame It => (Frame)Node;
					public PercentGroup(Node node)
					{
						Node = node;
					}
					public PercentGroup Clone() => new PercentGroup(It.Clone<Node>());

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

					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}

				public class Value : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Value(Node node)
					{
						Node = node;
					}
					public Value Clone() => new Value(It.Clone<Node>());

				}

				public class TimeAmount : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public TimeAmount(Node node)
					{
						Node = node;
					}
					public TimeAmount Clone() => new TimeAmount(It.Clone<Node>());

				}

				public class Counter : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Counter(Node node)
					{
						Node = node;
					}
					public Counter Clone() => new Counter(It.Clone<Node>());

				}

			}

			/// <summary>
			/// Slot 4, the last portrait slot. The portrait constructor resolves it after slots 1
			/// to 3, and any of those lookups can stop construction before this slot is reached.
			/// </summary>
			public class RewardSlot4 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;
				public RewardSlot4(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}
				public RewardSlot4 Clone() => new RewardSlot4(It.Clone<Node>());

				/// <summary>
				/// Time group of slot 4. Cloning it clones only this group and its three children,
				/// not the slot.
				/// </summary>
				public class Time : ParsedNode
				{
					public Frame It => (Frame)Node;
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;
					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}
					public Time Clone() => new Time(It.Clone<Node>());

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
						public Frame It => (Frame)Node;
						public Plate(Node node)
						{
							Node = node;
						}
						public Plate Clone() => new Plate(It.Clone<Node>());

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
						public SimpleText It => (SimpleText)Node;
						public TimeLeftToGet(Node node)
						{
							Node = node;
						}
						public TimeLeftToGet Clone() => new TimeLeftToGet(It.Clone<Node>());

					}

					public class TimerTextBounds : ParsedNode
					{
						public Frame It => (Frame)Node;
						public TimerTextBounds(Node node)
						{
							Node = node;
						}
						public TimerTextBounds Clone() => new TimerTextBounds(It.Clone<Node>());

					}

				}

				/// <summary>
				/// Percent group of slot 4, with the same three fixed animation names as the other
				/// slots.
				/// </summary>
				public class PercentGroup : ParsedNode
				{
					public Frame It => (Frame)Node;
					public PercentGroup(Node node)
					{
						Node = node;
					}
					public PercentGroup Clone() => new PercentGroup(It.Clone<Node>());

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

					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}

				public class Value : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Value(Node node)
					{
						Node = node;
					}
					public Value Clone() => new Value(It.Clone<Node>());

				}

				public class TimeAmount : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public TimeAmount(Node node)
					{
						Node = node;
					}
					public TimeAmount Clone() => new TimeAmount(It.Clone<Node>());

				}

				/// <summary>
				/// Last text label of the portrait template. This ends the portrait hierarchy: 1
				/// template + 4 slots + 24 slot children + 12 time children = 41 wrappers.
				/// </summary>
				public class Counter : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Counter(Node node)
					{
						Node = node;
					}
					public Counter Clone() => new Counter(It.Clone<Node>());

				}

			}

		}

		/// <summary>
		/// Typed view of the landscape pack template, built by the root constructor right after the
		/// portrait one. Its members match the portrait template's, but every class here is a
		/// separate type.
		/// </summary>
		public class PackTemplateLandscape : ParsedNode
		{
			public Frame It => (Frame)Node;
			public readonly RewardSlot1 _RewardSlot1;
			public readonly RewardSlot2 _RewardSlot2;
			public readonly RewardSlot3 _RewardSlot3;
			public readonly RewardSlot4 _RewardSlot4;
			/// <summary>
			/// Resolves the four landscape slots under this template's own node, so they are
			/// distinct from the portrait slots even where the child names match.
			/// </summary>
			public PackTemplateLandscape(Node node)
			{
				Node = node;
				_RewardSlot1 = new RewardSlot1(Node.Find<Node>(">RewardSlot1"));
				_RewardSlot2 = new RewardSlot2(Node.Find<Node>(">RewardSlot2"));
				_RewardSlot3 = new RewardSlot3(Node.Find<Node>(">RewardSlot3"));
				_RewardSlot4 = new RewardSlot4(Node.Find<Node>(">RewardSlot4"));
			}
			public PackTemplateLandscape Clone() => new PackTemplateLandscape(It.Clone<Node>());

			/// <summary>
			/// Passes the literal "3", as the portrait template does, but on the landscape frame.
			/// Running it on one template leaves the other template's animation as it was.
			/// </summary>
			public Frame RunAnimation3()
			{
				Node.RunAnimation("3");
				return (Frame)Node;
			}

			public Frame RunAnimation4()
			{
				Node.RunAnimation("4");
				return (Frame)Node;
			}

			/// <summary>
			/// First landscape slot. Its paths and members match portrait slot 1, and it is
			/// resolved under the landscape node.
			/// </summary>
			public class RewardSlot1 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;
				/// <summary>
				/// The three "@" label lookups come before the three "&gt;" group lookups. Moving
				/// them does not change the result, since each uses only Node.
				/// </summary>
				public RewardSlot1(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}
				public RewardSlot1 Clone() => new RewardSlot1(It.Clone<Node>());

				/// <summary>
				/// Landscape time group for slot 1. It is constructed from inside the slot
				/// constructor, so it exists as soon as the slot does.
				/// </summary>
				public class Time : ParsedNode
				{
					public Frame It => (Frame)Node;
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;
					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}
					public Time Clone() => new Time(It.Clone<Node>());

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

					/// <summary>
					/// Plate of the landscape slot 1 time group. Its Wide and Narrow calls do not
					/// reach the portrait plates.
					/// </summary>
					public class Plate : ParsedNode
					{
						public Frame It => (Frame)Node;
						public Plate(Node node)
						{
							Node = node;
						}
						public Plate Clone() => new Plate(It.Clone<Node>());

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
						public SimpleText It => (SimpleText)Node;
						public TimeLeftToGet(Node node)
						{
							Node = node;
						}
						public TimeLeftToGet Clone() => new TimeLeftToGet(It.Clone<Node>());

					}

					public class TimerTextBounds : ParsedNode
					{
						public Frame It => (Frame)Node;
						public TimerTextBounds(Node node)
						{
							Node = node;
						}
						public TimerTextBounds Clone() => new TimerTextBounds(It.Clone<Node>());

					}

				}

				/// <summary>
				/// Landscape slot 1 percent group. Like every wrapper in this hierarchy, it returns
				/// the node it animated.
				/// </summary>
				public class PercentGroup : ParsedNode
				{
					public Frame It => (Frame)Node;
					public PercentGroup(Node node)
					{
						Node = node;
					}
					public PercentGroup Clone() => new PercentGroup(It.Clone<Node>());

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

					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}

				/// <summary>
				/// Landscape slot 1 value label, typed as SimpleText.
				/// </summary>
				public class Value : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Value(Node node)
					{
						Node = node;
					}
					public Value Clone() => new Value(It.Clone<Node>());

				}

				public class TimeAmount : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public TimeAmount(Node node)
					{
						Node = node;
					}
					public TimeAmount Clone() => new TimeAmount(It.Clone<Node>());

				}

				public class Counter : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Counter(Node node)
					{
						Node = node;
					}
					public Counter Clone() => new Counter(It.Clone<Node>());

				}

			}

			/// <summary>
			/// Second landscape slot, matching RewardSlot1 here member for member but typed
			/// separately.
			/// </summary>
			public class RewardSlot2 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;
				public RewardSlot2(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}
				public RewardSlot2 Clone() => new RewardSlot2(It.Clone<Node>());

				/// <summary>
				/// Time group of landscape slot 2. Its six language methods each pass one
				/// "@"-prefixed literal.
				/// </summary>
				public class Time : ParsedNode
				{
					public Frame It => (Frame)Node;
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;
					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}
					public Time Clone() => new Time(It.Clone<Node>());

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
						public Frame It => (Frame)Node;
						public Plate(Node node)
						{
							Node = node;
						}
						public Plate Clone() => new Plate(It.Clone<Node>());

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
						public SimpleText It => (SimpleText)Node;
						public TimeLeftToGet(Node node)
						{
							Node = node;
						}
						public TimeLeftToGet Clone() => new TimeLeftToGet(It.Clone<Node>());

					}

					public class TimerTextBounds : ParsedNode
					{
						public Frame It => (Frame)Node;
						public TimerTextBounds(Node node)
						{
							Node = node;
						}
						public TimerTextBounds Clone() => new TimerTextBounds(It.Clone<Node>());

					}

				}

				public class PercentGroup : ParsedNode
				{
					public Frame It => (Frame)Node;
					public PercentGroup(Node node)
					{
						Node = node;
					}
					public PercentGroup Clone() => new PercentGroup(It.Clone<Node>());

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

					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}

				public class Value : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Value(Node node)
					{
						Node = node;
					}
					public Value Clone() => new Value(It.Clone<Node>());

				}

				public class TimeAmount : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public TimeAmount(Node node)
					{
						Node = node;
					}
					public TimeAmount Clone() => new TimeAmount(It.Clone<Node>());

				}

				public class Counter : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Counter(Node node)
					{
						Node = node;
					}
					public Counter Clone() => new Counter(It.Clone<Node>());

				}

			}

			/// <summary>
			/// Third landscape slot. Its booster wrapper is built over whatever node "&gt;Booster"
			/// matches within this slot.
			/// </summary>
			public class RewardSlot3 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;
				public RewardSlot3(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}
				public RewardSlot3 Clone() => new RewardSlot3(It.Clone<Node>());

				/// <summary>
				/// Time group of landscape slot 3. The "@" and "&gt;" prefixes follow the same
				/// pattern as in all other time groups.
				/// </summary>
				public class Time : ParsedNode
				{
					public Frame It => (Frame)Node;
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;
					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}
					public Time Clone() => new Time(It.Clone<Node>());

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
						public Frame It => (Frame)Node;
						public Plate(Node node)
						{
							Node = node;
						}
						public Plate Clone() => new Plate(It.Clone<Node>());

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
						public SimpleText It => (SimpleText)Node;
						public TimeLeftToGet(Node node)
						{
							Node = node;
						}
						public TimeLeftToGet Clone() => new TimeLeftToGet(It.Clone<Node>());

					}

					public class TimerTextBounds : ParsedNode
					{
						public Frame It => (Frame)Node;
						public TimerTextBounds(Node node)
						{
							Node = node;
						}
						public TimerTextBounds Clone() => new TimerTextBounds(It.Clone<Node>());

					}

				}

				public class PercentGroup : ParsedNode
				{
					public Frame It => (Frame)Node;
					public PercentGroup(Node node)
					{
						Node = node;
					}
					public PercentGroup Clone() => new PercentGroup(It.Clone<Node>());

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

					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}

				public class Value : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Value(Node node)
					{
						Node = node;
					}
					public Value Clone() => new Value(It.Clone<Node>());

				}

				public class TimeAmount : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public TimeAmount(Node node)
					{
						Node = node;
					}
					public TimeAmount Clone() => new TimeAmount(It.Clone<Node>());

				}

				public class Counter : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Counter(Node node)
					{
						Node = node;
					}
					public Counter Clone() => new Counter(It.Clone<Node>());

				}

			}

			/// <summary>
			/// Fourth and last landscape slot, resolved last in the landscape constructor, which in
			/// turn runs last in the root constructor.
			/// </summary>
			public class RewardSlot4 : ParsedNode
			{
				public Frame It => (Frame)Node;
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;
				public RewardSlot4(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}
				public RewardSlot4 Clone() => new RewardSlot4(It.Clone<Node>());

				/// <summary>
				/// Time group of landscape slot 4. Its Clone repeats three lookups on the copied
				/// node.
				/// </summary>
				public class Time : ParsedNode
				{
					public Frame It => (Frame)Node;
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;
					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}
					public Time Clone() => new Time(It.Clone<Node>());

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
						public Frame It => (Frame)Node;
						public Plate(Node node)
						{
							Node = node;
						}
						public Plate Clone() => new Plate(It.Clone<Node>());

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
						public SimpleText It => (SimpleText)Node;
						public TimeLeftToGet(Node node)
						{
							Node = node;
						}
						public TimeLeftToGet Clone() => new TimeLeftToGet(It.Clone<Node>());

					}

					public class TimerTextBounds : ParsedNode
					{
						public Frame It => (Frame)Node;
						public TimerTextBounds(Node node)
						{
							Node = node;
						}
						public TimerTextBounds Clone() => new TimerTextBounds(It.Clone<Node>());

					}

				}

				/// <summary>
				/// Percent group of landscape slot 4, with the same three animations as all other
				/// percent groups.
				/// </summary>
				public class PercentGroup : ParsedNode
				{
					public Frame It => (Frame)Node;
					public PercentGroup(Node node)
					{
						Node = node;
					}
					public PercentGroup Clone() => new PercentGroup(It.Clone<Node>());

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

					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}

				public class Value : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Value(Node node)
					{
						Node = node;
					}
					public Value Clone() => new Value(It.Clone<Node>());

				}

				public class TimeAmount : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public TimeAmount(Node node)
					{
						Node = node;
					}
					public TimeAmount Clone() => new TimeAmount(It.Clone<Node>());

				}

				/// <summary>
				/// Final text label. Its Clone copies the text node alone, and it has no children
				/// to look up.
				/// </summary>
				public class Counter : ParsedNode
				{
					public SimpleText It => (SimpleText)Node;
					public Counter(Node node)
					{
						Node = node;
					}
					public Counter Clone() => new Counter(It.Clone<Node>());

				}

			}

		}

	}
}
