/*
 * When the widget is resized, multiplies the Scale of each direct child widget, and every key of
 * its Scale animation, by the new size over the old. So 100x50 growing to 200x50 doubles the
 * children horizontally.
 */
using Lime;

namespace Match
{
	public class SizeToScaleLayout : Layout
	{
		public static readonly ILayout Instance = new SizeToScaleLayout();

		public override void OnSizeChanged(Widget widget, Vector2 sizeDelta)
		{
			var scale = widget.Size / (widget.Size - sizeDelta);
			for (var node = widget.FirstChild; node != null; node = node.NextSibling) {
				if (node.AsWidget != null) {
					ApplyScale(node.AsWidget, scale);
				}
			}
		}

		private void ApplyScale(Widget widget, Vector2 scale)
		{
			widget.Scale *= scale;
			if (widget.Animators.Count > 0) {
				if (widget.Animators.TryFind<Vector2>("Scale", out Animator<Vector2> animator)) {
					foreach (var key in animator.Keys) {
						key.Value *= scale;
					}
				}
			}
		}
	}
}
