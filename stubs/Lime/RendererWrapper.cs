// Stand-in for Lime.RendererWrapper (Lime engine): the immediate-mode renderer. Nothing is drawn;
// the render state is kept (and pushed and popped), a draw call is counted.
using System;
using System.Collections.Generic;

namespace Lime
{
	public enum ClearOptions
	{
		None = 0,
		ColorBuffer = 1,
		DepthBuffer = 2,
		StencilBuffer = 4,
		All = 7,
	}

	public struct WindowRect
	{
		public int X;
		public int Y;
		public int Width;
		public int Height;
	}

	public struct Viewport
	{
		public int X;
		public int Y;
		public int Width;
		public int Height;

		public Viewport(WindowRect r) { X = r.X; Y = r.Y; Width = r.Width; Height = r.Height; }
	}

	public interface IRenderChainBuilder
	{
		void AddToRenderChain(RenderChain chain);
	}

	/// <summary>Set as a widget's builder, it stands for the widget itself.</summary>
	public class DefaultRenderChainBuilder : IRenderChainBuilder
	{
		public static readonly DefaultRenderChainBuilder Instance = new DefaultRenderChainBuilder();
		public void AddToRenderChain(RenderChain chain) { }
	}

	[System.Flags]
	public enum ColorWriteMask
	{
		None = 0,
		Red = 1,
		Green = 2,
		Blue = 4,
		Alpha = 8,
		All = 15,
	}

	public class RendererWrapper
	{
		public static RendererWrapper Current { get; } = new RendererWrapper();

		struct State
		{
			public Blending Blending;
			public ShaderId Shader;
			public Matrix32 Transform1;
			public Matrix32 Transform2;
			public StencilState StencilState;
			public ColorWriteMask ColorWriteEnabled;
			public Viewport Viewport;
		}

		readonly Stack<State> states = new Stack<State>();
		readonly List<Action> callbacks = new List<Action>();

		public Blending Blending;
		public ShaderId Shader;
		public Matrix32 Transform1 = Matrix32.Identity;
		public Matrix32 Transform2 = Matrix32.Identity;
		public StencilState StencilState = StencilState.Default;
		public ColorWriteMask ColorWriteEnabled = ColorWriteMask.All;
		public Viewport Viewport;
		public int DrawCalls { get; private set; }

		public Matrix32 Transform => Transform1 * Transform2;

		/// <summary>
		/// The mask is ignored: every field is saved and PopState restores them all, while Lime
		/// saves only the parts the mask names.
		/// </summary>
		public void PushState(RenderState mask)
		{
			states.Push(new State {
				Blending = Blending, Shader = Shader, Transform1 = Transform1, Transform2 = Transform2,
				StencilState = StencilState, ColorWriteEnabled = ColorWriteEnabled, Viewport = Viewport,
			});
		}

		public void PopState()
		{
			var s = states.Pop();
			Blending = s.Blending;
			Shader = s.Shader;
			Transform1 = s.Transform1;
			Transform2 = s.Transform2;
			StencilState = s.StencilState;
			ColorWriteEnabled = s.ColorWriteEnabled;
			Viewport = s.Viewport;
		}

		public void MultiplyTransform1(Matrix32 m) => Transform1 = m * Transform1;
		public void MultiplyTransform2(Matrix32 m) => Transform2 = m * Transform2;

		public void BeginFrame() => DrawCalls = 0;

		/// <summary>Runs the callbacks queued during the frame.</summary>
		public void EndFrame() => Flush();

		public void Flush()
		{
			var actions = callbacks.ToArray();
			callbacks.Clear();
			foreach (var a in actions)
				a();
		}

		public void Callback(Action action) => callbacks.Add(action);
		public void Clear(ClearOptions options) { }
		public void Clear(ClearOptions options, Color4 color) { }
		public void SetOrthogonalProjection(float left, float top, float right, float bottom) { }

		public void DrawRenderChain(RenderChain chain) { DrawCalls++; chain.Clear(); }

		public void RenderToTexture(Widget widget, ITexture texture, RenderChain chain, bool clearRenderTarget = true) { DrawCalls++; }

		/// <summary>Hands over a bitmap of the widget's size; there are no pixels to read, so it is transparent.</summary>
		public void GetBitmap(Widget widget, Action<Bitmap> action)
		{
			var w = Math.Max(1, (int)widget.Width);
			var h = Math.Max(1, (int)widget.Height);
			Callback(() => action(new Bitmap(new Color4[w * h], w, h)));
		}

		public void DrawSprite(ITexture texture, Color4 color, Vector2 position, Vector2 size, Vector2 uv0, Vector2 uv1) => DrawCalls++;
		public void DrawSprite(ITexture texture1, ITexture texture2, Color4 color, Vector2 position, Vector2 size, Vector2 uv0t1, Vector2 uv1t1, Vector2 uv0t2, Vector2 uv1t2) => DrawCalls++;
		public void DrawTriangleFan(ITexture texture, Vertex[] vertices, int numVertices) => DrawCalls++;
		public void DrawTriangleFan(ITexture texture1, ITexture texture2, Vertex[] vertices, int numVertices) => DrawCalls++;
		public void DrawLine(float x0, float y0, float x1, float y1, Color4 color, float thickness = 1) => DrawCalls++;
		public void DrawLine(Vector2 a, Vector2 b, Color4 color, float thickness = 1) => DrawCalls++;
		public void DrawRect(float x0, float y0, float x1, float y1, Color4 color) => DrawCalls++;
		public void DrawRect(Vector2 a, Vector2 b, Color4 color) => DrawCalls++;
		public void DrawRectOutline(Vector2 a, Vector2 b, Color4 color, float thickness = 1) => DrawCalls++;
		public void DrawTextLine(float x, float y, string text, float fontHeight = 20, Color4? color = null) => DrawCalls++;
		public void DrawTextLine(IFont font, Vector2 position, string text, float size, Color4 color, float letterSpacing = 0, float anchorY = 0) => DrawCalls++;
		public void DrawTextLine(IFont font, Vector2 position, string text, Color4 color, float fontHeight, int start, int length, float letterSpacing) => DrawCalls++;
	}
}
