/*
 * Frame tied to a map that keeps a pair of min and max bounds; ScaleTo multiplies both bounds by
 * one factor.
 */
using Lime;

namespace Match.ScreensAndDialogs.Map
{
	public class ViewCuller : Frame
	{
		private Map map;

	    private Vector2 mins;
		private Vector2 maxs;

		private bool inView = false;

		public ViewCuller(Map map, Vector2 mins, Vector2 maxs)
		{
			this.map = map;
			this.mins = mins;
			this.maxs = maxs;
		}

		public override void Update(float delta)
		{
			base.Update(delta);
		}

		public void ScaleTo(float factor)
		{
			// For example, factor 2 turns mins (10, 20) into (20, 40).
			mins *= factor;
			maxs *= factor;
		}
	}
}
