/*
 * Loads the KBGoals scene once into a shared static frame and wraps each clone with typed handles
 * to four named children. The constructor resolves those children by path. A wrapper made through
 * Clone therefore holds handles into its own copy, not the original. The outer node's markers are
 * started by Show, HideWorkaround and Hidden, and ToGoalPanel adds its own Def and AfterRound.
 */
using Lime;
using Yuzu;


namespace LetsEat.Scenes
{
	public class KBGoals : KBGoals<Frame>
	{
		public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle(AssetPath);
		public const string AssetPath = "Shell/KBGoals.tan";
		
		public KBGoals() : base(FrameCache.Clone<Node>()) { }
		public KBGoals(Node node) : base(node) { }
		public new KBGoals Clone() { return new KBGoals(It.Clone<Node>()); }
	}
	
	public class KBGoals<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;
		public readonly ToGoalPanel _ToGoalPanel;
		public readonly GoalText _GoalText;
		public readonly Title _Title;
		public readonly GoalTemplate<Frame> _Goal;
		public KBGoals() : this(KBGoals.FrameCache.Clone<Node>()) { }
		
		public KBGoals(Node node)  {
			Node = node;
			
			_ToGoalPanel = new ToGoalPanel(Node.Find<Node>("@ToGoalPanel"));
			_GoalText = new GoalText(Node.Find<Node>("@GoalText"));
			_Title = new Title(Node.Find<Node>("@Title"));
			// Unlike the other three, this child is found with a '>' path and is wrapped by the
			// shared GoalTemplate<Frame> type rather than a nested class.
			_Goal = new GoalTemplate<Frame>(Node.Find<Node>(">Goal"));
		}
		
		public KBGoals<T> Clone() { return new KBGoals<T>(It.Clone<Node>()); }
		
		public T RunAnimationShow() {
			Node.RunAnimation("Show");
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
		
		public class ToGoalPanel : ParsedNode
		{
			public new Spline It => (Spline)Node;
			
			
			public ToGoalPanel(Node node)  {
				Node = node;
			
			}
			
			public ToGoalPanel Clone() { return new ToGoalPanel(It.Clone<Node>()); }
			
			public Spline RunAnimationDef() {
				Node.RunAnimation("Def");
				return (Spline)Node;
			}
			
			public Spline RunAnimationAfterRound() {
				Node.RunAnimation("AfterRound");
				return (Spline)Node;
			}
		}
		
		public class GoalText : ParsedNode
		{
			/// <summary>
			/// GoalText and Title only give the node a RichText or SimpleText type and have no
			/// animation methods. Their It cast fails on access if the scene node is of another
			/// type.
			/// </summary>
			public new RichText It => (RichText)Node;
			
			
			public GoalText(Node node)  {
				Node = node;
			
			}
			
			public GoalText Clone() { return new GoalText(It.Clone<Node>()); }
		}
		
		public class Title : ParsedNode
		{
			public new SimpleText It => (SimpleText)Node;
			
			
			public Title(Node node)  {
				Node = node;
			
			}
			
			public Title Clone() { return new Title(It.Clone<Node>()); }
		}
	}
}
