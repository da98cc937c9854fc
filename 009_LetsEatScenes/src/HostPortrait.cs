/*
 * Wraps the HostPortrait scene. The non-generic class loads the scene once into a static frame,
 * and the generic class exposes its markers as chainable, typed methods over a cloned node.
 */
using Lime;
using Yuzu;


namespace LetsEat.Scenes
{
	public class HostPortrait : HostPortrait<Frame>
	{
		/// <summary>
		/// Loaded during type initialization and then shared. AssetPath is a const, so it is
		/// available here even though it is declared on the next line.
		/// </summary>
		public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle(AssetPath);
		public const string AssetPath = "Shell/Chars/HostPortrait.tan";
		
		public HostPortrait() : base(FrameCache.Clone<Node>()) { }
		public HostPortrait(Node node) : base(node) { }
		/// <summary>
		/// new hides the base Clone, so the copy keeps the HostPortrait type instead of
		/// HostPortrait&lt;Frame&gt;.
		/// </summary>
		public new HostPortrait Clone() { return new HostPortrait(It.Clone<Node>()); }
	}
	
	public class HostPortrait<T> : ParsedNode where T : Node
	{
		public new T It => (T)Node;
		public HostPortrait() : this(HostPortrait.FrameCache.Clone<Node>()) { }
		
		public HostPortrait(Node node)  {
			Node = node;
		
		}
		
		public HostPortrait<T> Clone() { return new HostPortrait<T>(It.Clone<Node>()); }
		
		public T RunAnimationIdle() {
			Node.RunAnimation("Idle");
			return (T)Node;
		}
		
		public T RunAnimationIntro() {
			Node.RunAnimation("Intro");
			return (T)Node;
		}
		
		public T RunAnimationIdleCard() {
			Node.RunAnimation("IdleCard");
			return (T)Node;
		}
		
		public T RunAnimationHappy() {
			Node.RunAnimation("Happy");
			return (T)Node;
		}
		
		public T RunAnimationHappy02() {
			Node.RunAnimation("Happy02");
			return (T)Node;
		}
		
		public T RunAnimationSad() {
			Node.RunAnimation("Sad");
			return (T)Node;
		}
	}
}
