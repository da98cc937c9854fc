/*
 * Custom Lime presenters and a proxy widget that hook into rendering. The capture presenters
 * render a widget into a texture or bitmap once, then remove themselves from the node's
 * post-presenter list. BlurBoardPresenter blurs a board in two passes through buffers, material
 * and image shared in a BoardBlurInfo. RenderProxyWidget draws another frame from its own place in
 * the render chain.
 */
using System;
using Lime;

namespace Match
{
	public class ScreenShotPresenter : CustomPresenter
	{
		readonly Widget widget;
		readonly RenderTexture texture;
		readonly RenderChain renderChain;

		public bool Complete { get; private set; }

		public ScreenShotPresenter(Widget widget, RenderTexture texture, RenderChain renderChain = null)
		{
			this.widget = widget;
			this.texture = texture;
			this.renderChain = renderChain;
		}

		public override void Render(Node node)
		{
			// A fresh RenderChain is used when none was given; Complete flips only when the
			// renderer reaches the queued callback, after the render-to-texture.
			RendererWrapper.Current.RenderToTexture(widget, texture, renderChain ?? new RenderChain(), true);
			RendererWrapper.Current.Callback(() => Complete = true);
			node.AsWidget.CompoundPostPresenter.Remove(this);
		}
	}


	public class GetBitmapPresenter : CustomPresenter
	{
		private readonly Widget widget;
		private readonly Action<Bitmap> action;

		public GetBitmapPresenter(Widget widget, Action<Bitmap> action)
		{
			this.widget = widget;
			this.action = action;
		}
		public override void Render(Node node)
		{
			RendererWrapper.Current.GetBitmap(widget, action);
			node.AsWidget.CompoundPostPresenter.Remove(this);
		}
	}

	public class DebugBoxPresenter : CustomPresenter
	{
		readonly Color4 color;

		public DebugBoxPresenter(Color4 color)
		{
			this.color = color;
		}

		public override void Render(Node node)
		{
			base.Render(node);
			var widget = node.AsWidget;
			widget.PrepareRendererState();
			// The outline spans the widget's full local bounds with a 2-unit line, drawn over
			// whatever the base rendering produced.
			RendererWrapper.Current.DrawRectOutline(Vector2.Zero, widget.Size, color, 2f);
		}
	}

	public class BoardBlurInfo
	{
		public RenderTexture OriginTarget;
		public RenderTexture BlurTarget;
		public Widget TargetWidget;
		public Widget BoardParent;
		public BlurMaterial BlurMaterial;
		public Image BlurredImage;
		public float Radius;
	}

	public class BlurBoardPresenter : CustomPresenter
	{
		readonly BoardBlurInfo info;
		readonly float offset = 100f;

		public BlurBoardPresenter(BoardBlurInfo info)
		{
			this.info = info;
		}

		/// <summary>
		/// Renders TargetWidget into OriginTarget, then blurs it vertically into BlurTarget through
		/// the detached image; the horizontal pass is not rendered here.
		/// </summary>
		public override void Render(Node node)
		{
			var renderChain = new RenderChain();
			RendererWrapper.Current.RenderToTexture(info.TargetWidget, info.OriginTarget, renderChain, true);

			var mat = info.BlurMaterial;
			var image = info.BlurredImage;
			mat.Radius = info.Radius;
			mat.Dir = Vector2.Down;
			image.CustomMaterial = mat;
			image.Texture = info.OriginTarget;
			image.Unlink();
			image.Position = Vector2.Zero;
			image.RenderChainBuilder.AddToRenderChain(renderChain);
			RendererWrapper.Current.RenderToTexture(image, info.BlurTarget, renderChain, true);

			mat.Dir = Vector2.Right;
			// The second pass samples BlurTarget, the output of the vertical pass.
			image.Texture = info.BlurTarget;
			// Reattached under BoardParent with Dir set to Right, the image draws the horizontal
			// pass in normal rendering, shifted by -offset on both axes.
			info.BoardParent.AddNode(image);
			image.Position = new Vector2(-offset);
		}
	}

	class RenderProxyWidget : Widget
	{
		Frame origin;
		Node root;
		bool hackApplied;

		public RenderProxyWidget(Frame origin, Node root)
		{
			this.root = root;
			this.origin = origin;
		}

		public override void Update(float delta)
		{
			base.Update(delta);
			if (!hackApplied)
			{
				// On the first update the origin frame is switched to NoRender, so its own place
				// in the tree stops drawing it.
				origin.ClipChildren = ClipMethod.NoRender;
				hackApplied = true;
			}
		}

		public override void AddToRenderChain(RenderChain chain)
		{
			if (origin.IsDescendantOf(root))
			{
				// Clipping is lifted only while origin adds itself to this chain; once origin
				// leaves root's subtree, the proxy unlinks itself.
				if (hackApplied)
				{
					origin.ClipChildren = ClipMethod.None;
					origin.AddToRenderChain(chain);
					origin.ClipChildren = ClipMethod.NoRender;
				}
			}
			else
				Unlink();
		}
	}
}
