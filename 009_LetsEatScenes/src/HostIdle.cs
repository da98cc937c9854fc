/*
 * Loads Shell/Chars/HostIdle.tan once into FrameCache and clones it for each parameterless
 * instance. The generic HostIdle<T> starts the Def, Idle or IdleLoop animation and returns the
 * node cast to T.
 */
#pragma warning disable
using Lime;

namespace LetsEat.Scenes
{
	public class HostIdle : HostIdle<Frame>
	{
		public const string AssetPath = @"Shell/Chars/HostIdle.tan";
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public HostIdle() : base(FrameCache.Clone<Node>()) { }
		public HostIdle(Node node) : base(node) { }

		public new HostIdle Clone() => new HostIdle(It.Clone<Node>());
	}

	public class HostIdle<T> : ParsedNode
		where T : Node
	{
		public HostIdle() : this(HostIdle.FrameCache.Clone<Node>()) { }
		public HostIdle(Node node) => Node = node;

		public HostIdle<T> Clone() => new HostIdle<T>(It.Clone<Node>());
		public new T It => (T) Node;

		public T RunAnimationDef() 
		{
			Node.RunAnimation(@"Def");
			return (T)Node;
		}
		public T RunAnimationIdle() 
		{
			Node.RunAnimation(@"Idle");
			return (T)Node;
		}
		public T RunAnimationIdleLoop() 
		{
			Node.RunAnimation(@"IdleLoop");
			// Only these three names are wrapped; any other animation in the scene must be started
			// through Node.RunAnimation directly.
			return (T)Node;
		}
	}
} // LetsEat.Scenes
