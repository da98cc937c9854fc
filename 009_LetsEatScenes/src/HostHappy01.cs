/*
 * Wraps one character scene from a packed asset so game code can start its named animations
 * through typed methods. The non-generic HostHappy01 loads the scene once into the static
 * FrameCache and gives each new instance FrameCache.Clone<Node>() rather than the cached node
 * itself. The generic HostHappy01<T> keeps that node in the inherited Node property and exposes it
 * as T through It. Each RunAnimation method passes one fixed name to Node.RunAnimation and returns
 * the node cast to T.
 */
#pragma warning disable
using Lime;

namespace LetsEat.Scenes
{
	/// <summary>
	/// Fixes T to Frame, the same type FrameCache is cast to, so the (T) casts in the base expect
	/// exactly what the cache holds.
	/// </summary>
	public class HostHappy01 : HostHappy01<Frame>
	{
		public const string AssetPath = @"Shell/Chars/HostHappy01.tan";
		/// <summary>
		/// Runs once, when the type is first initialized, not once per instance. If the asset's
		/// root is not a Frame, the cast throws inside the type initializer. From then on, every
		/// use of HostHappy01 fails with TypeInitializationException, including the generic class's
		/// parameterless constructor.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public HostHappy01() : base(FrameCache.Clone<Node>()) { }
		/// <summary>
		/// Wraps the caller's node as given, without cloning, so the wrapper and the caller act on
		/// the same node. Its runtime type must be Frame or a subclass for It and the animation
		/// methods to cast it.
		/// </summary>
		public HostHappy01(Node node) : base(node) { }

		/// <summary>
		/// Hides the base Clone with new, so the result depends on the reference's static type. On
		/// a HostHappy01 variable it returns a HostHappy01, but through a HostHappy01&lt;Frame&gt;
		/// variable the base Clone runs and returns a HostHappy01&lt;Frame&gt;.
		/// </summary>
		public new HostHappy01 Clone() => new HostHappy01(It.Clone<Node>());
	}

	/// <summary>
	/// T is not checked when the node is stored. A node that is not a T fails with
	/// InvalidCastException only when It or a RunAnimation method casts it.
	/// </summary>
	public class HostHappy01<T> : ParsedNode
		where T : Node
	{
		/// <summary>
		/// Defaults to a clone of HostHappy01.FrameCache, so this constructor also forces the asset
		/// load. The casts to T succeed only if T is the clone's runtime type or one of its base
		/// types.
		/// </summary>
		public HostHappy01() : this(HostHappy01.FrameCache.Clone<Node>()) { }
		public HostHappy01(Node node) => Node = node;

		public HostHappy01<T> Clone() => new HostHappy01<T>(It.Clone<Node>());
		public new T It => (T) Node;

		/// <summary>
		/// Every RunAnimation method starts one named animation on Node, then returns the node as T
		/// rather than this wrapper. So new HostHappy01().RunAnimationIdle() yields the Frame, and
		/// a further typed animation call must go back through the wrapper. The literal is the only
		/// link to the animation in the asset.
		/// </summary>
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
		public T RunAnimationHappy01() 
		{
			Node.RunAnimation(@"Happy01");
			return (T)Node;
		}
		public T RunAnimationHappy01Trans() 
		{
			Node.RunAnimation(@"Happy01Trans");
			return (T)Node;
		}
		public T RunAnimationHappy01Loop() 
		{
			Node.RunAnimation(@"Happy01Loop");
			return (T)Node;
		}
		public T RunAnimationHappy02() 
		{
			Node.RunAnimation(@"Happy02");
			return (T)Node;
		}
		public T RunAnimationHappy02Trans() 
		{
			Node.RunAnimation(@"Happy02Trans");
			return (T)Node;
		}
		public T RunAnimationHappy02Loop() 
		{
			Node.RunAnimation(@"Happy02Loop");
			return (T)Node;
		}
		public T RunAnimationHappy02Static() 
		{
			Node.RunAnimation(@"Happy02Static");
			return (T)Node;
		}
		public T RunAnimationHappy03() 
		{
			Node.RunAnimation(@"Happy03");
			return (T)Node;
		}
		public T RunAnimationHappy03Trans() 
		{
			Node.RunAnimation(@"Happy03Trans");
			return (T)Node;
		}
		public T RunAnimationHappy03Fast() 
		{
			Node.RunAnimation(@"Happy03Fast");
			return (T)Node;
		}
		public T RunAnimationHappy03FastTrans() 
		{
			Node.RunAnimation(@"Happy03FastTrans");
			return (T)Node;
		}
		public T RunAnimationHappy03FastGoTo() 
		{
			Node.RunAnimation(@"Happy03FastGoTo");
			return (T)Node;
		}
		public T RunAnimationHappy04() 
		{
			Node.RunAnimation(@"Happy04");
			return (T)Node;
		}
		public T RunAnimationHappy04Trans() 
		{
			Node.RunAnimation(@"Happy04Trans");
			return (T)Node;
		}
		public T RunAnimationHappy04Loop() 
		{
			Node.RunAnimation(@"Happy04Loop");
			return (T)Node;
		}
		public T RunAnimationFlour01() 
		{
			Node.RunAnimation(@"Flour01");
			return (T)Node;
		}
		public T RunAnimationFlour01Trans() 
		{
			Node.RunAnimation(@"Flour01Trans");
			return (T)Node;
		}
		public T RunAnimationFlour01GoTo() 
		{
			Node.RunAnimation(@"Flour01GoTo");
			return (T)Node;
		}
		public T RunAnimationFlour02() 
		{
			Node.RunAnimation(@"Flour02");
			return (T)Node;
		}
		public T RunAnimationFlour02Trans() 
		{
			Node.RunAnimation(@"Flour02Trans");
			return (T)Node;
		}
		public T RunAnimationFlour02GoTo() 
		{
			Node.RunAnimation(@"Flour02GoTo");
			return (T)Node;
		}
		public T RunAnimationTimeOut01() 
		{
			Node.RunAnimation(@"TimeOut01");
			return (T)Node;
		}
		public T RunAnimationTimeOut01GoTo() 
		{
			Node.RunAnimation(@"TimeOut01GoTo");
			return (T)Node;
		}
		public T RunAnimationPaper01() 
		{
			Node.RunAnimation(@"Paper01");
			return (T)Node;
		}
		public T RunAnimationPaper01GoTo() 
		{
			Node.RunAnimation(@"Paper01GoTo");
			return (T)Node;
		}
		public T RunAnimationEat03() 
		{
			Node.RunAnimation(@"Eat03");
			return (T)Node;
		}
		public T RunAnimationEat03Trans() 
		{
			Node.RunAnimation(@"Eat03Trans");
			return (T)Node;
		}
		public T RunAnimationEat03GoTo() 
		{
			Node.RunAnimation(@"Eat03GoTo");
			return (T)Node;
		}
		public T RunAnimationFocus01Continue() 
		{
			Node.RunAnimation(@"Focus01Continue");
			return (T)Node;
		}
		public T RunAnimationFocus01GoTo() 
		{
			Node.RunAnimation(@"Focus01GoTo");
			return (T)Node;
		}
		public T RunAnimationFocus01() 
		{
			Node.RunAnimation(@"Focus01");
			return (T)Node;
		}
		/// <summary>
		/// Sandwich_0 to Sandwich_12 each get their own method, and none takes an index. Code that
		/// picks one at run time must branch over these methods or pass the built name to
		/// Node.RunAnimation itself.
		/// </summary>
		public T RunAnimationSandwich_0() 
		{
			Node.RunAnimation(@"Sandwich_0");
			return (T)Node;
		}
		public T RunAnimationSandwich_1() 
		{
			Node.RunAnimation(@"Sandwich_1");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_1() 
		{
			Node.RunAnimation(@"LoopSandwich_1");
			return (T)Node;
		}
		/// <summary>
		/// Fail methods exist only for indices 1, 2, 4, 6, 7, 9, 10 and 11. For example, there is
		/// no FailSandwich_3.
		/// </summary>
		public T RunAnimationFailSandwich_1() 
		{
			Node.RunAnimation(@"FailSandwich_1");
			return (T)Node;
		}
		public T RunAnimationToSandwich_0() 
		{
			Node.RunAnimation(@"ToSandwich_0");
			return (T)Node;
		}
		public T RunAnimationSandwich_2() 
		{
			Node.RunAnimation(@"Sandwich_2");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_2() 
		{
			Node.RunAnimation(@"LoopSandwich_2");
			return (T)Node;
		}
		public T RunAnimationFailSandwich_2() 
		{
			Node.RunAnimation(@"FailSandwich_2");
			return (T)Node;
		}
		/// <summary>
		/// ToLoopSandwich covers only indices 1, 3, 5, 6, 8, 9 and 10. LoopSandwich covers 1
		/// through 12, and ToSandwich exists only for 0.
		/// </summary>
		public T RunAnimationToLoopSandwich_1() 
		{
			Node.RunAnimation(@"ToLoopSandwich_1");
			return (T)Node;
		}
		public T RunAnimationSandwich_3() 
		{
			Node.RunAnimation(@"Sandwich_3");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_3() 
		{
			Node.RunAnimation(@"LoopSandwich_3");
			return (T)Node;
		}
		public T RunAnimationSandwich_4() 
		{
			Node.RunAnimation(@"Sandwich_4");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_4() 
		{
			Node.RunAnimation(@"LoopSandwich_4");
			return (T)Node;
		}
		public T RunAnimationFailSandwich_4() 
		{
			Node.RunAnimation(@"FailSandwich_4");
			return (T)Node;
		}
		public T RunAnimationToLoopSandwich_3() 
		{
			Node.RunAnimation(@"ToLoopSandwich_3");
			return (T)Node;
		}
		public T RunAnimationSandwich_5() 
		{
			Node.RunAnimation(@"Sandwich_5");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_5() 
		{
			Node.RunAnimation(@"LoopSandwich_5");
			return (T)Node;
		}
		public T RunAnimationSandwich_6() 
		{
			Node.RunAnimation(@"Sandwich_6");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_6() 
		{
			Node.RunAnimation(@"LoopSandwich_6");
			return (T)Node;
		}
		public T RunAnimationFailSandwich_6() 
		{
			Node.RunAnimation(@"FailSandwich_6");
			return (T)Node;
		}
		public T RunAnimationToLoopSandwich_5() 
		{
			Node.RunAnimation(@"ToLoopSandwich_5");
			return (T)Node;
		}
		public T RunAnimationSandwich_7() 
		{
			Node.RunAnimation(@"Sandwich_7");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_7() 
		{
			Node.RunAnimation(@"LoopSandwich_7");
			return (T)Node;
		}
		public T RunAnimationFailSandwich_7() 
		{
			Node.RunAnimation(@"FailSandwich_7");
			return (T)Node;
		}
		public T RunAnimationToLoopSandwich_6() 
		{
			Node.RunAnimation(@"ToLoopSandwich_6");
			return (T)Node;
		}
		public T RunAnimationSandwich_8() 
		{
			Node.RunAnimation(@"Sandwich_8");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_8() 
		{
			Node.RunAnimation(@"LoopSandwich_8");
			return (T)Node;
		}
		public T RunAnimationSandwich_9() 
		{
			Node.RunAnimation(@"Sandwich_9");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_9() 
		{
			Node.RunAnimation(@"LoopSandwich_9");
			return (T)Node;
		}
		public T RunAnimationFailSandwich_9() 
		{
			Node.RunAnimation(@"FailSandwich_9");
			return (T)Node;
		}
		public T RunAnimationToLoopSandwich_8() 
		{
			Node.RunAnimation(@"ToLoopSandwich_8");
			return (T)Node;
		}
		public T RunAnimationSandwich_10() 
		{
			Node.RunAnimation(@"Sandwich_10");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_10() 
		{
			Node.RunAnimation(@"LoopSandwich_10");
			return (T)Node;
		}
		public T RunAnimationFailSandwich_10() 
		{
			Node.RunAnimation(@"FailSandwich_10");
			return (T)Node;
		}
		public T RunAnimationToLoopSandwich_9() 
		{
			Node.RunAnimation(@"ToLoopSandwich_9");
			return (T)Node;
		}
		public T RunAnimationSandwich_11() 
		{
			Node.RunAnimation(@"Sandwich_11");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_11() 
		{
			Node.RunAnimation(@"LoopSandwich_11");
			return (T)Node;
		}
		public T RunAnimationFailSandwich_11() 
		{
			Node.RunAnimation(@"FailSandwich_11");
			return (T)Node;
		}
		public T RunAnimationToLoopSandwich_10() 
		{
			Node.RunAnimation(@"ToLoopSandwich_10");
			return (T)Node;
		}
		public T RunAnimationSandwich_12() 
		{
			Node.RunAnimation(@"Sandwich_12");
			return (T)Node;
		}
		public T RunAnimationLoopSandwich_12() 
		{
			// Index 12 is the highest wrapped; it has Sandwich and LoopSandwich methods but no
			// Fail or ToLoop one.
			Node.RunAnimation(@"LoopSandwich_12");
			return (T)Node;
		}
	}
} // LetsEat.Scenes
