/*
 * Wraps a Lime scene node tree for the game screen in typed accessors. Each class holds one node,
 * finds its named children by path when it is constructed, and exposes them as readonly wrapper
 * fields, so building the top object builds the whole nested wrapper tree in one pass. Every It
 * property casts the held node to the Lime type expected at that position, and each Clone copies
 * the node and wraps the copy anew. RunAnimation methods start a named animation on the held node
 * and hand the node back for chaining. Lookup strings must match the node ids in the scene.
 */
using Lime;
using LetsEat.Scenes.Common;

namespace LetsEat.Scenes {
	/// <summary>
	/// Root wrapper. T is the concrete node type that It casts the root to, so one layout can serve
	/// different root classes as long as they derive from Node.
	/// </summary>
	public class GameScreen<T> : ParsedNode where T : Node {
		public readonly BoardPlaceholder _BoardPlaceholder;
		public readonly BusterSelectInfo _BusterSelectInfo;
		public readonly SOGoalGroup _SOGoalGroup;
		public readonly FlashHoleEffectGroup _FlashHoleEffectGroup;
		/// <summary>
		/// The cast goes through object on every access, so a root node that is not a T throws
		/// InvalidCastException here, not at construction.
		/// </summary>
		public T It { get { return (T)(object)Node; } }
		/// <summary>
		/// The parameterless form wraps a fresh clone taken from GameScreen.FrameCache, so each
		/// instance made this way works on its own node rather than on the cached one.
		/// </summary>
		public GameScreen() : this(GameScreen.FrameCache.Clone<Node>()) { }
		/// <summary>
		/// Node must be assigned before the Find calls below, because they search from it.
		/// </summary>
		public GameScreen(Node node) {
			Node = node;
			// Each child wrapper receives the node found at its path. The path strings, not the
			// field names, tie a wrapper to the scene, so renaming a node in the scene means
			// changing the string here.
			_BoardPlaceholder = new BoardPlaceholder(Node.Find<Node>("@BoardPlaceholder"));
			_BusterSelectInfo = new BusterSelectInfo(Node.Find<Node>(">BusterSelectInfo"));
			_SOGoalGroup = new SOGoalGroup(Node.Find<Node>(">SOGoalGroup"));
			_FlashHoleEffectGroup = new FlashHoleEffectGroup(Node.Find<Node>(">FlashHoleEffectGroup"));
		}
		/// <summary>
		/// Clones the root through It, which also checks the cast, then runs the full constructor
		/// on the copy. Every child wrapper of the result therefore points into the copied tree and
		/// none into this one.
		/// </summary>
		public GameScreen<T> Clone() { return new GameScreen<T>(It.Clone<Node>()); }
		/// <summary>
		/// Animation helpers ignore whatever RunAnimation reports and return the root cast to T, so
		/// callers can chain further calls on the node. The three names here are the only root
		/// markers this wrapper exposes.
		/// </summary>
		public T RunAnimationRegular() { Node.RunAnimation("Regular"); return (T)(object)Node; }
		public T RunAnimationSO() { Node.RunAnimation("SO"); return (T)(object)Node; }
		public T RunAnimationTutorial() { Node.RunAnimation("Tutorial"); return (T)(object)Node; }
		/// <summary>
		/// Child wrapper whose node is cast to Frame. Its own three children are found relative to
		/// its node, not from the root.
		/// </summary>
		public class BusterSelectInfo : ParsedNode {
			public readonly Description _Description;
			public readonly Name _Name;
			public readonly BoostersHints _BoostersHints;
			/// <summary>
			/// Unlike the root, nested wrappers fix their type to Frame. A BusterSelectInfo node of
			/// some other Node subclass makes It throw InvalidCastException.
			/// </summary>
			public Frame It { get { return (Frame)(object)Node; } }
			public BusterSelectInfo(Node node) {
				Node = node;
				_Description = new Description(Node.Find<Node>("@Description"));
				_Name = new Name(Node.Find<Node>("@Name"));
				_BoostersHints = new BoostersHints(Node.Find<Node>(">BoostersHints"));
			}
			/// <summary>
			/// Like every Clone in this file, it rebuilds the children from the copied node instead
			/// of copying the existing field values.
			/// </summary>
			public BusterSelectInfo Clone() { return new BusterSelectInfo(It.Clone<Node>()); }
			public Frame RunAnimationShow() { Node.RunAnimation("Show"); return (Frame)(object)Node; }
			public Frame RunAnimationHide() { Node.RunAnimation("Hide"); return (Frame)(object)Node; }
			/// <summary>
			/// Leaf wrapper without children. Its six animation methods cover the same names as
			/// Description and Name except Lightning and Energy, so those two cannot be started on
			/// this node through the wrapper.
			/// </summary>
			public class BoostersHints : ParsedNode {
				public Frame It { get { return (Frame)(object)Node; } }
				public BoostersHints(Node node) { Node = node; }
				public BoostersHints Clone() { return new BoostersHints(It.Clone<Node>()); }
				public Frame RunAnimationStripes() { Node.RunAnimation("Stripes"); return (Frame)(object)Node; }
				public Frame RunAnimationShovel() { Node.RunAnimation("Shovel"); return (Frame)(object)Node; }
				public Frame RunAnimationEarthquake() { Node.RunAnimation("Earthquake"); return (Frame)(object)Node; }
				public Frame RunAnimationShuffle() { Node.RunAnimation("Shuffle"); return (Frame)(object)Node; }
				public Frame RunAnimationWind() { Node.RunAnimation("Wind"); return (Frame)(object)Node; }
				public Frame RunAnimationWaterfall() { Node.RunAnimation("Waterfall"); return (Frame)(object)Node; }
			} // BusterSelectInfo.BoostersHints
			public class Description : ParsedNode {
				public Frame It { get { return (Frame)(object)Node; } }
				public Description(Node node) { Node = node; }
				public Description Clone() { return new Description(It.Clone<Node>()); }
				public Frame RunAnimationStripes() { Node.RunAnimation("Stripes"); return (Frame)(object)Node; }
				public Frame RunAnimationShovel() { Node.RunAnimation("Shovel"); return (Frame)(object)Node; }
				public Frame RunAnimationEarthquake() { Node.RunAnimation("Earthquake"); return (Frame)(object)Node; }
				/// <summary>
				/// Lightning and Energy exist here and on Name but not on BoostersHints.
				/// </summary>
				public Frame RunAnimationLightning() { Node.RunAnimation("Lightning"); return (Frame)(object)Node; }
				public Frame RunAnimationEnergy() { Node.RunAnimation("Energy"); return (Frame)(object)Node; }
				public Frame RunAnimationShuffle() { Node.RunAnimation("Shuffle"); return (Frame)(object)Node; }
				public Frame RunAnimationWind() { Node.RunAnimation("Wind"); return (Frame)(object)Node; }
				public Frame RunAnimationWaterfall() { Node.RunAnimation("Waterfall"); return (Frame)(object)Node; }
			} // BusterSelectInfo.Description
			/// <summary>
			/// Has the same animation set as Description, name for name, so a caller can start the
			/// same marker on both to keep them in step.
			/// </summary>
			public class Name : ParsedNode {
				public Frame It { get { return (Frame)(object)Node; } }
				public Name(Node node) { Node = node; }
				public Name Clone() { return new Name(It.Clone<Node>()); }
				public Frame RunAnimationStripes() { Node.RunAnimation("Stripes"); return (Frame)(object)Node; }
				public Frame RunAnimationShovel() { Node.RunAnimation("Shovel"); return (Frame)(object)Node; }
				public Frame RunAnimationEarthquake() { Node.RunAnimation("Earthquake"); return (Frame)(object)Node; }
				public Frame RunAnimationLightning() { Node.RunAnimation("Lightning"); return (Frame)(object)Node; }
				public Frame RunAnimationEnergy() { Node.RunAnimation("Energy"); return (Frame)(object)Node; }
				public Frame RunAnimationShuffle() { Node.RunAnimation("Shuffle"); return (Frame)(object)Node; }
				public Frame RunAnimationWind() { Node.RunAnimation("Wind"); return (Frame)(object)Node; }
				public Frame RunAnimationWaterfall() { Node.RunAnimation("Waterfall"); return (Frame)(object)Node; }
			} // BusterSelectInfo.Name
		} // GameScreen.BusterSelectInfo
		/// <summary>
		/// Wraps a Frame holding one nested GoalGroup, which in turn holds the Goal wrapper, giving
		/// a three-level chain down from this node.
		/// </summary>
		public class SOGoalGroup : ParsedNode {
			public readonly GoalGroup _GoalGroup;
			public Frame It { get { return (Frame)(object)Node; } }
			public SOGoalGroup(Node node) {
				Node = node;
				// Looked up relative to this group's node, so a GoalGroup elsewhere in the tree is
				// not picked up.
				_GoalGroup= new GoalGroup(Node.Find<Node>(">GoalGroup"));
			}
			public SOGoalGroup Clone() { return new SOGoalGroup(It.Clone<Node>()); }
			/// <summary>
			/// Show/Shown and Hide/Hidden are separate markers. The caller decides which one plays,
			/// and the wrapper does not check the node's current state.
			/// </summary>
			public Frame RunAnimationShow() { Node.RunAnimation("Show"); return (Frame)(object)Node; }
			public Frame RunAnimationShown() { Node.RunAnimation("Shown"); return (Frame)(object)Node; }
			public Frame RunAnimationHide() { Node.RunAnimation("Hide"); return (Frame)(object)Node; }
			public Frame RunAnimationHidden() { Node.RunAnimation("Hidden"); return (Frame)(object)Node; }
			public class GoalGroup : ParsedNode {
				/// <summary>
				/// GoalTemplate is given Frame as its type argument, the same way GameScreen takes
				/// its root type as T.
				/// </summary>
				public readonly GoalTemplate<Frame> _Goal;
				public Frame It { get { return (Frame)(object)Node; } }
				public GoalGroup(Node node) {
					Node = node;
					_Goal= new GoalTemplate <Frame>(Node.Find<Node>(">Goal"));
				}
				public GoalGroup Clone() { return new GoalGroup(It.Clone<Node>()); }
				public Frame RunAnimationTutorial() { Node.RunAnimation("Tutorial"); return (Frame)(object)Node; }
				/// <summary>
				/// Tutorial and KB are markers on the GoalGroup node itself. The root has a
				/// separate Tutorial marker, and running one does not start the other through this
				/// code.
				/// </summary>
				public Frame RunAnimationKB() { Node.RunAnimation("KB"); return (Frame)(object)Node; }
			} // GameScreen.SOGoalGroup.GoalGroup
		} // GameScreen.SOGoalGroup
		/// <summary>
		/// Wraps a Frame whose only child wrapper is MarblesConfiguration. Its sole animation
		/// helper starts the "Stop" marker.
		/// </summary>
		public class FlashHoleEffectGroup : ParsedNode {
			public readonly MarblesConfiguration _MarblesConfiguration;
			public Frame It { get { return (Frame)(object)Node; } }
			public FlashHoleEffectGroup(Node node) {
				Node = node;
				_MarblesConfiguration= new MarblesConfiguration(Node.Find<Node>(">MarblesConfiguration"));
			}
			public FlashHoleEffectGroup Clone() { return new FlashHoleEffectGroup(It.Clone<Node>()); }
			public Frame RunAnimationStop() { Node.RunAnimation("Stop"); return (Frame)(object)Node; }
			/// <summary>
			/// Holds six gear-and-spline pairs and eight marble frames, all looked up directly
			/// under this node when it is constructed.
			/// </summary>
			public class MarblesConfiguration : ParsedNode {
				public readonly Gear6 _Gear6;
				public readonly Spline6 _Spline6;
				public readonly Gear5 _Gear5;
				public readonly Spline5 _Spline5;
				public readonly Gear4 _Gear4;
				public readonly Spline4 _Spline4;
				public readonly Gear3 _Gear3;
				public readonly Spline3 _Spline3;
				public readonly Gear2 _Gear2;
				public readonly Spline2 _Spline2;
				public readonly Gear1 _Gear1;
				public readonly Spline1 _Spline1;
				public readonly Marble11A _Marble11A;
				public readonly Marble9A _Marble9A;
				public readonly Marble6A _Marble6A;
				public readonly Marble10A _Marble10A;
				public readonly Marble8A _Marble8A;
				public readonly Marble4A _Marble4A;
				public readonly Marble5A _Marble5A;
				public readonly Marble7A _Marble7A;
				public Frame It { get { return (Frame)(object)Node; } }
				/// <summary>
				/// Lookups run in declaration order. The spline paths carry a "[Ninja]" prefix in
				/// the scene id that the field and class names drop, so the lookup strings must
				/// keep it.
				/// </summary>
				public MarblesConfiguration(Node node) {
					Node = node;
					_Gear6= new Gear6(Node.Find<Node>(">Gear6"));
					_Spline6= new Spline6(Node.Find<Node>(">[Ninja]Spline6"));
					_Gear5= new Gear5(Node.Find<Node>(">Gear5"));
					_Spline5= new Spline5(Node.Find<Node>(">[Ninja]Spline5"));
					_Gear4= new Gear4(Node.Find<Node>(">Gear4"));
					_Spline4= new Spline4(Node.Find<Node>(">[Ninja]Spline4"));
					_Gear3= new Gear3(Node.Find<Node>(">Gear3"));
					_Spline3= new Spline3(Node.Find<Node>(">[Ninja]Spline3"));
					_Gear2= new Gear2(Node.Find<Node>(">Gear2"));
					_Spline2= new Spline2(Node.Find<Node>(">[Ninja]Spline2"));
					_Gear1= new Gear1(Node.Find<Node>(">Gear1"));
					_Spline1= new Spline1(Node.Find<Node>(">[Ninja]Spline1"));
					// Marble numbers run 11, 9, 6, 10, 8, 4, 5, 7 in both the fields and the
					// lookups. The numbering has gaps, and only these eight marbles are wrapped.
					_Marble11A= new Marble11A(Node.Find<Node>(">Marble11A"));
					_Marble9A= new Marble9A(Node.Find<Node>(">Marble9A"));
					_Marble6A= new Marble6A(Node.Find<Node>(">Marble6A"));
					_Marble10A= new Marble10A(Node.Find<Node>(">Marble10A"));
					_Marble8A= new Marble8A(Node.Find<Node>(">Marble8A"));
					_Marble4A= new Marble4A(Node.Find<Node>(">Marble4A"));
					_Marble5A= new Marble5A(Node.Find<Node>(">Marble5A"));
					_Marble7A= new Marble7A(Node.Find<Node>(">Marble7A"));
				}
				public MarblesConfiguration Clone() { return new MarblesConfiguration(It.Clone<Node>()); }
				/// <summary>
				/// Start is the only animation helper on this configuration. The gears, splines and
				/// marbles below expose none of their own.
				/// </summary>
				public Frame RunAnimationStart() { Node.RunAnimation("Start"); return (Frame)(object)Node; }
				/// <summary>
				/// Gear wrappers cast their node to SplineGear and have no children or animation
				/// helpers. Gear1 through Gear6 differ only in name and lookup path.
				/// </summary>
				public class Gear6 : ParsedNode {
					public SplineGear It { get { return (SplineGear)(object)Node; } }
					public Gear6(Node node) { Node = node; }
					public Gear6 Clone() { return new Gear6(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Gear6
				/// <summary>
				/// Spline wrappers cast to Spline, and each has a Start point child. Spline1
				/// through Spline6 all share this shape.
				/// </summary>
				public class Spline6 : ParsedNode {
					/// <summary>
					/// Unlike the other fields, this one is not readonly, and it is built from the
					/// spline node itself instead of from a found child.
					/// </summary>
					public Ninja Ninja;
					public readonly Start _Start;
					public Spline It { get { return (Spline)(object)Node; } }
					public Spline6(Node node) {
						Node = node;
						Ninja= new Ninja(Node);
						// Start is found beneath this spline's node, so each spline's Start
						// wrapper refers to that spline's own point and never to another spline's.
						_Start= new Start(Node.Find<Node>("@Start"));
					}
					public Spline6 Clone() { return new Spline6(It.Clone<Node>()); }
					/// <summary>
					/// Casts to SplinePoint and has no children or animations.
					/// </summary>
					public class Start : ParsedNode {
						public SplinePoint It { get { return (SplinePoint)(object)Node; } }
						public Start(Node node) { Node = node; }
						public Start Clone() { return new Start(It.Clone<Node>()); }
					} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline6.Start
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline6
				/// <summary>
				/// Same shape as Gear6; only the lookup path differs.
				/// </summary>
				public class Gear5 : ParsedNode {
					public SplineGear It { get { return (SplineGear)(object)Node; } }
					public Gear5(Node node) { Node = node; }
					public Gear5 Clone() { return new Gear5(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Gear5
				public class Spline5 : ParsedNode {
					public Ninja Ninja;
					public readonly Start _Start;
					public Spline It { get { return (Spline)(object)Node; } }
					public Spline5(Node node) {
						Node = node;
						Ninja= new Ninja(Node);
						_Start= new Start(Node.Find<Node>("@Start"));
					}
					public Spline5 Clone() { return new Spline5(It.Clone<Node>()); }
					public class Start : ParsedNode {
						public SplinePoint It { get { return (SplinePoint)(object)Node; } }
						public Start(Node node) { Node = node; }
						public Start Clone() { return new Start(It.Clone<Node>()); }
					} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline5.Start
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline5
				public class Gear4 : ParsedNode {
					public SplineGear It { get { return (SplineGear)(object)Node; } }
					public Gear4(Node node) { Node = node; }
					public Gear4 Clone() { return new Gear4(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Gear4
				public class Spline4 : ParsedNode {
					public Ninja Ninja;
					public readonly Start _Start;
					public Spline It { get { return (Spline)(object)Node; } }
					public Spline4(Node node) {
						Node = node;
						Ninja= new Ninja(Node);
						_Start= new Start(Node.Find<Node>("@Start"));
					}
					public Spline4 Clone() { return new Spline4(It.Clone<Node>()); }
					public class Start : ParsedNode {
						public SplinePoint It { get { return (SplinePoint)(object)Node; } }
						public Start(Node node) { Node = node; }
						public Start Clone() { return new Start(It.Clone<Node>()); }
					} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline4.Start
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline4
				public class Gear3 : ParsedNode {
					public SplineGear It { get { return (SplineGear)(object)Node; } }
					public Gear3(Node node) { Node = node; }
					public Gear3 Clone() { return new Gear3(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Gear3
				public class Spline3 : ParsedNode {
					public Ninja Ninja;
					public readonly Start _Start;
					public Spline It { get { return (Spline)(object)Node; } }
					public Spline3(Node node) {
						Node = node;
						Ninja= new Ninja(Node);
						_Start= new Start(Node.Find<Node>("@Start"));
					}
					public Spline3 Clone() { return new Spline3(It.Clone<Node>()); }
					public class Start : ParsedNode {
						public SplinePoint It { get { return (SplinePoint)(object)Node; } }
						public Start(Node node) { Node = node; }
						public Start Clone() { return new Start(It.Clone<Node>()); }
					} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline3.Start
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline3
				public class Gear2 : ParsedNode {
					public SplineGear It { get { return (SplineGear)(object)Node; } }
					public Gear2(Node node) { Node = node; }
					public Gear2 Clone() { return new Gear2(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Gear2
				public class Spline2 : ParsedNode {
					public Ninja Ninja;
					public readonly Start _Start;
					public Spline It { get { return (Spline)(object)Node; } }
					public Spline2(Node node) {
						Node = node;
						Ninja= new Ninja(Node);
						_Start= new Start(Node.Find<Node>("@Start"));
					}
					public Spline2 Clone() { return new Spline2(It.Clone<Node>()); }
					public class Start : ParsedNode {
						public SplinePoint It { get { return (SplinePoint)(object)Node; } }
						public Start(Node node) { Node = node; }
						public Start Clone() { return new Start(It.Clone<Node>()); }
					} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline2.Start
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline2
				public class Gear1 : ParsedNode {
					public SplineGear It { get { return (SplineGear)(object)Node; } }
					public Gear1(Node node) { Node = node; }
					public Gear1 Clone() { return new Gear1(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Gear1
				public class Spline1 : ParsedNode {
					public Ninja Ninja;
					public readonly Start _Start;
					public Spline It { get { return (Spline)(object)Node; } }
					public Spline1(Node node) {
						Node = node;
						Ninja= new Ninja(Node);
						_Start= new Start(Node.Find<Node>("@Start"));
					}
					public Spline1 Clone() { return new Spline1(It.Clone<Node>()); }
					public class Start : ParsedNode {
						public SplinePoint It { get { return (SplinePoint)(object)Node; } }
						public Start(Node node) { Node = node; }
						public Start Clone() { return new Start(It.Clone<Node>()); }
					} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline1.Start
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Spline1
				/// <summary>
				/// Marble wrappers cast to Frame and carry no children or animations. All eight
				/// have this shape.
				/// </summary>
				public class Marble11A : ParsedNode {
					public Frame It { get { return (Frame)(object)Node; } }
					public Marble11A(Node node) { Node = node; }
					public Marble11A Clone() { return new Marble11A(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Marble11A
				public class Marble9A : ParsedNode {
					public Frame It { get { return (Frame)(object)Node; } }
					public Marble9A(Node node) { Node = node; }
					public Marble9A Clone() { return new Marble9A(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Marble9A
				public class Marble6A : ParsedNode {
					public Frame It { get { return (Frame)(object)Node; } }
					public Marble6A(Node node) { Node = node; }
					public Marble6A Clone() { return new Marble6A(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Marble6A
				public class Marble10A : ParsedNode {
					public Frame It { get { return (Frame)(object)Node; } }
					public Marble10A(Node node) { Node = node; }
					public Marble10A Clone() { return new Marble10A(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Marble10A
				public class Marble8A : ParsedNode {
					public Frame It { get { return (Frame)(object)Node; } }
					public Marble8A(Node node) { Node = node; }
					public Marble8A Clone() { return new Marble8A(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Marble8A
				public class Marble4A : ParsedNode {
					public Frame It { get { return (Frame)(object)Node; } }
					public Marble4A(Node node) { Node = node; }
					public Marble4A Clone() { return new Marble4A(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Marble4A
				public class Marble5A : ParsedNode {
					public Frame It { get { return (Frame)(object)Node; } }
					public Marble5A(Node node) { Node = node; }
					public Marble5A Clone() { return new Marble5A(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Marble5A
				public class Marble7A : ParsedNode {
					public Frame It { get { return (Frame)(object)Node; } }
					public Marble7A(Node node) { Node = node; }
					public Marble7A Clone() { return new Marble7A(It.Clone<Node>()); }
				} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration.Marble7A
			} // GameScreen.FlashHoleEffectGroup.MarblesConfiguration
		} // GameScreen.FlashHoleEffectGroup
		/// <summary>
		/// Leaf wrapper cast to Frame, with six animation helpers and no child lookups, so nothing
		/// beneath this node is reached through the class.
		/// </summary>
		public class BoardPlaceholder : ParsedNode {
			public Frame It { get { return (Frame)(object)Node; } }
			public BoardPlaceholder(Node node) { Node = node; }
			public BoardPlaceholder Clone() { return new BoardPlaceholder(It.Clone<Node>()); }
			/// <summary>
			/// The marker is the string "0", so this method's name is built from that string rather
			/// than from a word.
			/// </summary>
			public Frame RunAnimation0() { Node.RunAnimation("0"); return (Frame)(object)Node; }
			public Frame RunAnimationEarthquake() { Node.RunAnimation("Earthquake"); return (Frame)(object)Node; }
			public Frame RunAnimationMixerFX() { Node.RunAnimation("MixerFX"); return (Frame)(object)Node; }
			public Frame RunAnimationMixerStartCharging() { Node.RunAnimation("MixerStartCharging"); return (Frame)(object)Node; }
			public Frame RunAnimationMixerExplode() { Node.RunAnimation("MixerExplode"); return (Frame)(object)Node; }
			public Frame RunAnimationHeavenNinjaFX() { Node.RunAnimation("HeavenNinjaFX"); return (Frame)(object)Node; }
		} // GameScreen.BoardPlaceholder
	} // GameScreen
} // LetsEat.Scenes
