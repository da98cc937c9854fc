/*
 * Dims everything except a soft circle of Radius around Target. A blurred circle texture fills the
 * square around the target. Eight untextured quads, in the same color and drawn with the
 * Silhouette shader, tile the area around that square: four corner blocks and four edge strips.
 */
using Lime;

namespace Match
{
	public class HighlightWidget : Widget
	{
		public Vector2 Target { get; set; }
		public float Radius { get; set; }

		ITexture texture;

		public HighlightWidget()
		{
			texture = new SerializableTexture("Shell/Common/CircleBlured");
		}

		public override void Render()
		{
			Renderer.Blending = GlobalBlending;
			Renderer.Shader = ShaderId.Silhouette;
			Renderer.Transform1 = LocalToWorldTransform;
			var a = Target + new Vector2(-Radius, -Radius);
			var b = Target + new Vector2(-Radius, Radius);
			var c = Target + new Vector2(Radius, -Radius);
			var d = Target + new Vector2(Radius, Radius);
			Toolbox.DrawQuad(texture, a, c, d, b, GlobalColor);
			// Each outer quad extends L units beyond the square's edges or corners.
			var L = 9999; // large value for simplicity
			var right = new Vector2(L, L);
			var toRight = new Vector2(L, 0);
			var toTop = new Vector2(0, L);
			// Order: top-left corner, top strip, top-right corner, left strip, right strip,
			// bottom-left corner, bottom strip, bottom-right corner.
			Toolbox.DrawQuad(null, a - right, a - toTop, a, a - toRight, GlobalColor);
			Toolbox.DrawQuad(null, a - toTop, c - toTop, c, a, GlobalColor);
			Toolbox.DrawQuad(null, c - toTop, c + new Vector2(L, -L), c + toRight, c, GlobalColor);
			Toolbox.DrawQuad(null, a - toRight, a, b, b - toRight, GlobalColor);
			Toolbox.DrawQuad(null, c, c + toRight, d + toRight, d, GlobalColor);
			Toolbox.DrawQuad(null, b - toRight, b, b + toTop, b + new Vector2(-L, L), GlobalColor);
			Toolbox.DrawQuad(null, b, d, d + toTop, b + toTop, GlobalColor);
			Toolbox.DrawQuad(null, d, d + toRight, d + right, d + toTop, GlobalColor);
		}
	}
}
