/*
 * Loads the LevelGoals scene once and wraps each clone with typed handles to nine children: two
 * host groups, an AniTIming node, four goal panel groups and two host wrappers. The constructor
 * resolves every child by path in a single pass, so the scene must contain all nine. Clone reuses
 * the constructor and rebinds them to the copy. Besides the outer node's own markers, each panel
 * group has Show, Shown, Fly, Ani and Finished. The hosts reuse the HostPortrait and Host02
 * wrappers, so their markers are callable through this object.
 */
using Lime;
using Yuzu;


namespace LetsEat.Scenes
{
	public class LevelGoals : LevelGoals<Frame>
	{
		/// <summary>
		/// Shared by every instance created without a node. Each instance gets its own clone, so
		/// animating one never affects the cached frame or another instance.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle(AssetPath);
		public const string AssetPath = "Shell/LevelGoals.tan";
		
		public LevelGoals() : base(FrameCache.Clone<Node>()) { }
		public LevelGoals(Node node) : base(node) { }
		public new LevelGoals Clone() { return new LevelGoals(It.Clone<Node>()); }
	}
	
	public class LevelGoals<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;
		public readonly HostPortraitGroup _HostPortraitGroup;
		public readonly HostLandscapeGroup _HostLandscapeGroup;
		public readonly AniTIming _AniTIming;
		public readonly ToGameScreenPanel4Group _ToGameScreenPanel4Group;
		public readonly ToGameScreenPanel3Group _ToGameScreenPanel3Group;
		public readonly ToGameScreenPanel2Group _ToGameScreenPanel2Group;
		public readonly ToGameScreenPanel1Group _ToGameScreenPanel1Group;
		/// <summary>
		/// Typed with the reusable HostPortrait and Host02 wrappers, so their animation methods
		/// drive the embedded host nodes directly.
		/// </summary>
		public readonly HostPortrait<Frame> _HostPortrait;
		public readonly Host02<Frame> _HostLandscape;
		public LevelGoals() : this(LevelGoals.FrameCache.Clone<Node>()) { }
		
		public LevelGoals(Node node)  {
			Node = node;
			
			// The two groups use '@' paths and the other seven children use '>' paths. Each string
			// must stay in step with the scene layout, and because the fields are readonly they
			// are never re-resolved after construction.
			_HostPortraitGroup = new HostPortraitGroup(Node.Find<Node>("@HostPortraitGroup"));
			_HostLandscapeGroup = new HostLandscapeGroup(Node.Find<Node>("@HostLandscapeGroup"));
			// The path text must match the scene node's name exactly. The AniTIming spelling
			// therefore cannot be changed in the string without also renaming the node.
			_AniTIming = new AniTIming(Node.Find<Node>(">AniTIming"));
			_ToGameScreenPanel4Group = new ToGameScreenPanel4Group(Node.Find<Node>(">ToGameScreenPanel4Group"));
			_ToGameScreenPanel3Group = new ToGameScreenPanel3Group(Node.Find<Node>(">ToGameScreenPanel3Group"));
			_ToGameScreenPanel2Group = new ToGameScreenPanel2Group(Node.Find<Node>(">ToGameScreenPanel2Group"));
			_ToGameScreenPanel1Group = new ToGameScreenPanel1Group(Node.Find<Node>(">ToGameScreenPanel1Group"));
			// Passing the found node into HostPortrait<Frame> skips its parameterless constructor.
			// The wrapper animates the host already placed in this scene, not a fresh clone.
			_HostPortrait = new HostPortrait<Frame>(Node.Find<Node>(">HostPortrait"));
			// The landscape host uses the Host02 wrapper, so its larger set of marker methods,
			// such as Idle or Happy01, applies to this node. The node must define whichever marker
			// a caller starts.
			_HostLandscape = new Host02<Frame>(Node.Find<Node>(">HostLandscape"));
		}
		
		public LevelGoals<T> Clone() { return new LevelGoals<T>(It.Clone<Node>()); }
		
		public T RunAnimationShow() {
			Node.RunAnimation("Show");
			return (T)Node;
		}
		
		public T RunAnimationShowGoals() {
			Node.RunAnimation("ShowGoals");
			return (T)Node;
		}
		
		public T RunAnimationHideWorkaround() {
			Node.RunAnimation("HideWorkaround");
			return (T)Node;
		}
		
		public T RunAnimationHidden() {
			Node.RunAnimation("Hidden");
			return (T)Node;
		}
		
		/// <summary>
		/// TimedLevel is one more marker on the outer node. Like the others it runs on the default
		/// animation and returns the node as T.
		/// </summary>
		public T RunAnimationTimedLevel() {
			Node.RunAnimation("TimedLevel");
			return (T)Node;
		}
		
		/// <summary>
		/// Its markers are named by the digits 1 to 4, and each method suffix repeats that text, so
		/// RunAnimation3 starts marker "3".
		/// </summary>
		public class AniTIming : ParsedNode
		{
			public new Frame It => (Frame)Node;
			
			
			public AniTIming(Node node)  {
				Node = node;
			
			}
			
			public AniTIming Clone() { return new AniTIming(It.Clone<Node>()); }
			
			public Frame RunAnimation1() {
				Node.RunAnimation("1");
				return (Frame)Node;
			}
			
			public Frame RunAnimation2() {
				Node.RunAnimation("2");
				return (Frame)Node;
			}
			
			public Frame RunAnimation3() {
				Node.RunAnimation("3");
				return (Frame)Node;
			}
			
			public Frame RunAnimation4() {
				Node.RunAnimation("4");
				return (Frame)Node;
			}
		}
		
		/// <summary>
		/// The four panel group classes have identical members and bodies, each with its own nested
		/// Spline. A change to one must be copied to the other three if they are to stay alike.
		/// </summary>
		public class ToGameScreenPanel4Group : ParsedNode
		{
			public new Frame It => (Frame)Node;
			public readonly Spline _Spline;
			public readonly GoalTemplate<Frame> _Goal;
			public ToGameScreenPanel4Group(Node node)  {
				Node = node;
				
				// _Spline holds the nested wrapper, not a Lime.Spline. The Lime node is reached
				// through _Spline.It.
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				// Each group wraps its own Goal child separately, so the four groups hold four
				// distinct GoalTemplate<Frame> wrappers.
				_Goal = new GoalTemplate<Frame>(Node.Find<Node>(">Goal"));
			}
			
			public ToGameScreenPanel4Group Clone() { return new ToGameScreenPanel4Group(It.Clone<Node>()); }
			
			public Frame RunAnimationShow() {
				Node.RunAnimation("Show");
				return (Frame)Node;
			}
			
			public Frame RunAnimationShown() {
				Node.RunAnimation("Shown");
				return (Frame)Node;
			}
			
			public Frame RunAnimationFly() {
				Node.RunAnimation("Fly");
				return (Frame)Node;
			}
			
			public Frame RunAnimationAni() {
				Node.RunAnimation("Ani");
				return (Frame)Node;
			}
			
			public Frame RunAnimationFinished() {
				Node.RunAnimation("Finished");
				return (Frame)Node;
			}
			
			public class Spline : ParsedNode
			{
				/// <summary>
				/// Inside this group the name Spline refers to the nested class, so the Lime type
				/// has to be written as Lime.Spline here.
				/// </summary>
				public new Lime.Spline It => (Lime.Spline)Node;
				
				
				public Spline(Node node)  {
					Node = node;
				
				}
				
				public Spline Clone() { return new Spline(It.Clone<Node>()); }
			}
		}
		
		public class ToGameScreenPanel3Group : ParsedNode
		{
			public new Frame It => (Frame)Node;
			public readonly Spline _Spline;
			public readonly GoalTemplate<Frame> _Goal;
			public ToGameScreenPanel3Group(Node node)  {
				Node = node;
				
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Goal = new GoalTemplate<Frame>(Node.Find<Node>(">Goal"));
			}
			
			public ToGameScreenPanel3Group Clone() { return new ToGameScreenPanel3Group(It.Clone<Node>()); }
			
			public Frame RunAnimationShow() {
				Node.RunAnimation("Show");
				return (Frame)Node;
			}
			
			public Frame RunAnimationShown() {
				Node.RunAnimation("Shown");
				return (Frame)Node;
			}
			
			public Frame RunAnimationFly() {
				Node.RunAnimation("Fly");
				return (Frame)Node;
			}
			
			public Frame RunAnimationAni() {
				Node.RunAnimation("Ani");
				return (Frame)Node;
			}
			
			public Frame RunAnimationFinished() {
				Node.RunAnimation("Finished");
				return (Frame)Node;
			}
			
			/// <summary>
			/// Same shape as in ToGameScreenPanel4Group. The nested Spline types of the four groups
			/// are distinct classes, so one group's Spline wrapper cannot be assigned to another
			/// group's field.
			/// </summary>
			public class Spline : ParsedNode
			{
				public new Lime.Spline It => (Lime.Spline)Node;
				
				
				public Spline(Node node)  {
					Node = node;
				
				}
				
				public Spline Clone() { return new Spline(It.Clone<Node>()); }
			}
		}
		
		public class ToGameScreenPanel2Group : ParsedNode
		{
			public new Frame It => (Frame)Node;
			public readonly Spline _Spline;
			public readonly GoalTemplate<Frame> _Goal;
			public ToGameScreenPanel2Group(Node node)  {
				Node = node;
				
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Goal = new GoalTemplate<Frame>(Node.Find<Node>(">Goal"));
			}
			
			public ToGameScreenPanel2Group Clone() { return new ToGameScreenPanel2Group(It.Clone<Node>()); }
			
			public Frame RunAnimationShow() {
				Node.RunAnimation("Show");
				return (Frame)Node;
			}
			
			public Frame RunAnimationShown() {
				Node.RunAnimation("Shown");
				return (Frame)Node;
			}
			
			public Frame RunAnimationFly() {
				Node.RunAnimation("Fly");
				return (Frame)Node;
			}
			
			public Frame RunAnimationAni() {
				Node.RunAnimation("Ani");
				return (Frame)Node;
			}
			
			public Frame RunAnimationFinished() {
				Node.RunAnimation("Finished");
				return (Frame)Node;
			}
			
			public class Spline : ParsedNode
			{
				public new Lime.Spline It => (Lime.Spline)Node;
				
				
				public Spline(Node node)  {
					Node = node;
				
				}
				
				public Spline Clone() { return new Spline(It.Clone<Node>()); }
			}
		}
		
		public class ToGameScreenPanel1Group : ParsedNode
		{
			public new Frame It => (Frame)Node;
			public readonly Spline _Spline;
			public readonly GoalTemplate<Frame> _Goal;
			public ToGameScreenPanel1Group(Node node)  {
				Node = node;
				
				_Spline = new Spline(Node.Find<Node>("@Spline"));
				_Goal = new GoalTemplate<Frame>(Node.Find<Node>(">Goal"));
			}
			
			public ToGameScreenPanel1Group Clone() { return new ToGameScreenPanel1Group(It.Clone<Node>()); }
			
			public Frame RunAnimationShow() {
				Node.RunAnimation("Show");
				return (Frame)Node;
			}
			
			public Frame RunAnimationShown() {
				Node.RunAnimation("Shown");
				return (Frame)Node;
			}
			
			public Frame RunAnimationFly() {
				Node.RunAnimation("Fly");
				return (Frame)Node;
			}
			
			public Frame RunAnimationAni() {
				Node.RunAnimation("Ani");
				return (Frame)Node;
			}
			
			public Frame RunAnimationFinished() {
				Node.RunAnimation("Finished");
				return (Frame)Node;
			}
			
			public class Spline : ParsedNode
			{
				public new Lime.Spline It => (Lime.Spline)Node;
				
				
				public Spline(Node node)  {
					Node = node;
				
				}
				
				public Spline Clone() { return new Spline(It.Clone<Node>()); }
			}
		}
		
		/// <summary>
		/// Exposes only Show and Hide markers. Animating the host itself goes through
		/// _HostPortrait.
		/// </summary>
		public class HostPortraitGroup : ParsedNode
		{
			public new Frame It => (Frame)Node;
			
			
			public HostPortraitGroup(Node node)  {
				Node = node;
			
			}
			
			public HostPortraitGroup Clone() { return new HostPortraitGroup(It.Clone<Node>()); }
			
			public Frame RunAnimationShow() {
				Node.RunAnimation("Show");
				return (Frame)Node;
			}
			
			public Frame RunAnimationHide() {
				Node.RunAnimation("Hide");
				return (Frame)Node;
			}
		}
		
		/// <summary>
		/// Mirrors HostPortraitGroup member for member, but the two are distinct types wrapping
		/// separate '@' children.
		/// </summary>
		public class HostLandscapeGroup : ParsedNode
		{
			public new Frame It => (Frame)Node;
			
			
			public HostLandscapeGroup(Node node)  {
				Node = node;
			
			}
			
			public HostLandscapeGroup Clone() { return new HostLandscapeGroup(It.Clone<Node>()); }
			
			public Frame RunAnimationShow() {
				Node.RunAnimation("Show");
				return (Frame)Node;
			}
			
			/// <summary>
			/// Returns the group's node as a Frame, so a chained call continues on the frame, not
			/// on this wrapper.
			/// </summary>
			public Frame RunAnimationHide() {
				Node.RunAnimation("Hide");
				return (Frame)Node;
			}
		}
	}
}
