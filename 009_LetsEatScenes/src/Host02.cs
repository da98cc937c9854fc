/*
 * Loads the Host02 character scene once into a static cached frame; the default constructor clones
 * it so that each instance gets its own tree, and Clone copies whichever node is wrapped.
 */
namespace LetsEat.Scenes
{
	using Lime;
	
	public class Host02 : Host02<Frame>
	{
		new public const string AssetPath = "Shell/Chars/Host02.tan";
		new public static readonly Frame FrameCache = (Frame)Lime.Node.CreateFromAssetBundle("Shell/Chars/Host02.tan");
		
		public Host02() : 
				this(FrameCache.Clone<Node>())
		{
		}

		public Host02(Node node) : 
				base(node)
		{
		}

		new public Host02 Clone()
		{
			return new Host02(It.Clone<Node>());
		}
	}
}
