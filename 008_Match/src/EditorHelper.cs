/*
 * Turns a SimpleText into a single-line text editor with a length cap, and defines a presenter
 * that fills a widget's bounds and outlines them.
 */
using Lime;

namespace Match
{
	public static class EditorHelper
	{

		private class BorderedFramePresenter : CustomPresenter
		{
			private readonly Color4 innerColor;
			private readonly Color4 borderColor;

			public BorderedFramePresenter(Color4 innerColor, Color4 borderColor)
			{
				this.innerColor = innerColor;
				this.borderColor = borderColor;
			}

			/// <summary>
			/// Sets the widget's transform first so the rectangle is drawn in its local space. It
			/// fills before outlining so the border stays on top.
			/// </summary>
			public override void Render(Node node)
			{
				Widget widget = node.AsWidget;
				widget.PrepareRendererState();
				RendererWrapper.Current.DrawRect(Vector2.Zero, widget.Size, innerColor);
				RendererWrapper.Current.DrawRectOutline(Vector2.Zero, widget.Size, borderColor, 1);
			}
		}

		public static Editor Create(this SimpleText widget, int maxLength = 100, IPresenter framePresenter = null)
		{
			EditorParams parms = new EditorParams { MaxLength = maxLength, MaxLines = 1 };
			return new Editor(widget, parms, widget, null);
		}

		private static void DecorateSimpleText(Widget widget)
		{
		}
	}
}
