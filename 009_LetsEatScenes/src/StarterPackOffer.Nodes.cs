/*
 * Wraps a starter pack offer scene tree in typed models. Each constructor takes a Lime Node,
 * stores it, and at once looks up named children to build one model per named part, down to text
 * fields, timer plates and percent badges. The root model is built either from a clone of
 * StarterPackOffer.FrameCache or from a node the caller supplies. It holds a portrait and a
 * landscape template, each with four reward slots of identical shape. All lookups run once, at
 * construction, so to bind to different nodes a caller must build a new model; each It property
 * casts the stored node to its widget type, and each RunAnimation method starts a named animation
 * and returns the node cast the same way so calls can be chained.
 */
using Lime;

namespace LetsEat.Scenes
{
	#region Scene model

	/// <summary>
	/// Root model; T is the widget type the root node is expected to have. The constructors never
	/// cast to T, while It, Clone and both RunAnimation methods do, so a T that does not match the
	/// node's runtime type throws InvalidCastException on first use of those members rather than
	/// when the model is built.
	/// </summary>
	public class StarterPackOffer<T> : ParsedNode where T: Node
	{
		/// <summary>
		/// Both templates are filled on every construction, whichever layout is later shown; being
		/// readonly, they stay bound to the nodes found then and cannot be swapped for another
		/// template afterwards.
		/// </summary>
		public readonly PackTemplatePortrait _PackTemplatePortrait;
		public readonly PackTemplateLandscape _PackTemplateLandscape;

		/// <summary>
		/// Casts on each access rather than once, so it always reflects the current Node value; a
		/// null Node yields null here, since casting a null reference succeeds in C#.
		/// </summary>
		public T It => (T)Node;

		/// <summary>
		/// Passes the result of Clone&lt;Node&gt;() to the node constructor instead of FrameCache
		/// itself, so every call yields its own model over whatever Clone returns; the cast to Node
		/// makes the generic Clone&lt;Node&gt; call resolve on the Node type.
		/// </summary>
		public StarterPackOffer() : this(((Node)StarterPackOffer.FrameCache).Clone<Node>())
		{
		}

		/// <summary>
		/// Node is assigned before the lookups because both Find calls read it; with the order
		/// swapped they would run on whatever Node held before this assignment.
		/// </summary>
		public StarterPackOffer(Node node)
		{
			Node = node;
			// Both template paths use the '>' form, while the text parts deeper down use the '@'
			// form; a scene whose template is renamed must be matched here with the prefix as
			// written.
			_PackTemplatePortrait = new PackTemplatePortrait(Node.Find<Node>(">PackTemplatePortrait"));
			_PackTemplateLandscape = new PackTemplateLandscape(Node.Find<Node>(">PackTemplateLandscape"));
		}

		/// <summary>
		/// Goes through It, so the cast to T runs before cloning; the node returned by Clone is
		/// handed to the node constructor, which redoes every lookup, so the returned model's
		/// fields are found in the returned tree, not copied from this model's fields.
		/// </summary>
		public StarterPackOffer<T> Clone()
		{
			return new StarterPackOffer<T>(It.Clone<Node>());
		}

		/// <summary>
		/// Starts the animation named Show on the root node and returns the root cast to T; the
		/// return value of Node.RunAnimation is discarded here.
		/// </summary>
		public T RunAnimationShow()
		{
			Node.RunAnimation("Show");
			return (T)Node;
		}
		/// <summary>
		/// Same pattern as RunAnimationShow with the animation named Hide; nothing in this class
		/// orders Show before Hide or records which ran last, so any sequencing rests with the
		/// caller.
		/// </summary>
		public T RunAnimationHide()
		{
			Node.RunAnimation("Hide");
			return (T)Node;
		}
		#region Nested models

		/// <summary>
		/// Portrait template model. PackTemplateLandscape declares the same members with the same
		/// lookup paths, but each declares its own nested slot classes, so a portrait slot is a
		/// different type from the landscape slot with the same name and the two cannot be assigned
		/// to each other.
		/// </summary>
		public class PackTemplatePortrait : ParsedNode
		{
			/// <summary>
			/// Four fields of four distinct classes with identical members; code that treats every
			/// slot alike has to handle each type separately or work through the ParsedNode base
			/// they share.
			/// </summary>
			public readonly RewardSlot1 _RewardSlot1;
			public readonly RewardSlot2 _RewardSlot2;
			public readonly RewardSlot3 _RewardSlot3;
			public readonly RewardSlot4 _RewardSlot4;

			/// <summary>
			/// The template is read as a Frame; a template node of another type fails here on
			/// access, not in the constructor.
			/// </summary>
			public Frame It => (Frame)Node;

			/// <summary>
			/// All four slot lookups run on every construction, whether RunAnimation3 or
			/// RunAnimation4 is played later; Node is set first because each lookup goes through
			/// it.
			/// </summary>
			public PackTemplatePortrait(Node node)
			{
				Node = node;
				// Slot names carry the '>' prefix, like the template names above; each slot then
				// does its own lookups under the node found here.
				_RewardSlot1 = new RewardSlot1(Node.Find<Node>(">RewardSlot1"));
				_RewardSlot2 = new RewardSlot2(Node.Find<Node>(">RewardSlot2"));
				_RewardSlot3 = new RewardSlot3(Node.Find<Node>(">RewardSlot3"));
				_RewardSlot4 = new RewardSlot4(Node.Find<Node>(">RewardSlot4"));
			}

			/// <summary>
			/// Rebuilds the whole subtree model, four slots and everything under them, from the
			/// node that It.Clone returns.
			/// </summary>
			public PackTemplatePortrait Clone()
			{
				return new PackTemplatePortrait(It.Clone<Node>());
			}

			/// <summary>
			/// Plays the animation named '3' on the template frame; the name is a plain string, so
			/// it must match the scene's animation name exactly, and a mismatch is not detected by
			/// this code.
			/// </summary>
			public Frame RunAnimation3()
			{
				Node.RunAnimation("3");
				return (Frame)Node;
			}
			/// <summary>
			/// Counterpart of RunAnimation3 with the animation named '4'; both return the template
			/// frame, so a call can go on from it directly.
			/// </summary>
			public Frame RunAnimation4()
			{
				Node.RunAnimation("4");
				return (Frame)Node;
			}
			/// <summary>
			/// One reward slot: three text parts, a timer group, a percent badge group and a
			/// booster part, each located by name when the slot model is built.
			/// </summary>
			public class RewardSlot1 : ParsedNode
			{
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				/// <summary>
				/// BoosterType is declared outside this file; here it is only constructed from the
				/// node found at '&gt;Booster' and given Frame as its type argument.
				/// </summary>
				public readonly BoosterType<Frame> _Booster;

				public Frame It => (Frame)Node;

				/// <summary>
				/// The three text parts use '@' paths and the three groups use '&gt;' paths; the
				/// prefix is part of the string given to Find, so scene names must be matched
				/// together with the prefix written here.
				/// </summary>
				public RewardSlot1(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					// The Time model does its own lookups as soon as it is constructed, so the
					// whole timer subtree is resolved while this slot constructor is still
					// running.
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}

				/// <summary>
				/// Returns a slot model over the node that It.Clone returns; the clone is not
				/// attached anywhere by this method, so placing it in a scene is left to the
				/// caller.
				/// </summary>
				public RewardSlot1 Clone()
				{
					return new RewardSlot1(It.Clone<Node>());
				}

				/// <summary>
				/// Timer group of a slot: a countdown text, a bounds frame and a background plate,
				/// plus one animation per language code.
				/// </summary>
				public class Time : ParsedNode
				{
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;

					public Frame It => (Frame)Node;

					/// <summary>
					/// Lookup order follows field order; each field is assigned once here and,
					/// being readonly, cannot be rebound later.
					/// </summary>
					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}

					public Time Clone()
					{
						return new Time(It.Clone<Node>());
					}

					/// <summary>
					/// Language animations carry an '@' before the code, unlike Show, Hide or
					/// Default, so the string passed differs from the method's suffix; adding a
					/// language means adding a method with the matching '@' name.
					/// </summary>
					public Frame RunAnimationEN()
					{
						Node.RunAnimation("@EN");
						return (Frame)Node;
					}
					/// <summary>
					/// Each language method differs from the others only in the name passed; none
					/// of them stops an animation started by another, and which one to call is
					/// decided outside this class.
					/// </summary>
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
					/// Background plate with two width states whose animation names, Wide and
					/// Narrow, have no '@' prefix.
					/// </summary>
					public class Plate : ParsedNode
					{

						public Frame It => (Frame)Node;

						/// <summary>
						/// Leaf model: it stores the node and looks nothing up, so building it
						/// cannot fail on a missing child.
						/// </summary>
						public Plate(Node node)
						{
							Node = node;
						}

						public Plate Clone()
						{
							return new Plate(It.Clone<Node>());
						}

						/// <summary>
						/// Returns the plate frame after starting Wide; RunAnimationNarrow below
						/// follows the same pattern, and no state is kept about which width was
						/// chosen.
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
					/// Countdown text of the timer group, read as a SimpleText.
					/// </summary>
					public class TimeLeftToGet : ParsedNode
					{

						public SimpleText It => (SimpleText)Node;

						public TimeLeftToGet(Node node)
						{
							Node = node;
						}

						public TimeLeftToGet Clone()
						{
							return new TimeLeftToGet(It.Clone<Node>());
						}
					}
					/// <summary>
					/// Bounds frame for the timer text; it holds only the node and has no
					/// animations.
					/// </summary>
					public class TimerTextBounds : ParsedNode
					{

						public Frame It => (Frame)Node;

						public TimerTextBounds(Node node)
						{
							Node = node;
						}

						public TimerTextBounds Clone()
						{
							return new TimerTextBounds(It.Clone<Node>());
						}
					}
				}
				/// <summary>
				/// Percent badge group with three animations, Default, Sale and ToDefault; no state
				/// records which one ran last, so a caller that depends on the current state must
				/// track it.
				/// </summary>
				public class PercentGroup : ParsedNode
				{

					public Frame It => (Frame)Node;

					public PercentGroup(Node node)
					{
						Node = node;
					}

					public PercentGroup Clone()
					{
						return new PercentGroup(It.Clone<Node>());
					}

					/// <summary>
					/// Returns the badge frame after starting Default; the Sale and ToDefault
					/// methods below differ only in the name passed.
					/// </summary>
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
				/// Value, TimeAmount and Counter each wrap a single SimpleText node and, unlike the
				/// group models, have no children or animations of their own.
				/// </summary>
				public class Value : ParsedNode
				{

					/// <summary>
					/// The SimpleText cast runs on every read of It; the constructor stores the
					/// node unchecked.
					/// </summary>
					public SimpleText It => (SimpleText)Node;

					public Value(Node node)
					{
						Node = node;
					}

					public Value Clone()
					{
						return new Value(It.Clone<Node>());
					}
				}
				public class TimeAmount : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public TimeAmount(Node node)
					{
						Node = node;
					}

					public TimeAmount Clone()
					{
						return new TimeAmount(It.Clone<Node>());
					}
				}
				public class Counter : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Counter(Node node)
					{
						Node = node;
					}

					public Counter Clone()
					{
						return new Counter(It.Clone<Node>());
					}
				}
			}
			/// <summary>
			/// Same members, paths and nested shape as RewardSlot1, declared again, so its nested
			/// Time, PercentGroup and text types are distinct types from slot 1's classes of the
			/// same names.
			/// </summary>
			public class RewardSlot2 : ParsedNode
			{
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;

				public Frame It => (Frame)Node;

				/// <summary>
				/// Lookups start from this slot's node, which the template found at
				/// '&gt;RewardSlot2', so the same child names used in every slot are searched from
				/// a different starting node in each.
				/// </summary>
				public RewardSlot2(Node node)
				{
					Node = node;
					_Value = new Value(Node.Find<Node>("@Value"));
					_TimeAmount = new TimeAmount(Node.Find<Node>("@TimeAmount"));
					_Counter = new Counter(Node.Find<Node>("@Counter"));
					_Time = new Time(Node.Find<Node>(">Time"));
					_PercentGroup = new PercentGroup(Node.Find<Node>(">PercentGroup"));
					// The booster part is typed exactly as in slot 1, BoosterType with Frame, so
					// it is the one model type shared by all slots.
					_Booster = new BoosterType<Frame>(Node.Find<Node>(">Booster"));
				}

				/// <summary>
				/// Clones only this slot's node; the template's field still refers to the original
				/// slot model.
				/// </summary>
				public RewardSlot2 Clone()
				{
					return new RewardSlot2(It.Clone<Node>());
				}

				/// <summary>
				/// Timer group for slot 2 with the same three parts and six language animations as
				/// slot 1's timer.
				/// </summary>
				public class Time : ParsedNode
				{
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;

					public Frame It => (Frame)Node;

					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}

					public Time Clone()
					{
						return new Time(It.Clone<Node>());
					}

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
					/// Plate of slot 2's timer; Wide and Narrow act on this plate node alone.
					/// </summary>
					public class Plate : ParsedNode
					{

						public Frame It => (Frame)Node;

						public Plate(Node node)
						{
							Node = node;
						}

						public Plate Clone()
						{
							return new Plate(It.Clone<Node>());
						}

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
					/// Countdown text for slot 2, a SimpleText checked only when It is read.
					/// </summary>
					public class TimeLeftToGet : ParsedNode
					{

						public SimpleText It => (SimpleText)Node;

						public TimeLeftToGet(Node node)
						{
							Node = node;
						}

						public TimeLeftToGet Clone()
						{
							return new TimeLeftToGet(It.Clone<Node>());
						}
					}
					public class TimerTextBounds : ParsedNode
					{

						public Frame It => (Frame)Node;

						public TimerTextBounds(Node node)
						{
							Node = node;
						}

						public TimerTextBounds Clone()
						{
							return new TimerTextBounds(It.Clone<Node>());
						}
					}
				}
				/// <summary>
				/// Badge group for slot 2; its three animations act only on this slot's badge node.
				/// </summary>
				public class PercentGroup : ParsedNode
				{

					public Frame It => (Frame)Node;

					public PercentGroup(Node node)
					{
						Node = node;
					}

					public PercentGroup Clone()
					{
						return new PercentGroup(It.Clone<Node>());
					}

					public Frame RunAnimationDefault()
					{
						Node.RunAnimation("Default");
						return (Frame)Node;
					}
					/// <summary>
					/// Sale and Default are separate names in the scene; calling one does not stop
					/// the other here.
					/// </summary>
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

					public Value Clone()
					{
						return new Value(It.Clone<Node>());
					}
				}
				public class TimeAmount : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public TimeAmount(Node node)
					{
						Node = node;
					}

					public TimeAmount Clone()
					{
						return new TimeAmount(It.Clone<Node>());
					}
				}
				public class Counter : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Counter(Node node)
					{
						Node = node;
					}

					public Counter Clone()
					{
						return new Counter(It.Clone<Node>());
					}
				}
			}
			/// <summary>
			/// Third slot, identical in members and lookup paths to the first two.
			/// </summary>
			public class RewardSlot3 : ParsedNode
			{
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;

				public Frame It => (Frame)Node;

				/// <summary>
				/// Node is assigned before the six lookups, all of which search under it.
				/// </summary>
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

				/// <summary>
				/// Rebuilds slot 3 and its nested models from the node It.Clone returns.
				/// </summary>
				public RewardSlot3 Clone()
				{
					return new RewardSlot3(It.Clone<Node>());
				}

				/// <summary>
				/// Timer group for slot 3; its fields are filled in declaration order by the
				/// constructor below.
				/// </summary>
				public class Time : ParsedNode
				{
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;

					public Frame It => (Frame)Node;

					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}

					public Time Clone()
					{
						return new Time(It.Clone<Node>());
					}

					/// <summary>
					/// Language animation for slot 3's timer; the '@' in the name is part of the
					/// animation name passed.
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
					/// <summary>
					/// Plate for slot 3's timer with its two width animations.
					/// </summary>
					public class Plate : ParsedNode
					{

						public Frame It => (Frame)Node;

						public Plate(Node node)
						{
							Node = node;
						}

						public Plate Clone()
						{
							return new Plate(It.Clone<Node>());
						}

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
					/// Countdown text for slot 3; a node of a type other than SimpleText fails only
					/// when It is read.
					/// </summary>
					public class TimeLeftToGet : ParsedNode
					{

						public SimpleText It => (SimpleText)Node;

						public TimeLeftToGet(Node node)
						{
							Node = node;
						}

						public TimeLeftToGet Clone()
						{
							return new TimeLeftToGet(It.Clone<Node>());
						}
					}
					public class TimerTextBounds : ParsedNode
					{

						public Frame It => (Frame)Node;

						public TimerTextBounds(Node node)
						{
							Node = node;
						}

						public TimerTextBounds Clone()
						{
							return new TimerTextBounds(It.Clone<Node>());
						}
					}
				}
				/// <summary>
				/// Badge group for slot 3; Default, Sale and ToDefault each return this group's
				/// frame.
				/// </summary>
				public class PercentGroup : ParsedNode
				{

					public Frame It => (Frame)Node;

					public PercentGroup(Node node)
					{
						Node = node;
					}

					public PercentGroup Clone()
					{
						return new PercentGroup(It.Clone<Node>());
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

					public Value Clone()
					{
						return new Value(It.Clone<Node>());
					}
				}
				public class TimeAmount : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public TimeAmount(Node node)
					{
						Node = node;
					}

					public TimeAmount Clone()
					{
						return new TimeAmount(It.Clone<Node>());
					}
				}
				/// <summary>
				/// Counter text for slot 3, a SimpleText wrapper with no animations.
				/// </summary>
				public class Counter : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Counter(Node node)
					{
						Node = node;
					}

					public Counter Clone()
					{
						return new Counter(It.Clone<Node>());
					}
				}
			}
			/// <summary>
			/// Fourth slot of the portrait template, declared with the same members as the other
			/// three; it is filled whichever of the '3' or '4' animations is used.
			/// </summary>
			public class RewardSlot4 : ParsedNode
			{
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;

				public Frame It => (Frame)Node;

				/// <summary>
				/// The same six lookups as in the other slots, run under the node found at
				/// '&gt;RewardSlot4'.
				/// </summary>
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

				public RewardSlot4 Clone()
				{
					return new RewardSlot4(It.Clone<Node>());
				}

				/// <summary>
				/// Timer group for slot 4 with the usual three parts.
				/// </summary>
				public class Time : ParsedNode
				{
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;

					public Frame It => (Frame)Node;

					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}

					public Time Clone()
					{
						return new Time(It.Clone<Node>());
					}

					/// <summary>
					/// One of the six language animations of slot 4's timer; all return the timer
					/// frame.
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
					/// <summary>
					/// Plate for slot 4's timer with Wide and Narrow animations.
					/// </summary>
					public class Plate : ParsedNode
					{

						public Frame It => (Frame)Node;

						public Plate(Node node)
						{
							Node = node;
						}

						public Plate Clone()
						{
							return new Plate(It.Clone<Node>());
						}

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

						public TimeLeftToGet Clone()
						{
							return new TimeLeftToGet(It.Clone<Node>());
						}
					}
					public class TimerTextBounds : ParsedNode
					{

						public Frame It => (Frame)Node;

						public TimerTextBounds(Node node)
						{
							Node = node;
						}

						public TimerTextBounds Clone()
						{
							return new TimerTextBounds(It.Clone<Node>());
						}
					}
				}
				/// <summary>
				/// Badge group for slot 4; as in the other slots, no state records the last
				/// animation played.
				/// </summary>
				public class PercentGroup : ParsedNode
				{

					public Frame It => (Frame)Node;

					public PercentGroup(Node node)
					{
						Node = node;
					}

					public PercentGroup Clone()
					{
						return new PercentGroup(It.Clone<Node>());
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
					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}
				/// <summary>
				/// Value text for slot 4; like every text wrapper here, it casts to SimpleText only
				/// in It.
				/// </summary>
				public class Value : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Value(Node node)
					{
						Node = node;
					}

					public Value Clone()
					{
						return new Value(It.Clone<Node>());
					}
				}
				public class TimeAmount : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public TimeAmount(Node node)
					{
						Node = node;
					}

					public TimeAmount Clone()
					{
						return new TimeAmount(It.Clone<Node>());
					}
				}
				public class Counter : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Counter(Node node)
					{
						Node = node;
					}

					public Counter Clone()
					{
						return new Counter(It.Clone<Node>());
					}
				}
			}
		}
		/// <summary>
		/// Landscape template model with the same members and lookup paths as PackTemplatePortrait
		/// but its own nested slot classes, so code written for the portrait types does not compile
		/// against these.
		/// </summary>
		public class PackTemplateLandscape : ParsedNode
		{
			/// <summary>
			/// Four slot fields, each of its own landscape-only class.
			/// </summary>
			public readonly RewardSlot1 _RewardSlot1;
			public readonly RewardSlot2 _RewardSlot2;
			public readonly RewardSlot3 _RewardSlot3;
			public readonly RewardSlot4 _RewardSlot4;

			public Frame It => (Frame)Node;

			/// <summary>
			/// Node is set first; the four slot lookups below then search under this landscape
			/// template's node.
			/// </summary>
			public PackTemplateLandscape(Node node)
			{
				Node = node;
				_RewardSlot1 = new RewardSlot1(Node.Find<Node>(">RewardSlot1"));
				_RewardSlot2 = new RewardSlot2(Node.Find<Node>(">RewardSlot2"));
				_RewardSlot3 = new RewardSlot3(Node.Find<Node>(">RewardSlot3"));
				_RewardSlot4 = new RewardSlot4(Node.Find<Node>(">RewardSlot4"));
			}

			/// <summary>
			/// Rebuilds the landscape model and all of its slots from the node that It.Clone
			/// returns.
			/// </summary>
			public PackTemplateLandscape Clone()
			{
				return new PackTemplateLandscape(It.Clone<Node>());
			}

			/// <summary>
			/// Animation '3' on the landscape frame; playing it here does nothing to the portrait
			/// template, which has its own call.
			/// </summary>
			public Frame RunAnimation3()
			{
				Node.RunAnimation("3");
				return (Frame)Node;
			}
			/// <summary>
			/// Animation '4' on the landscape frame; the name must match the scene exactly.
			/// </summary>
			public Frame RunAnimation4()
			{
				Node.RunAnimation("4");
				return (Frame)Node;
			}
			/// <summary>
			/// First landscape slot, with the same text, timer, badge and booster parts as a
			/// portrait slot.
			/// </summary>
			public class RewardSlot1 : ParsedNode
			{
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;

				public Frame It => (Frame)Node;

				/// <summary>
				/// '@' paths for the three texts and '&gt;' paths for the three groups, as in every
				/// slot.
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

				public RewardSlot1 Clone()
				{
					return new RewardSlot1(It.Clone<Node>());
				}

				/// <summary>
				/// Timer group of landscape slot 1.
				/// </summary>
				public class Time : ParsedNode
				{
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;

					public Frame It => (Frame)Node;

					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}

					public Time Clone()
					{
						return new Time(It.Clone<Node>());
					}

					/// <summary>
					/// Language animations of this timer use '@'-prefixed names, like the portrait
					/// timers.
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
					/// <summary>
					/// Plate with Wide and Narrow states for landscape slot 1's timer.
					/// </summary>
					public class Plate : ParsedNode
					{

						public Frame It => (Frame)Node;

						public Plate(Node node)
						{
							Node = node;
						}

						public Plate Clone()
						{
							return new Plate(It.Clone<Node>());
						}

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

						public TimeLeftToGet Clone()
						{
							return new TimeLeftToGet(It.Clone<Node>());
						}
					}
					public class TimerTextBounds : ParsedNode
					{

						public Frame It => (Frame)Node;

						public TimerTextBounds(Node node)
						{
							Node = node;
						}

						public TimerTextBounds Clone()
						{
							return new TimerTextBounds(It.Clone<Node>());
						}
					}
				}
				/// <summary>
				/// Badge group for landscape slot 1 with Default, Sale and ToDefault.
				/// </summary>
				public class PercentGroup : ParsedNode
				{

					public Frame It => (Frame)Node;

					public PercentGroup(Node node)
					{
						Node = node;
					}

					public PercentGroup Clone()
					{
						return new PercentGroup(It.Clone<Node>());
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
					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}
				/// <summary>
				/// Value text for landscape slot 1, stored without checks.
				/// </summary>
				public class Value : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Value(Node node)
					{
						Node = node;
					}

					public Value Clone()
					{
						return new Value(It.Clone<Node>());
					}
				}
				public class TimeAmount : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public TimeAmount(Node node)
					{
						Node = node;
					}

					public TimeAmount Clone()
					{
						return new TimeAmount(It.Clone<Node>());
					}
				}
				public class Counter : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Counter(Node node)
					{
						Node = node;
					}

					public Counter Clone()
					{
						return new Counter(It.Clone<Node>());
					}
				}
			}
			/// <summary>
			/// Second landscape slot, a distinct type from the portrait RewardSlot2 despite the
			/// identical shape.
			/// </summary>
			public class RewardSlot2 : ParsedNode
			{
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;

				public Frame It => (Frame)Node;

				/// <summary>
				/// Lookups run under the node found at '&gt;RewardSlot2' in the landscape template.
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

				public RewardSlot2 Clone()
				{
					return new RewardSlot2(It.Clone<Node>());
				}

				/// <summary>
				/// Timer group for landscape slot 2.
				/// </summary>
				public class Time : ParsedNode
				{
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;

					public Frame It => (Frame)Node;

					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}

					public Time Clone()
					{
						return new Time(It.Clone<Node>());
					}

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
					/// Plate for landscape slot 2's timer.
					/// </summary>
					public class Plate : ParsedNode
					{

						public Frame It => (Frame)Node;

						public Plate(Node node)
						{
							Node = node;
						}

						public Plate Clone()
						{
							return new Plate(It.Clone<Node>());
						}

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

						public TimeLeftToGet Clone()
						{
							return new TimeLeftToGet(It.Clone<Node>());
						}
					}
					public class TimerTextBounds : ParsedNode
					{

						public Frame It => (Frame)Node;

						public TimerTextBounds(Node node)
						{
							Node = node;
						}

						public TimerTextBounds Clone()
						{
							return new TimerTextBounds(It.Clone<Node>());
						}
					}
				}
				/// <summary>
				/// Badge group for landscape slot 2; its animations act on this node alone.
				/// </summary>
				public class PercentGroup : ParsedNode
				{

					public Frame It => (Frame)Node;

					public PercentGroup(Node node)
					{
						Node = node;
					}

					public PercentGroup Clone()
					{
						return new PercentGroup(It.Clone<Node>());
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

					public Value Clone()
					{
						return new Value(It.Clone<Node>());
					}
				}
				public class TimeAmount : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public TimeAmount(Node node)
					{
						Node = node;
					}

					public TimeAmount Clone()
					{
						return new TimeAmount(It.Clone<Node>());
					}
				}
				public class Counter : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Counter(Node node)
					{
						Node = node;
					}

					public Counter Clone()
					{
						return new Counter(It.Clone<Node>());
					}
				}
			}
			/// <summary>
			/// Third landscape slot, same members and paths as the others.
			/// </summary>
			public class RewardSlot3 : ParsedNode
			{
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;

				public Frame It => (Frame)Node;

				/// <summary>
				/// Six lookups under this slot's node, assigned in field order.
				/// </summary>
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

				public RewardSlot3 Clone()
				{
					return new RewardSlot3(It.Clone<Node>());
				}

				/// <summary>
				/// Timer group for landscape slot 3 with six language animations.
				/// </summary>
				public class Time : ParsedNode
				{
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;

					public Frame It => (Frame)Node;

					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}

					public Time Clone()
					{
						return new Time(It.Clone<Node>());
					}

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
					/// Plate for landscape slot 3's timer.
					/// </summary>
					public class Plate : ParsedNode
					{

						public Frame It => (Frame)Node;

						public Plate(Node node)
						{
							Node = node;
						}

						public Plate Clone()
						{
							return new Plate(It.Clone<Node>());
						}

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

						public TimeLeftToGet Clone()
						{
							return new TimeLeftToGet(It.Clone<Node>());
						}
					}
					public class TimerTextBounds : ParsedNode
					{

						public Frame It => (Frame)Node;

						public TimerTextBounds(Node node)
						{
							Node = node;
						}

						public TimerTextBounds Clone()
						{
							return new TimerTextBounds(It.Clone<Node>());
						}
					}
				}
				/// <summary>
				/// Badge group for landscape slot 3.
				/// </summary>
				public class PercentGroup : ParsedNode
				{

					public Frame It => (Frame)Node;

					public PercentGroup(Node node)
					{
						Node = node;
					}

					public PercentGroup Clone()
					{
						return new PercentGroup(It.Clone<Node>());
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

					public Value Clone()
					{
						return new Value(It.Clone<Node>());
					}
				}
				public class TimeAmount : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public TimeAmount(Node node)
					{
						Node = node;
					}

					public TimeAmount Clone()
					{
						return new TimeAmount(It.Clone<Node>());
					}
				}
				public class Counter : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Counter(Node node)
					{
						Node = node;
					}

					public Counter Clone()
					{
						return new Counter(It.Clone<Node>());
					}
				}
			}
			/// <summary>
			/// Fourth landscape slot; it is built on every construction of the landscape template,
			/// like the other three.
			/// </summary>
			public class RewardSlot4 : ParsedNode
			{
				public readonly Value _Value;
				public readonly TimeAmount _TimeAmount;
				public readonly Counter _Counter;
				public readonly Time _Time;
				public readonly PercentGroup _PercentGroup;
				public readonly BoosterType<Frame> _Booster;

				public Frame It => (Frame)Node;

				/// <summary>
				/// Same six lookups as every slot, run under the node found at '&gt;RewardSlot4'.
				/// </summary>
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

				public RewardSlot4 Clone()
				{
					return new RewardSlot4(It.Clone<Node>());
				}

				/// <summary>
				/// Timer group for landscape slot 4.
				/// </summary>
				public class Time : ParsedNode
				{
					public readonly TimeLeftToGet _TimeLeftToGet;
					public readonly TimerTextBounds _TimerTextBounds;
					public readonly Plate _Plate;

					public Frame It => (Frame)Node;

					public Time(Node node)
					{
						Node = node;
						_TimeLeftToGet = new TimeLeftToGet(Node.Find<Node>("@TimeLeftToGet"));
						_TimerTextBounds = new TimerTextBounds(Node.Find<Node>("@TimerTextBounds"));
						_Plate = new Plate(Node.Find<Node>(">Plate"));
					}

					public Time Clone()
					{
						return new Time(It.Clone<Node>());
					}

					/// <summary>
					/// Language animation for landscape slot 4's timer; the method returns the
					/// timer frame.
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
					/// <summary>
					/// Plate for landscape slot 4's timer with Wide and Narrow animations.
					/// </summary>
					public class Plate : ParsedNode
					{

						public Frame It => (Frame)Node;

						public Plate(Node node)
						{
							Node = node;
						}

						public Plate Clone()
						{
							return new Plate(It.Clone<Node>());
						}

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

						public TimeLeftToGet Clone()
						{
							return new TimeLeftToGet(It.Clone<Node>());
						}
					}
					public class TimerTextBounds : ParsedNode
					{

						public Frame It => (Frame)Node;

						public TimerTextBounds(Node node)
						{
							Node = node;
						}

						public TimerTextBounds Clone()
						{
							return new TimerTextBounds(It.Clone<Node>());
						}
					}
				}
				/// <summary>
				/// Badge group for landscape slot 4; Default, Sale and ToDefault each act only on
				/// this node.
				/// </summary>
				public class PercentGroup : ParsedNode
				{

					public Frame It => (Frame)Node;

					public PercentGroup(Node node)
					{
						Node = node;
					}

					public PercentGroup Clone()
					{
						return new PercentGroup(It.Clone<Node>());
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
					public Frame RunAnimationToDefault()
					{
						Node.RunAnimation("ToDefault");
						return (Frame)Node;
					}
				}
				/// <summary>
				/// Value text for landscape slot 4, cast to SimpleText on each read of It.
				/// </summary>
				public class Value : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Value(Node node)
					{
						Node = node;
					}

					public Value Clone()
					{
						return new Value(It.Clone<Node>());
					}
				}
				public class TimeAmount : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public TimeAmount(Node node)
					{
						Node = node;
					}

					public TimeAmount Clone()
					{
						return new TimeAmount(It.Clone<Node>());
					}
				}
				/// <summary>
				/// Counter text for landscape slot 4, the last leaf model in the tree; like the
				/// others it only stores its node.
				/// </summary>
				public class Counter : ParsedNode
				{

					public SimpleText It => (SimpleText)Node;

					public Counter(Node node)
					{
						Node = node;
					}

					public Counter Clone()
					{
						return new Counter(It.Clone<Node>());
					}
				}
			}
		}
		#endregion
	}

	#endregion
}
