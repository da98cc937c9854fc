/*
 * Loads the goal template scene once into a static cached frame and wraps clones of it; the
 * generic base holds only the root node and can run its Remind animation, returning the root cast
 * to T.
 */
namespace LetsEat.Scenes
{
	using Lime;
	
	public class GoalTemplate : GoalTemplate<Frame>
	{
		/// <summary>
		/// Must match the literal used to load FrameCache.
		/// </summary>
		new public const string AssetPath = "Shell/UI/GoalTemplate.tan";
		new public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle("Shell/UI/GoalTemplate.tan");
		
		public GoalTemplate() : 
				this(FrameCache.Clone<Node>())
		{
		}

		public GoalTemplate(Node node) : 
				base(node)
		{
		}

		new public GoalTemplate Clone()
		{
			return new GoalTemplate(It.Clone<Node>());
		}
	}
	
	public class GoalTemplate<T> : ParsedNode where T : Node
	{
		new public T It { get { return (T)Node; } }

		public GoalTemplate() : 
				this(GoalTemplate.FrameCache.Clone<Node>())
		{
		}

		public GoalTemplate(Node node)
		{
			Node = node;
		}

		public GoalTemplate<T> Clone()
		{
			return new GoalTemplate<T>(It.Clone<Node>());
		}

		new public T RunAnimationRemind()
		{
			Node.RunAnimation("Remind");
			return (T)Node;
		}
	}
}
