/*
 * Wraps an effect widget tree that is drawn only while a renderer is enabled and nodes sit under
 * its mask. The constructor caches child widgets by path, records each Render image's starting
 * position, hides the tree and sets the highlight combiner's material; the Add methods attach
 * caller widgets to fixed containers.
 */
using System.Linq;
using Lime;

namespace Match
{
	class Block
	{
		public readonly Widget Widget;
		readonly DesertRenderer renderer;
		readonly Widget desertMask;
		readonly Widget bubbles;
		readonly Image[] desertRender;
		readonly Vector2[] desertRenderOffsets;

		public Block(DesertRenderer renderer, Widget effect)
		{
			this.renderer = renderer;
			Widget = effect;
			desertMask = Widget["DesertMask"];
			bubbles = Widget["Bubbles/Container"];
			desertRender = Widget.DescendantsOf<Image>("Render").ToArray();
			desertRenderOffsets = new Vector2[desertRender.Length];
			for (var i = 0; i < desertRender.Length; i++) {
				desertRenderOffsets[i] = desertRender[i].Position;
			}
			Widget.Visible = false;
			var highlightMask = Widget["HighlightMask"].Find<ImageCombiner>("ME");
			highlightMask.CustomMaterial = Source.Game.InvertedSilhuetteMaterial.GetInstance(highlightMask.Blending);
		}

		public void UnlinkAndDispose()
		{
			Widget.UnlinkAndDispose();
		}

		public void AddNode(Widget widget)
		{
			desertMask.AddNode(widget);
		}

		public void AddHighlightMask(Widget widget)
		{
			Widget["Glow"].AddNode(widget);
		}

		public void AddHighlight(Widget widget)
		{
			Widget["Highlights/Container"].AddNode(widget);
		}

		public void AddBubble(Widget bubble)
		{
			bubbles.AddNode(bubble);
		}

		public void Update()
		{
			// Recomputed on every call, so an empty mask keeps the block hidden even with the
			// renderer on.
			Widget.Visible = renderer.IsEnabled && desertMask.Nodes.Count > 0;
		}
	}
}
