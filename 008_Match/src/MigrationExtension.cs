/*
 * Extension helpers for widgets: attaching draw callbacks as presenters, preparing renderer state,
 * hit testing through the widget tree, and mapping the mouse or any world point into a widget's
 * local space.
 */
using System;
using System.Linq;
using Lime;

namespace Match
{
	public static class MigrationExtension
	{
		/// <summary>
		/// Wraps a callback as a presenter. It runs during the widget's render pass with the
		/// renderer already set to the widget's transform, blending and shader.
		/// </summary>
		private class OnRenderedPresenter : CustomPresenter<Widget>
		{
			public readonly Action Action;

			public OnRenderedPresenter(Action action)
			{
				Action = action;
			}

			protected override void InternalRender(Widget widget)
			{
				PrepareRendererState(widget);
				Action();
			}
		}

		public static void AddEventOnRendered(this Widget widget, Action action)
		{
			widget.CompoundPresenter.Push(new OnRenderedPresenter(action));
		}

		/// <summary>
		/// Removes only the first matching presenter. Matching compares delegates, so pass the same
		/// delegate that was added.
		/// </summary>
		public static void RemoveEventOnRendered(this Widget widget, Action action)
		{
			int removeFromIndex = widget.CompoundPresenter.FindIndex(
				p => (p is OnRenderedPresenter) && ((OnRenderedPresenter)p).Action == action
				);
			if (removeFromIndex >= 0) {
				widget.CompoundPresenter.RemoveAt(removeFromIndex);
			}
		}

		public static void PrepareRendererState(this Widget widget)
		{
			RendererWrapper.Current.Transform1 = widget.LocalToWorldTransform;
			RendererWrapper.Current.Blending = widget.GlobalBlending;
			RendererWrapper.Current.Shader = widget.GlobalShader;
		}

		/// <summary>
		/// Returns true only if the topmost node hit at the point is this node or one of its
		/// descendants, so a widget covered by another returns false.
		/// </summary>
		public static bool NewHitTest(this Node node, Vector2 point)
		{
			Node hovered = GetNodeByScreenPoint(WidgetContext.Current, point);
			return hovered != null && (ReferenceEquals(hovered, node) || hovered.DescendantOf(node));
		}

		public static Node GetNodeByScreenPoint(this WidgetContext context, Vector2 point)
		{
			var hitTestInfo = new HitTestArgs(point);
			if (!context.Root.LocalHitTest(ref hitTestInfo)) {
				return null;
			}
			return hitTestInfo.Node;
		}

		public static bool IsMouseOverLegacy(this Widget widget)
		{
			if (!widget.GloballyVisible)
				return false;
			switch (widget.HitTestMethod) {
				case HitTestMethod.BoundingRect:
					return new Rectangle(Vector2.Zero, widget.Size).Contains(widget.CalcMousePositionInWidgetSpace());
				case HitTestMethod.Contour:
					var image = widget as Image;
					if (image != null)
						return image.LocalHitTest(The.Window.Input.MousePosition);
					else
						return widget.Nodes.OfType<Widget>().Any(n => n.IsMouseOverLegacy());
				case HitTestMethod.Skip:
					return false;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		public static Vector2 CalcMousePositionInWidgetSpace(this Widget widget)
		{
			return widget.CalcPositionInWidgetSpace(The.Window.Input.MousePosition);
		}

		public static Vector2 CalcPositionInWidgetSpace(this Widget widget, Vector2 position)
		{
			var matrix = widget.LocalToWorldTransform;
			matrix = matrix.CalcInversed();
			return matrix.TransformVector(position);
		}
	}
}
