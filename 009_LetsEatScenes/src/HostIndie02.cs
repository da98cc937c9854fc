/*
 * Exposes the scene at Shell/Chars/HostIndie02.tan through typed methods. HostIndie02 reads the
 * asset once into the static FrameCache and gives each instance a clone. HostIndie02<T> keeps the
 * node in the inherited Node property and re-casts it to T on every access. Each RunAnimation
 * method passes one fixed name to Node.RunAnimation, then returns that node rather than the
 * wrapper.
 */
#pragma warning disable
using Lime;

namespace LetsEat.Scenes
{
	public class HostIndie02 : HostIndie02<Frame>
	{
		public const string AssetPath = @"Shell/Chars/HostIndie02.tan";
		/// <summary>
		/// Shared by all instances and by the generic class's parameterless constructor; it is only
		/// ever cloned on those paths, never wrapped directly.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public HostIndie02() : base(FrameCache.Clone<Node>()) { }
		public HostIndie02(Node node) : base(node) { }

		/// <summary>
		/// Returns HostIndie02 only when the reference is typed HostIndie02; through
		/// HostIndie02&lt;Frame&gt;, the base Clone runs instead.
		/// </summary>
		public new HostIndie02 Clone() => new HostIndie02(It.Clone<Node>());
	}

	public class HostIndie02<T> : ParsedNode
		where T : Node
	{
		public HostIndie02() : this(HostIndie02.FrameCache.Clone<Node>()) { }
		public HostIndie02(Node node) => Node = node;

		/// <summary>
		/// Clones through It, so the cast to T runs first and fails before any copy is made if the
		/// node is not a T.
		/// </summary>
		public HostIndie02<T> Clone() => new HostIndie02<T>(It.Clone<Node>());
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
		public T RunAnimationEat01() 
		{
			Node.RunAnimation(@"Eat01");
			return (T)Node;
		}
		public T RunAnimationEat01Trans() 
		{
			Node.RunAnimation(@"Eat01Trans");
			return (T)Node;
		}
		public T RunAnimationEat01Loop() 
		{
			Node.RunAnimation(@"Eat01Loop");
			return (T)Node;
		}
		/// <summary>
		/// Method names copy each animation name exactly as written, e.g. Loop3 next to Loop04, so
		/// the spelling in the asset decides which method to call.
		/// </summary>
		public T RunAnimationLoop01() 
		{
			Node.RunAnimation(@"Loop01");
			return (T)Node;
		}
		public T RunAnimationEat02() 
		{
			Node.RunAnimation(@"Eat02");
			return (T)Node;
		}
		public T RunAnimationEat02Trans() 
		{
			Node.RunAnimation(@"Eat02Trans");
			return (T)Node;
		}
		public T RunAnimationEat02Loop() 
		{
			Node.RunAnimation(@"Eat02Loop");
			return (T)Node;
		}
		public T RunAnimationLoop02() 
		{
			Node.RunAnimation(@"Loop02");
			return (T)Node;
		}
		public T RunAnimationHammerBooster01() 
		{
			Node.RunAnimation(@"HammerBooster01");
			return (T)Node;
		}
		public T RunAnimationHammerBooster01Loop() 
		{
			Node.RunAnimation(@"HammerBooster01Loop");
			return (T)Node;
		}
		public T RunAnimationLoop3() 
		{
			Node.RunAnimation(@"Loop3");
			return (T)Node;
		}
		public T RunAnimationHammerBooster02() 
		{
			Node.RunAnimation(@"HammerBooster02");
			return (T)Node;
		}
		public T RunAnimationHammerBooster02GoTo() 
		{
			Node.RunAnimation(@"HammerBooster02GoTo");
			return (T)Node;
		}
		public T RunAnimationHammerBooster02Trans() 
		{
			Node.RunAnimation(@"HammerBooster02Trans");
			return (T)Node;
		}
		public T RunAnimationHammerBooster02Loop() 
		{
			Node.RunAnimation(@"HammerBooster02Loop");
			return (T)Node;
		}
		public T RunAnimationLoop04() 
		{
			Node.RunAnimation(@"Loop04");
			return (T)Node;
		}
		public T RunAnimationHammerBooster03Trans() 
		{
			Node.RunAnimation(@"HammerBooster03Trans");
			return (T)Node;
		}
		public T RunAnimationHammerBooster03Loop() 
		{
			Node.RunAnimation(@"HammerBooster03Loop");
			return (T)Node;
		}
		public T RunAnimationLoop05() 
		{
			Node.RunAnimation(@"Loop05");
			return (T)Node;
		}
		public T RunAnimationButterbread_eat() 
		{
			Node.RunAnimation(@"Butterbread_eat");
			return (T)Node;
		}
		public T RunAnimationIdle_butterEat() 
		{
			Node.RunAnimation(@"Idle_butterEat");
			return (T)Node;
		}
		public T RunAnimationButterbread_fail() 
		{
			Node.RunAnimation(@"Butterbread_fail");
			return (T)Node;
		}
		/// <summary>
		/// StartFail carries no Butterbread prefix, unlike its neighbours, yet it is called the
		/// same way.
		/// </summary>
		public T RunAnimationStartFail() 
		{
			Node.RunAnimation(@"StartFail");
			return (T)Node;
		}
		public T RunAnimationIdle_butterFail() 
		{
			Node.RunAnimation(@"Idle_butterFail");
			// Idle_butterFail is the last wrapped name; anything else in the scene needs
			// Node.RunAnimation directly.
			return (T)Node;
		}
	}
} // LetsEat.Scenes
