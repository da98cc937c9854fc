// Stand-in for Lime's rendering types (Lime engine): nothing is drawn here; presenters, render
// chains, materials and shaders only keep what is set on them.
using System;
using System.Collections.Generic;

namespace Lime
{
	public struct HitTestArgs
	{
		public Vector2 Point;
		public Ray Ray;
		public float Distance;
		public Node Node;
		public HitTestArgs(Vector2 point) { Point = point; Ray = default(Ray); Distance = float.MaxValue; Node = null; }
		public HitTestArgs(Ray ray) { Point = Vector2.Zero; Ray = ray; Distance = float.MaxValue; Node = null; }
	}

	public abstract class RenderObject
	{
		public abstract void Render();
		public virtual void Release() { }
	}

	public class RenderObjectList : List<RenderObject>
	{
		public void Render() { foreach (var o in this) o.Render(); }
	}

	public interface IPresenter
	{
		RenderObject GetRenderObject(Node node);
		bool PartialHitTest(Node node, ref HitTestArgs args);
		IPresenter Clone();
	}

	public class CustomPresenter : IPresenter
	{
		public virtual RenderObject GetRenderObject(Node node) => null;
		public virtual bool PartialHitTest(Node node, ref HitTestArgs args) => false;
		public virtual IPresenter Clone() => (IPresenter)MemberwiseClone();
		public virtual void Render(Node node) { }
	}

	public class CustomPresenter<T> : CustomPresenter where T : Node
	{
		public override void Render(Node node) => InternalRender((T)node);
		protected virtual void InternalRender(T node) { }
	}

	/// <summary>Calls the action with the node when the node is rendered.</summary>
	public class DelegatePresenter<T> : CustomPresenter where T : Node
	{
		readonly System.Action<T> render;
		public DelegatePresenter(System.Action<T> render) { this.render = render; }
		public override void Render(Node node) => render((T)node);
	}

	public class CompoundPresenter : List<IPresenter>, IPresenter
	{
		public void Push(IPresenter presenter) => Insert(0, presenter);
		public RenderObject GetRenderObject(Node node) => null;
		public bool PartialHitTest(Node node, ref HitTestArgs args) => false;
		public IPresenter Clone() { var c = new CompoundPresenter(); c.AddRange(this); return c; }
	}

	public class RenderChain
	{
		readonly List<Node> nodes = new List<Node>();
		/// <summary>
		/// The presenter argument is ignored and only the node is kept, whereas Lime's chain
		/// records the presenter that will render the node.
		/// </summary>
		public void Add(Node node, IPresenter presenter = null) => nodes.Add(node);
		public void Clear() => nodes.Clear();
		/// <summary>
		/// Leaves the list unchanged, so nothing added to the chain ever yields a render object;
		/// Lime's render chain fills the list with the render objects of the nodes it holds.
		/// </summary>
		public void GetRenderObjects(RenderObjectList list) { }
	}

	public interface IMaterial
	{
		int PassCount { get; }
		void Apply(int pass);
		void Invalidate();
		IMaterial Clone();
	}

	public class ShaderParamKey<T>
	{
		public readonly string Name;
		public ShaderParamKey(string name) { Name = name; }
	}

	public class ShaderParams
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public ShaderParamKey<T> GetParamKey<T>(string name) => new ShaderParamKey<T>(name);
		public void Set<T>(ShaderParamKey<T> key, T value) => values[key.Name] = value;
		public T Get<T>(ShaderParamKey<T> key) => values.TryGetValue(key.Name, out var v) ? (T)v : default(T);
	}

	public enum ShaderType
	{
		Vertex,
		Fragment,
	}

	public class Shader
	{
		public readonly ShaderType Type;
		public readonly string Source;
		public Shader(ShaderType type, string source) { Type = type; Source = source; }
	}

	public class VertexShader : Shader
	{
		public VertexShader(string source) : base(ShaderType.Vertex, source) { }
	}

	public class FragmentShader : Shader
	{
		public FragmentShader(string source) : base(ShaderType.Fragment, source) { }
	}

	public class ShaderProgram
	{
		public ShaderProgram() { }
		public class AttribLocation
		{
			public string Name;
			public int Index;
		}

		public class Sampler
		{
			public string Name;
			public int Stage;
		}

		public ShaderProgram(IEnumerable<Shader> shaders, IEnumerable<AttribLocation> attribLocations, IEnumerable<Sampler> samplers) { }
	}

	public struct Vertex
	{
		public Vector2 Pos;
		public Color4 Color;
		public Vector2 UV1;
		public Vector2 UV2;
	}

	public enum CompareFunc
	{
		Always,
		Never,
		Less,
		LessEqual,
		Greater,
		GreaterEqual,
		Equal,
		NotEqual,
	}

	public enum StencilOp
	{
		Keep,
		Zero,
		Replace,
		Increment,
		Decrement,
		Invert,
	}

	public struct StencilState
	{
		public bool Enable;
		public CompareFunc Comparison;
		public StencilOp Pass;
		public StencilOp Fail;
		public int ReferenceValue;
		public byte ReadMask;
		public byte WriteMask;
		public static readonly StencilState Default = new StencilState { ReadMask = 0xff, WriteMask = 0xff };
	}

	[Flags]
	public enum RenderState
	{
		None = 0,
		Blending = 1,
		Shader = 2,
		Transform1 = 4,
		Transform2 = 8,
		StencilState = 16,
		ColorWriteEnabled = 32,
		Viewport = 64,
		ScissorState = 128,
		Matrix1 = Transform1,
		Matrix2 = Transform2,
		BlendMode = Blending,
		All = 255,
	}

	public class BlurMaterial : IMaterial
	{
		public Blending Blending;
		public float Radius;
		public float Step;
		public Vector2 Dir;
		public float AlphaCorrection = 1;

		public float Resolution;

		public BlurMaterial() { }
		public BlurMaterial(Blending blending) { Blending = blending; }

		public int PassCount => 1;
		/// <summary>
		/// Does nothing, unlike Lime's blur material, which sets its shader and blur parameters for
		/// the pass.
		/// </summary>
		public void Apply(int pass) { }
		public void Invalidate() { }
		public IMaterial Clone() => (IMaterial)MemberwiseClone();
	}

	public class BlendState
	{
		public bool Enable = true;
	}

	public static class BlendingExtensions
	{
		public static BlendState GetBlendState(this Blending blending, bool premultipliedAlpha = false) => new BlendState { Enable = blending != Blending.Opaque };
	}

	public static class PlatformRenderer
	{
		public static BlendState BlendState { get; private set; }
		public static ShaderProgram ShaderProgram { get; private set; }
		public static void SetBlendState(BlendState state) => BlendState = state;
		public static void SetShaderProgram(ShaderProgram program) => ShaderProgram = program;
		/// <summary>
		/// Ignores the parameters, whereas Lime's platform renderer passes them to the current
		/// shader program.
		/// </summary>
		public static void SetShaderParams(ShaderParams[] shaderParams) { }

		public enum DeviceType
		{
			Unknown,
			Desktop,
			Phone,
			Tablet,
		}
	}

	public static class Renderer
	{
		public static ShaderParams GlobalShaderParams = new ShaderParams();
		public static Matrix32 Transform1 = Matrix32.Identity;
		public static Matrix32 Transform2 = Matrix32.Identity;
		public static Blending Blending;
		public static ShaderId Shader;
		public static int DrawCalls;

		/// <summary>
		/// Draws nothing and only counts the call in DrawCalls; Lime's renderer draws a filled
		/// rectangle of the given color.
		/// </summary>
		public static void DrawRect(float x0, float y0, float x1, float y1, Color4 color) => DrawCalls++;
	}

	/// <summary>The glyph measures of a font with no glyph data: each character as wide as
	/// half its height.</summary>
	public class FontChar
	{
		public char Char;
		public float Width;
		public float Height;
		public Vector2 ACWidths;
		public float Kerning(FontChar prevChar) => 0;
	}

	public class FontCharCollection
	{
		public FontChar Get(char c, float fontHeight) => new FontChar { Char = c, Width = fontHeight / 2, Height = fontHeight };
	}

	public interface IFont
	{
		string About { get; }
		FontCharCollection Chars { get; }
		Vector2 MeasureTextLine(string text, float size, float letterSpacing = 0);
	}

	public class Font : IFont
	{
		public string Name;
		public string About => Name ?? "";
		public FontCharCollection Chars { get; } = new FontCharCollection();

		public Vector2 MeasureTextLine(string text, float size, float letterSpacing = 0)
		{
			float width = 0;
			foreach (var c in text ?? "")
				width += Chars.Get(c, size).Width + letterSpacing;
			return new Vector2(width, size);
		}
	}

	public static class FontExtensions
	{
		public static Vector2 MeasureTextLine(this IFont font, string text, float size, float letterSpacing = 0) => font.MeasureTextLine(text, size, letterSpacing);
	}

	public class SerializableFont : Font
	{
		public SerializableFont() { }
		public SerializableFont(string name) { Name = name; }
	}

	/// <summary>Fonts by name; a name not loaded gives a blank font of that name.</summary>
	public class FontPool
	{
		public static FontPool Instance { get; } = new FontPool();
		readonly Dictionary<string, IFont> fonts = new Dictionary<string, IFont>();
		public Func<string, string> FontNameChanger;

		public IFont this[string name] {
			get {
				name = FontNameChanger != null ? FontNameChanger(name) : name;
				var key = name ?? "";
				if (!fonts.TryGetValue(key, out var font))
					fonts[key] = font = new Font { Name = name };
				return font;
			}
		}

		public void Clear() => fonts.Clear();
	}

	public interface ICaretPresenter : IPresenter
	{
		Vector2 Position { get; set; }
		bool Visible { get; set; }
		Color4 Color { get; set; }
		float Width { get; set; }
	}
}
