/*
 * Wraps a Lime node and exposes each of its named animation markers as a typed method. The node
 * sits in ParsedNode's Node member, and both It and every RunAnimation method cast it to T. T must
 * therefore be the node's actual type or a base of it, or those casts throw InvalidCastException.
 * Each RunAnimation method starts one marker by its literal name and returns the same node, so
 * calls can be chained. Clone copies the node and wraps the copy through the node constructor.
 */
using Lime;
using Yuzu;


namespace LetsEat.Scenes
{
	/// <summary>
	/// T fixes the type the wrapped node is seen as. LevelGoals, for example, uses
	/// Host02&lt;Frame&gt; for its HostLandscape child.
	/// </summary>
	public class Host02<T> : ParsedNode where T : Node
	{
		/// <summary>
		/// Hides the base It with a T-typed view. The cast runs on every access, so a wrapper built
		/// around a node of another type fails here, not when it is constructed.
		/// </summary>
		public new T It => (T)Node;
		/// <summary>
		/// With no node supplied, it clones the node held in Host02.FrameCache, so each instance
		/// animates its own copy and never the shared one.
		/// </summary>
		public Host02() : this(Host02.FrameCache.Clone<Node>()) { }
		
		/// <summary>
		/// Stores the node as given, with no null or type check. A wrong or null node only shows up
		/// when It or a RunAnimation method is later used.
		/// </summary>
		public Host02(Node node)  {
			Node = node;
		
		}
		
		/// <summary>
		/// Clones the node tree and builds a new wrapper around the copy, so the result shares no
		/// node with this instance.
		/// </summary>
		public Host02<T> Clone() { return new Host02<T>(It.Clone<Node>()); }
		
		/// <summary>
		/// The string must match a marker name on the node exactly, case included. Every method
		/// below has this same two-step shape.
		/// </summary>
		public T RunAnimationDef() {
			Node.RunAnimation("Def");
			// Returns the node rather than the wrapper, so a chained call continues on the T-typed
			// Lime node itself.
			return (T)Node;
		}
		
		public T RunAnimationIdle() {
			Node.RunAnimation("Idle");
			return (T)Node;
		}
		
		public T RunAnimationHappy01() {
			Node.RunAnimation("Happy01");
			return (T)Node;
		}
		
		public T RunAnimationHappyLoop() {
			Node.RunAnimation("HappyLoop");
			return (T)Node;
		}
		
		public T RunAnimationHappy02() {
			Node.RunAnimation("Happy02");
			return (T)Node;
		}
		
		public T RunAnimationHappy02Loop() {
			Node.RunAnimation("Happy02Loop");
			return (T)Node;
		}
		
		public T RunAnimationHappy02Static() {
			Node.RunAnimation("Happy02Static");
			return (T)Node;
		}
		
		public T RunAnimationHappy03() {
			Node.RunAnimation("Happy03");
			return (T)Node;
		}
		
		public T RunAnimationHappy03Fast() {
			Node.RunAnimation("Happy03Fast");
			return (T)Node;
		}
		
		public T RunAnimationHappy04() {
			Node.RunAnimation("Happy04");
			return (T)Node;
		}
		
		public T RunAnimationHappy04Loop() {
			Node.RunAnimation("Happy04Loop");
			return (T)Node;
		}
		
		public T RunAnimationFlour01() {
			Node.RunAnimation("Flour01");
			return (T)Node;
		}
		
		public T RunAnimationFlour02() {
			Node.RunAnimation("Flour02");
			return (T)Node;
		}
		
		public T RunAnimationTimeOut01() {
			Node.RunAnimation("TimeOut01");
			return (T)Node;
		}
		
		public T RunAnimationPaper01() {
			Node.RunAnimation("Paper01");
			return (T)Node;
		}
		
		public T RunAnimationEat03() {
			Node.RunAnimation("Eat03");
			return (T)Node;
		}
		
		public T RunAnimationFocus01Continue() {
			Node.RunAnimation("Focus01Continue");
			return (T)Node;
		}
		
		public T RunAnimationFocus01() {
			Node.RunAnimation("Focus01");
			return (T)Node;
		}
		
		public T RunAnimationIntro() {
			Node.RunAnimation("Intro");
			return (T)Node;
		}
		
		public T RunAnimationIntroCard() {
			Node.RunAnimation("IntroCard");
			return (T)Node;
		}
		
		public T RunAnimationIntroCardStatic() {
			Node.RunAnimation("IntroCardStatic");
			return (T)Node;
		}
		
		public T RunAnimationIntroBookShow() {
			Node.RunAnimation("IntroBookShow");
			return (T)Node;
		}
		
		public T RunAnimationIntroBookShowLoop() {
			Node.RunAnimation("IntroBookShowLoop");
			return (T)Node;
		}
		
		public T RunAnimationIntroBookStatic() {
			Node.RunAnimation("IntroBookStatic");
			return (T)Node;
		}
		
		public T RunAnimationIntroBookChange() {
			Node.RunAnimation("IntroBookChange");
			return (T)Node;
		}
		
		public T RunAnimationChiefPower01() {
			Node.RunAnimation("ChiefPower01");
			return (T)Node;
		}
		
		public T RunAnimationChiefPower01Loop() {
			Node.RunAnimation("ChiefPower01Loop");
			return (T)Node;
		}
		
		public T RunAnimationSpatula() {
			Node.RunAnimation("Spatula");
			return (T)Node;
		}
		
		public T RunAnimationPanShake() {
			Node.RunAnimation("PanShake");
			return (T)Node;
		}
		
		public T RunAnimationPanFail01() {
			Node.RunAnimation("PanFail01");
			return (T)Node;
		}
		
		public T RunAnimationPanFail01Loop() {
			Node.RunAnimation("PanFail01Loop");
			return (T)Node;
		}
		
		public T RunAnimationDoughFail01() {
			Node.RunAnimation("DoughFail01");
			return (T)Node;
		}
		
		public T RunAnimationDoughFail01Loop() {
			Node.RunAnimation("DoughFail01Loop");
			return (T)Node;
		}
		
		public T RunAnimationPlateDrop01() {
			Node.RunAnimation("PlateDrop01");
			return (T)Node;
		}
		
		public T RunAnimationPlateDrop01Loop() {
			Node.RunAnimation("PlateDrop01Loop");
			return (T)Node;
		}
		
		public T RunAnimationEat01() {
			Node.RunAnimation("Eat01");
			return (T)Node;
		}
		
		public T RunAnimationEat01Loop() {
			Node.RunAnimation("Eat01Loop");
			return (T)Node;
		}
		
		public T RunAnimationEat02() {
			Node.RunAnimation("Eat02");
			return (T)Node;
		}
		
		public T RunAnimationEat02Loop() {
			Node.RunAnimation("Eat02Loop");
			return (T)Node;
		}
		
		public T RunAnimationHammerBooster01() {
			Node.RunAnimation("HammerBooster01");
			return (T)Node;
		}
		
		public T RunAnimationHammerBooster01Loop() {
			Node.RunAnimation("HammerBooster01Loop");
			return (T)Node;
		}
		
		public T RunAnimationHammerBooster02() {
			Node.RunAnimation("HammerBooster02");
			return (T)Node;
		}
		
		public T RunAnimationHammerBooster02Loop() {
			Node.RunAnimation("HammerBooster02Loop");
			return (T)Node;
		}
		
		public T RunAnimationHammerBooster03Loop() {
			Node.RunAnimation("HammerBooster03Loop");
			return (T)Node;
		}
		
		/// <summary>
		/// Method names copy the marker text verbatim, underscores included. Renaming a marker in
		/// the scene means changing this string, and the method name too if they are to stay in
		/// step.
		/// </summary>
		public T RunAnimationButterbread_eat() {
			Node.RunAnimation("Butterbread_eat");
			return (T)Node;
		}
		
		public T RunAnimationButterbread_fail() {
			Node.RunAnimation("Butterbread_fail");
			return (T)Node;
		}
		
		public T RunAnimationSad01() {
			Node.RunAnimation("Sad01");
			return (T)Node;
		}
		
		public T RunAnimationSad01Loop() {
			Node.RunAnimation("Sad01Loop");
			return (T)Node;
		}
		
		public T RunAnimationSad02() {
			Node.RunAnimation("Sad02");
			return (T)Node;
		}
		
		public T RunAnimationSad02Loop() {
			Node.RunAnimation("Sad02Loop");
			return (T)Node;
		}
		
		public T RunAnimationTimeOutSad01() {
			Node.RunAnimation("TimeOutSad01");
			return (T)Node;
		}
		
		public T RunAnimationPlateDrop02() {
			Node.RunAnimation("PlateDrop02");
			return (T)Node;
		}
		
		public T RunAnimationSneeze01() {
			Node.RunAnimation("Sneeze01");
			return (T)Node;
		}
		
		public T RunAnimationFlourSad01() {
			Node.RunAnimation("FlourSad01");
			return (T)Node;
		}
		
		/// <summary>
		/// Like every method here, it passes no animation id, so all markers target the node's
		/// default animation. Starting one moves that animation off whatever marker was playing.
		/// </summary>
		public T RunAnimationFlourSad02() {
			Node.RunAnimation("FlourSad02");
			return (T)Node;
		}
	}
}
