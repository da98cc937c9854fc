// Stand-in for Lime's widget enums (Lime engine).
using System;

namespace Lime
{
	public enum ClipMethod
	{
		None,
		ScissorTest,
		StencilTest,
		NoRender,
		UsingRenderChain,
		ClipChildren,
		ClipByWidgets,
	}

	public enum HitTestMethod
	{
		BoundingRect,
		Contents,
		Contour,
		Skip,
	}

	public enum TextOverflowMode
	{
		Default,
		Minify,
		Minimize,
		ShrinkToFit,
		Ellipsis,
		Ignore,
	}

	public enum HAlignment
	{
		Left,
		Center,
		Right,
		Justify,
	}

	public enum VAlignment
	{
		Top,
		Center,
		Bottom,
		Justify,
	}

	public enum Blending
	{
		Inherited,
		Alpha,
		Add,
		Burn,
		Darken,
		Modulate,
		Glow,
		Overwrite,
		Opaque,
		PremultipliedAlpha,
	}

	public enum ShaderId
	{
		Inherited,
		Default,
		Diffuse,
		VertexColor,
		Silhuette,
		Silhouette,
		InversedSilhuette,
		Custom,
	}

	[Flags]
	public enum Anchors
	{
		None = 0,
		Left = 1,
		Right = 2,
		Top = 4,
		Bottom = 8,
		CenterH = 16,
		CenterV = 32,
		Center = CenterH | CenterV,
		LeftRight = Left | Right,
		TopBottom = Top | Bottom,
		LeftRightTopBottom = LeftRight | TopBottom,
	}

	public enum LayoutDirection
	{
		LeftToRight,
		TopToBottom,
	}

	public enum ScrollDirection
	{
		Horizontal,
		Vertical,
	}

	public enum DeviceOrientation
	{
		Portrait = 1,
		PortraitUpsideDown = 2,
		LandscapeLeft = 4,
		LandscapeRight = 8,
	}

	public enum WindowState
	{
		Normal,
		Minimized,
		Maximized,
		Fullscreen,
	}

	public enum VideoPlayerStatus
	{
		None,
		Playing,
		Paused,
		Ended,
		Error,
	}

	public struct Thickness
	{
		public float Left;
		public float Right;
		public float Top;
		public float Bottom;

		public static readonly Thickness Zero = new Thickness();

		public Thickness(float overall) { Left = Right = Top = Bottom = overall; }
		public Thickness(float horizontal, float vertical) { Left = Right = horizontal; Top = Bottom = vertical; }
		public Thickness(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }

		public Vector2 LeftTop => new Vector2(Left, Top);

		/// <summary>Adds the horizontal and vertical totals of the thickness.</summary>
		public static Vector2 operator +(Vector2 v, Thickness t) => new Vector2(v.X + t.Left + t.Right, v.Y + t.Top + t.Bottom);
		public static Vector2 operator -(Vector2 v, Thickness t) => new Vector2(v.X - t.Left - t.Right, v.Y - t.Top - t.Bottom);
		public Vector2 RightBottom => new Vector2(Right, Bottom);
	}
}
