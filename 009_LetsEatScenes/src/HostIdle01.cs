/*
 * Gives typed access to the scene in Shell/Chars/HostIdle01.tan. HostIdle01 loads it once into the
 * static FrameCache and hands each new instance a clone, while HostIdle01<T> holds the node and
 * starts its named animations. Beyond the Def, Idle and IdleLoop trio shared with the other hosts,
 * the methods cover the Intro names.
 */
#pragma warning disable
using Lime;

namespace LetsEat.Scenes
{
	public class HostIdle01 : HostIdle01<Frame>
	{
		public const string AssetPath = @"Shell/Chars/HostIdle01.tan";
		public static readonly Frame FrameCache = (Frame)Node.CreateFromAssetBundle(AssetPath);

		public HostIdle01() : base(FrameCache.Clone<Node>()) { }
		public HostIdle01(Node node) : base(node) { }

		public new HostIdle01 Clone() => new HostIdle01(It.Clone<Node>());
	}

	public class HostIdle01<T> : ParsedNode
		where T : Node
	{
		/// <summary>
		/// Reads HostIdle01.FrameCache, so building the generic form also forces the asset load.
		/// The clone must be a T for It and the animation methods to cast it.
		/// </summary>
		public HostIdle01() : this(HostIdle01.FrameCache.Clone<Node>()) { }
		public HostIdle01(Node node) => Node = node;

		public HostIdle01<T> Clone() => new HostIdle01<T>(It.Clone<Node>());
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
		public T RunAnimationIntro() 
		{
			Node.RunAnimation(@"Intro");
			return (T)Node;
		}
		public T RunAnimationIntroCard() 
		{
			Node.RunAnimation(@"IntroCard");
			return (T)Node;
		}
		public T RunAnimationIntroCardLoop() 
		{
			Node.RunAnimation(@"IntroCardLoop");
			return (T)Node;
		}
		public T RunAnimationIntroCardStatic() 
		{
			Node.RunAnimation(@"IntroCardStatic");
			return (T)Node;
		}
		public T RunAnimationIntroBookShow() 
		{
			Node.RunAnimation(@"IntroBookShow");
			return (T)Node;
		}
		public T RunAnimationIntroBookShowLoop() 
		{
			Node.RunAnimation(@"IntroBookShowLoop");
			return (T)Node;
		}
		public T RunAnimationIntroBookStatic() 
		{
			Node.RunAnimation(@"IntroBookStatic");
			return (T)Node;
		}
		public T RunAnimationIntroBookChange() 
		{
			Node.RunAnimation(@"IntroBookChange");
			// Returns the node, not the wrapper, so chaining another typed animation call needs
			// the wrapper again.
			return (T)Node;
		}
	}
} // LetsEat.Scenes
