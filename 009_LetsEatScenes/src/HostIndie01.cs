/*
 * Wraps the scene at Shell/Chars/HostIndie01.tan. The asset is parsed once into FrameCache, and
 * each parameterless construction, generic or not, wraps a fresh clone of it. HostIndie01<T>
 * stores the node and turns each animation name into a method that starts it and returns the node
 * as T. Clone produces a new wrapper over a clone of the current node.
 */
#pragma warning disable
using Lime;

namespace LetsEat.Scenes
{
	public class HostIndie01 : HostIndie01<Frame>
	{
		public const string AssetPath = @"Shell/Chars/HostIndie01.tan";
		/// <summary>
		/// Initialized with the type, so a missing asset or a root that is not a Frame makes every
		/// later use of HostIndie01 throw TypeInitializationException.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public HostIndie01() : base(FrameCache.Clone<Node>()) { }
		public HostIndie01(Node node) : base(node) { }

		/// <summary>
		/// Hidden with new: the HostIndie01 result type applies only when called through a
		/// HostIndie01 reference.
		/// </summary>
		public new HostIndie01 Clone() => new HostIndie01(It.Clone<Node>());
	}

	public class HostIndie01<T> : ParsedNode
		where T : Node
	{
		public HostIndie01() : this(HostIndie01.FrameCache.Clone<Node>()) { }
		public HostIndie01(Node node) => Node = node;

		public HostIndie01<T> Clone() => new HostIndie01<T>(It.Clone<Node>());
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
			return (T)Node;
		}
		public T RunAnimationChiefPower01() 
		{
			Node.RunAnimation(@"ChiefPower01");
			return (T)Node;
		}
		public T RunAnimationChiefPower01Trans() 
		{
			Node.RunAnimation(@"ChiefPower01Trans");
			return (T)Node;
		}
		public T RunAnimationChiefPower01Loop() 
		{
			Node.RunAnimation(@"ChiefPower01Loop");
			return (T)Node;
		}
		public T RunAnimationSpatula() 
		{
			Node.RunAnimation(@"Spatula");
			return (T)Node;
		}
		public T RunAnimationPanShake() 
		{
			Node.RunAnimation(@"PanShake");
			return (T)Node;
		}
		public T RunAnimationPanFail01() 
		{
			Node.RunAnimation(@"PanFail01");
			return (T)Node;
		}
		public T RunAnimationPanFail01Loop() 
		{
			Node.RunAnimation(@"PanFail01Loop");
			return (T)Node;
		}
		public T RunAnimationDoughFail01() 
		{
			Node.RunAnimation(@"DoughFail01");
			return (T)Node;
		}
		public T RunAnimationDoughFail01Loop() 
		{
			Node.RunAnimation(@"DoughFail01Loop");
			return (T)Node;
		}
		public T RunAnimationPlateDrop01() 
		{
			Node.RunAnimation(@"PlateDrop01");
			return (T)Node;
		}
		public T RunAnimationPlateDrop01Trans() 
		{
			Node.RunAnimation(@"PlateDrop01Trans");
			return (T)Node;
		}
		public T RunAnimationPlateDrop01Loop() 
		{
			Node.RunAnimation(@"PlateDrop01Loop");
			// Like every animation method here, it casts Node to T on return, so a wrapper built
			// around a node that is not a T throws after the animation has already started.
			return (T)Node;
		}
	}
} // LetsEat.Scenes
