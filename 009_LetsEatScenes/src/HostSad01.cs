/*
 * Wraps the scene at Shell/Chars/HostSad01.tan so animations can be started by method rather than
 * by string. The asset is loaded once into FrameCache, and each parameterless instance wraps its
 * own clone. HostSad01<T> holds the node and casts it to T whenever It is read or an animation
 * method returns. Clone builds a new wrapper around a clone of the current node.
 */
#pragma warning disable
using Lime;

namespace LetsEat.Scenes
{
	public class HostSad01 : HostSad01<Frame>
	{
		public const string AssetPath = @"Shell/Chars/HostSad01.tan";
		/// <summary>
		/// Built once at type initialization. If the root is not a Frame, the cast fails there, and
		/// HostSad01 then throws TypeInitializationException on every use.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public HostSad01() : base(FrameCache.Clone<Node>()) { }
		public HostSad01(Node node) : base(node) { }

		/// <summary>
		/// The new modifier hides the generic Clone, so a HostSad01&lt;Frame&gt; reference gets a
		/// HostSad01&lt;Frame&gt; back, not a HostSad01.
		/// </summary>
		public new HostSad01 Clone() => new HostSad01(It.Clone<Node>());
	}

	public class HostSad01<T> : ParsedNode
		where T : Node
	{
		public HostSad01() : this(HostSad01.FrameCache.Clone<Node>()) { }
		/// <summary>
		/// Stores the node as given with no type check; a node that is not a T fails only at the
		/// first cast in It or an animation method.
		/// </summary>
		public HostSad01(Node node) => Node = node;

		public HostSad01<T> Clone() => new HostSad01<T>(It.Clone<Node>());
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
		public T RunAnimationSad01() 
		{
			Node.RunAnimation(@"Sad01");
			return (T)Node;
		}
		public T RunAnimationSad01Trans() 
		{
			Node.RunAnimation(@"Sad01Trans");
			return (T)Node;
		}
		public T RunAnimationSad01Loop() 
		{
			Node.RunAnimation(@"Sad01Loop");
			return (T)Node;
		}
		/// <summary>
		/// Loop01 and Loop02 are separate names from Sad01Loop and Sad02Loop, each with its own
		/// method.
		/// </summary>
		public T RunAnimationLoop01() 
		{
			Node.RunAnimation(@"Loop01");
			return (T)Node;
		}
		public T RunAnimationSad02() 
		{
			Node.RunAnimation(@"Sad02");
			return (T)Node;
		}
		public T RunAnimationSad02Trans() 
		{
			Node.RunAnimation(@"Sad02Trans");
			return (T)Node;
		}
		public T RunAnimationSad02Loop() 
		{
			Node.RunAnimation(@"Sad02Loop");
			return (T)Node;
		}
		public T RunAnimationLoop02() 
		{
			Node.RunAnimation(@"Loop02");
			return (T)Node;
		}
		public T RunAnimationTimeOutSad01() 
		{
			Node.RunAnimation(@"TimeOutSad01");
			return (T)Node;
		}
		public T RunAnimationTimeOutSad01GoTo() 
		{
			Node.RunAnimation(@"TimeOutSad01GoTo");
			return (T)Node;
		}
		public T RunAnimationPlateDrop02() 
		{
			Node.RunAnimation(@"PlateDrop02");
			return (T)Node;
		}
		public T RunAnimationPlateDrop02Trans() 
		{
			Node.RunAnimation(@"PlateDrop02Trans");
			return (T)Node;
		}
		public T RunAnimationPlateDrop02GoTo() 
		{
			Node.RunAnimation(@"PlateDrop02GoTo");
			return (T)Node;
		}
		public T RunAnimationFlourSad01() 
		{
			Node.RunAnimation(@"FlourSad01");
			return (T)Node;
		}
		public T RunAnimationFlourSad01Trans() 
		{
			Node.RunAnimation(@"FlourSad01Trans");
			return (T)Node;
		}
		public T RunAnimationFlourSad01GoTo() 
		{
			Node.RunAnimation(@"FlourSad01GoTo");
			return (T)Node;
		}
		public T RunAnimationFlourSad02() 
		{
			Node.RunAnimation(@"FlourSad02");
			return (T)Node;
		}
		public T RunAnimationFlourSad02Trans() 
		{
			Node.RunAnimation(@"FlourSad02Trans");
			return (T)Node;
		}
		public T RunAnimationFlourSad02GoTo() 
		{
			Node.RunAnimation(@"FlourSad02GoTo");
			return (T)Node;
		}
		public T RunAnimationSneeze01() 
		{
			Node.RunAnimation(@"Sneeze01");
			return (T)Node;
		}
		public T RunAnimationSneeze01Trans() 
		{
			Node.RunAnimation(@"Sneeze01Trans");
			return (T)Node;
		}
		public T RunAnimationSneeze01GoTo() 
		{
			Node.RunAnimation(@"Sneeze01GoTo");
			// Sneeze01GoTo is the last name wrapped here; the return is the node cast to T, so a
			// further typed animation call goes through the wrapper again.
			return (T)Node;
		}
	}
} // LetsEat.Scenes
