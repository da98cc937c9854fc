// Stand-in for Lime.Widget (Lime engine): a node with a 2D transform, color, visibility, input
// and a click handler; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lime
{
	public class Widget : Node, IRenderChainBuilder
	{
		public Vector2 Position;
		public Vector2 Scale = Vector2.One;
		public float Rotation;
		public Vector2 Pivot;
		public Color4 Color = Color4.White;
		public bool Visible = true;
		public bool Enabled = true;
		public HitTestMethod HitTestMethod;
		public Vector2 MinSize;
		public Vector2 MaxSize = Vector2.PositiveInfinity;
		public Thickness Padding;
		public Anchors Anchors;
		ILayout layout;
		public ILayout Layout { get => layout; set { layout = value; if (value != null) { value.Owner = this; value.InvalidateConstraintsAndArrangement(); } } }
		public Vector2 ContentSize => Size - Padding;
		public LayoutCell LayoutCell;
		public IPresenter Presenter;
		public IPresenter PostPresenter;
		public ShaderId Shader;
		public Blending Blending;
		public ITexture Texture { get => GetTexture(); set => SetTexture(value); }
		public virtual Action Clicked { get; set; }
		public GestureList Gestures { get; private set; }
		public CompoundPresenter CompoundPresenter { get; private set; }
		public CompoundPresenter CompoundPostPresenter { get; private set; }
		IRenderChainBuilder renderChainBuilder;

		/// <summary>Null leaves the widget out of render chains; the default builder stands for the widget itself.</summary>
		public IRenderChainBuilder RenderChainBuilder {
			get => renderChainBuilder == DefaultRenderChainBuilder.Instance ? this : renderChainBuilder;
			set => renderChainBuilder = value;
		}
		public Blending GlobalBlending => Blending != Blending.Inherited || ParentWidget == null ? Blending : ParentWidget.GlobalBlending;
		public ShaderId GlobalShader => Shader != ShaderId.Inherited || ParentWidget == null ? Shader : ParentWidget.GlobalShader;
		public event Action<Widget> Resized;

		Vector2 size;
		WidgetInput input;

		public static Widget Focused;

		public Widget()
		{
			Gestures = new GestureList(this);
			CompoundPresenter = new CompoundPresenter();
			CompoundPostPresenter = new CompoundPresenter();
			renderChainBuilder = DefaultRenderChainBuilder.Instance;
			Layout = new AnchorLayout();
		}

		/// <summary>Adds the visible widget and its children to the chain.</summary>
		public virtual void AddToRenderChain(RenderChain chain)
		{
			if (!GloballyVisible)
				return;
			chain.Add(this, Presenter);
			foreach (var w in Nodes.OfType<Widget>())
				w.RenderChainBuilder?.AddToRenderChain(chain);
		}

		/// <summary>Draws the widget; nothing is drawn here.</summary>
		public virtual void Render() { }
		/// <summary>Sets the renderer to draw in the widget's space; nothing is drawn here.</summary>
		public void PrepareRendererState() { }

		readonly List<Action> onRendered = new List<Action>();

		/// <summary>Actions run after the widget is rendered (nothing is rendered here, so they are only kept).</summary>
		public void AddEventOnRendered(Action action) => onRendered.Add(action);
		public void RemoveEventOnRendered(Action action) => onRendered.Remove(action);

		public virtual Vector2 Size {
			get => size;
			set {
				if (size != value) {
					var delta = value - size;
					size = value;
					layout?.OnSizeChanged(this, delta);
					Resized?.Invoke(this);
				}
			}
		}

		public float Width { get => Size.X; set => Size = new Vector2(value, Size.Y); }
		public float Height { get => Size.Y; set => Size = new Vector2(Size.X, value); }
		public float X { get => Position.X; set => Position.X = value; }
		public float Y { get => Position.Y; set => Position.Y = value; }
		public Vector2 Center => Size / 2;
		public float Opacity { get => Color.A / 255f; set => Color.A = (byte)Math.Round(Mathf.Clamp(value, 0, 1) * 255); }

		public virtual string Text { get; set; }
		public virtual TextOverflowMode OverflowMode { get; set; }
		public virtual bool Localizable { get; set; }

		public IText AsText() => this as IText;

		public bool Hidden { get => !Visible; set => Visible = !value; }

		public Vector2 MinMaxSize { set { MinSize = value; MaxSize = value; } }

		public LayoutManager LayoutManager => LayoutManager.Instance;

		/// <summary>Places the widget in the middle of its parent.</summary>
		public void CenterOnParent()
		{
			if (ParentWidget != null)
				Position = (ParentWidget.Size - Size) / 2 + Pivot * Size;
		}

		/// <summary>Runs the layout now.</summary>
		public void RefreshLayout()
		{
			if (layout == null)
				return;
			layout.MeasureSizeConstraints();
			layout.ArrangeChildren();
		}

		ITexture texture;
		protected virtual ITexture GetTexture() => texture;
		protected virtual void SetTexture(ITexture texture) => this.texture = texture;

		public WidgetInput Input => input ?? (input = new WidgetInput(this));

		public new Widget this[string path] => Find<Widget>(path);
		public Widget this[string format, params object[] args] => Find<Widget>(string.Format(format, args));

		public bool GloballyVisible => Visible && Color.A > 0 && (ParentWidget == null || ParentWidget.GloballyVisible);
		public bool GloballyEnabled => Enabled && (ParentWidget == null || ParentWidget.GloballyEnabled);
		public Color4 GlobalColor => ParentWidget == null ? Color : Color * ParentWidget.GlobalColor;
		public float GlobalOpacity => GlobalColor.A / 255f;

		public Matrix32 CalcLocalToParentTransform()
		{
			var center = Pivot * Size;
			return Matrix32.Transformation(center, Scale, Rotation * Mathf.DegToRad, Position - center);
		}

		public Matrix32 LocalToWorldTransform =>
			ParentWidget == null ? CalcLocalToParentTransform() : CalcLocalToParentTransform() * ParentWidget.LocalToWorldTransform;

		public Vector2 GlobalPosition => LocalToWorldTransform.TransformVector(Vector2.Zero);
		public Vector2 GlobalCenter => LocalToWorldTransform.TransformVector(Center);

		public Matrix32 CalcTransitionToSpaceOf(Widget container) =>
			LocalToWorldTransform * container.LocalToWorldTransform.CalcInversed();

		public Vector2 CalcPositionInSpaceOf(Widget container) => CalcTransitionToSpaceOf(container).TransformVector(Vector2.Zero);
		public Vector2 CalcCenterInSpaceOf(Widget container) => CalcTransitionToSpaceOf(container).TransformVector(Center);

		public Rectangle CalcAABBInSpaceOf(Widget container) =>
			new Rectangle(Vector2.Zero, Size).Transform(CalcTransitionToSpaceOf(container));

		public Rectangle CalcAABBInWindowSpace() => new Rectangle(Vector2.Zero, Size).Transform(LocalToWorldTransform);

		public Vector2 LocalMousePosition() => LocalToWorldTransform.CalcInversed().TransformVector(Window.Current.Input.MousePosition);

		/// <summary>Whether a window point falls in the widget's rectangle.</summary>
		public bool HitTest(Vector2 point)
		{
			if (!GloballyVisible || HitTestMethod == HitTestMethod.Skip)
				return false;
			if (WidgetContext.Current.Pointed == this)
				return true;
			var local = LocalToWorldTransform.CalcInversed().TransformVector(point);
			if (blankPlace && Size == Vector2.Zero)
				return local.Length < 0.5f;
			return local.X >= 0 && local.Y >= 0 && local.X < Size.X && local.Y < Size.Y;
		}

		static int blankPlaces;
		bool blankPlace;

		/// <summary>A widget made for missing art has no place of its own: it gets a point of the
		/// world, off the screen and its own, so a touch at its center (a test driver's click by
		/// its name) lands on it.</summary>
		internal void PlaceBlank()
		{
			blankPlace = true;
			var point = new Vector2(-1000 - 10 * ++blankPlaces, -1000);
			var local = ParentWidget == null ? point : ParentWidget.LocalToWorldTransform.CalcInversed().TransformVector(point);
			if (!float.IsNaN(local.X) && !float.IsNaN(local.Y))
				Position = local;
		}

		public bool IsMouseOver() => HitTest(Window.Current.Input.MousePosition);

		public bool LocalHitTest(Vector2 point) => HitTest(point);

		/// <summary>Sets args.Node to the topmost widget under the point in this subtree.</summary>
		public bool LocalHitTest(ref HitTestArgs args)
		{
			if (!Visible)
				return false;
			foreach (var w in Nodes.OfType<Widget>())
				if (w.LocalHitTest(ref args))
					return true;
			if (HitTestTarget && HitTest(args.Point)) {
				args.Node = this;
				return true;
			}
			return false;
		}

		/// <summary>A press and then a release inside the widget ended this frame.</summary>
		public bool WasClicked() => clickedThisFrame;

		public void SetFocus() => Focused = this;
		public void RevokeFocus() { if (Focused == this) Focused = null; }
		public bool IsFocused() => Focused == this;

		/// <summary>Hidden widgets keep updating (their tasks and animations run); only a shown
		/// widget takes clicks and gestures.</summary>
		public override void Update(float delta)
		{
			if (Visible) {
				ProcessClick();
				Gestures.Update();
			}
			if (layout != null) {
				if (!layout.ConstraintsValid)
					layout.MeasureSizeConstraints();
				if (!layout.ArrangementValid)
					layout.ArrangeChildren();
			}
			base.Update(delta);
		}

		bool pressed;
		bool clickedThisFrame;

		protected virtual bool IsClickable => GloballyEnabled;

		/// <summary>A press and a release of the first touch inside the widget call Clicked.</summary>
		void ProcessClick()
		{
			clickedThisFrame = false;
			var windowInput = Window.Current?.Input;
			if (windowInput == null || !IsClickable || Clicked == null && !HitTestTarget)
				return;
			if (Input.WasMousePressed() && HitTest(windowInput.MousePosition) && WidgetContext.Current.NodeUnderMouse == this)
				pressed = true;
			if (pressed && windowInput.WasMouseReleased()) {
				pressed = false;
				if (HitTest(windowInput.MousePosition)) {
					clickedThisFrame = true;
					Clicked?.Invoke();
				}
			}
		}

		public override Node Clone()
		{
			var clone = (Widget)base.Clone();
			clone.input = null;
			clone.pressed = false;
			clone.clickedThisFrame = false;
			clone.Resized = null;
			clone.Gestures = new GestureList(clone);
			clone.Layout = new AnchorLayout();
			clone.CompoundPresenter = new CompoundPresenter();
			clone.CompoundPostPresenter = new CompoundPresenter();
			if (renderChainBuilder == this)
				clone.renderChainBuilder = clone;
			return clone;
		}

		public override void Dispose()
		{
			if (Focused == this)
				Focused = null;
			WidgetInput.InputScopeStack.Remove(this);
			base.Dispose();
		}
	}

	public class Frame : Widget
	{
		public ClipMethod ClipChildren;
		public Widget ClipByWidget;
		public RenderTarget RenderTarget;

		public Frame() { }

		public Frame(string path)
		{
			CreateFromAssetBundle(path, this);
		}
	}

	/// <summary>The blank widget a missing scene or child gives; it also answers as a text.</summary>
	public class BlankFrame : Frame, IText
	{
		// A text of missing art is empty (a format string read from it formats to nothing).
		public override string Text { get; set; } = "";
		public event TextProcessorDelegate TextProcessor;
		public Rectangle MeasureText() => new Rectangle(Vector2.Zero, Size);
		public float FontHeight { get; set; }
		public float Spacing { get; set; }
		public Color4 TextColor { get; set; } = Color4.White;
		public bool WordSplitAllowed { get; set; }
		public HAlignment HAlignment { get; set; }
		public VAlignment VAlignment { get; set; }
		public string DisplayText {
			get {
				var text = Text;
				if (TextProcessor != null)
					foreach (TextProcessorDelegate p in TextProcessor.GetInvocationList())
						p(ref text, this);
				return text;
			}
		}
	}

	public enum RenderTarget
	{
		None,
		A,
		B,
		C,
		D,
	}

	public class LayoutCell
	{
		public static readonly LayoutCell Default = new LayoutCell();
		public Alignment Alignment;
		public float StretchX = 1;
		public float StretchY = 1;
		public bool Ignore;

		public LayoutCell() { }
		public LayoutCell(Alignment alignment) { Alignment = alignment; }
	}

	public struct Alignment
	{
		public HAlignment X;
		public VAlignment Y;

		public static readonly Alignment Center = new Alignment { X = HAlignment.Center, Y = VAlignment.Center };
	}

	public class LayoutManager
	{
		public static readonly LayoutManager Instance = new LayoutManager();

		/// <summary>Runs every layout in the window's tree.</summary>
		public void Layout()
		{
			if (WidgetContext.Current.Root == null)
				return;
			foreach (var w in WidgetContext.Current.Root.Descendants.OfType<Widget>().ToList())
				w.RefreshLayout();
		}
	}

	/// <summary>Named by a game file's alias (using WidgetExtensions = Lime.WidgetExtensions); nothing of it is called.</summary>
	public static class WidgetExtensions
	{
	}
}
