/*
 * Wraps a scene node as a spline and its "@Start" child as a spline point in the nested Start
 * class; each Clone copies the underlying node and rebuilds the wrappers around that copy.
 */
namespace LetsEat.Scenes.Common
{
	public class Ninja : global::Lime.ParsedNode
	{
		public readonly global::LetsEat.Scenes.Common.Ninja.Start _Start;
		
		public global::Lime.Spline It
		{
			// The cast throws InvalidCastException if the wrapped node is not a Spline.
			get { return (global::Lime.Spline)Node; }
		}
		
		public Ninja(global::Lime.Node node)
		{
			Node = node;
			_Start = new global::LetsEat.Scenes.Common.Ninja.Start(Node.Find("@Start"));
		}
		
		public Ninja Clone()
		{
			return new Ninja(It.Clone());
		}
		
		public class Start : global::Lime.ParsedNode
		{
			public global::Lime.SplinePoint It
			{
				get { return (global::Lime.SplinePoint)Node; }
			}
			
			public Start(global::Lime.Node node)
			{
				Node = node;
			}
			
			public Start Clone()
			{
				return new Start(It.Clone());
			}
		}
	}
}
