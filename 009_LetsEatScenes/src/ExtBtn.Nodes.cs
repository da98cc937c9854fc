/*
 * Typed view over a button scene with no named children. It holds the root node and has one method
 * per button state animation; each runs that animation on the root and returns the root cast to T
 * for chaining.
 */
using Lime;

namespace LetsEat.Scenes
{
	public class ExtBtn<T> : ParsedNode
		where T :Node
	{
		public T It => (T)Node;
		public ExtBtn() : this((Node)ExtBtn.FrameCache.Clone()) { }
		public ExtBtn(Node node)
		{
			Node = node;
		}

		public ExtBtn<T> Clone() => new ExtBtn<T>((Node)It.Clone());

		public T RunAnimationNormal()
		{
			Node.RunAnimation("Normal");
			return (T)Node;
		}

		public T RunAnimationFocus()
		{
			Node.RunAnimation("Focus");
			return (T)Node;
		}

		public T RunAnimationPress()
		{
			Node.RunAnimation("Press");
			return (T)Node;
		}

		public T RunAnimationRelease()
		{
			Node.RunAnimation("Release");
			return (T)Node;
		}

		public T RunAnimationDisable()
		{
			Node.RunAnimation("Disable");
			return (T)Node;
		}
	}
}
