namespace LetsEat.Scenes
{
	using Lime;

	/// <summary>
	/// WheelOfFortuneFree root node: Lime.Frame.
	/// Provides strongly typed access to the marked up nodes described in the Lime WidgetEditor (node.Find&lt;Node&gt;(idString)).
	/// </summary>
	/// <see href="https://lime.codeplex.com/wikipage?title=WidgetEditor">See Lime WidgetEditor Documentation</see>
	public class WheelOfFortuneFree : WheelOfFortuneFree<Lime.Frame>
	{
		public const string AssetPath = "Shell/WheelOfFortuneFree.tan";

		/// <summary>
		/// The asset is loaded once, when the type is first used. A missing asset shows up as a
		/// TypeInitializationException.
		/// </summary>
		public static readonly Lime.Frame FrameCache = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/WheelOfFortuneFree.tan");

		/// <summary>
		/// Each new instance clones the cache so that instances never share nodes.
		/// </summary>
		public WheelOfFortuneFree() : base(FrameCache.Clone<Node>()) { }

		public WheelOfFortuneFree(Node node) : base(node) { }
		
		public WheelOfFortuneFree Clone() => new WheelOfFortuneFree(It.Clone<Node>());
		
	}
}
