// Stand-in for Lime's widget kinds (Lime engine): buttons, texts, images, splines, sliders,
// scroll and list views, window widget, 3D and video nodes; headless, nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lime
{
	public interface IText
	{
		string Text { get; set; }
		string DisplayText { get; }
		TextOverflowMode OverflowMode { get; set; }
		bool Localizable { get; set; }
		float FontHeight { get; set; }
		float Spacing { get; set; }
		Color4 TextColor { get; set; }
		bool WordSplitAllowed { get; set; }
		HAlignment HAlignment { get; set; }
		VAlignment VAlignment { get; set; }
	}

	public interface ITextProcessor
	{
		void ProcessText(ref string text, Widget widget);
	}

	public class Button : Widget
	{
		public bool Draggable;
		public override string Text { get; set; }
	}

	public class SimpleText : Widget, IText
	{
		public TextOverflowMode OverflowMode { get; set; }
		public bool Localizable { get; set; }
		public float FontHeight { get; set; } = 15;
		public float Spacing { get; set; }
		public Color4 TextColor { get; set; } = Color4.White;
		public bool WordSplitAllowed { get; set; }
		public HAlignment HAlignment { get; set; }
		public VAlignment VAlignment { get; set; }
		public SerializableFont Font = new SerializableFont();
		public ITextProcessor TextProcessor;
		public string DisplayText => Text;

		/// <summary>Each character taken as wide as half the font height, one line per text line.</summary>
		public Vector2 CalcContentSize()
		{
			var lines = (DisplayText ?? "").Split('\n');
			return new Vector2(lines.Max(l => l.Length) * FontHeight / 2, lines.Length * (FontHeight + Spacing));
		}
	}

	public class RichText : Widget, IText
	{
		public TextOverflowMode OverflowMode { get; set; }
		public bool Localizable { get; set; }
		public float FontHeight { get; set; } = 15;
		public float Spacing { get; set; }
		public Color4 TextColor { get; set; } = Color4.White;
		public bool WordSplitAllowed { get; set; }
		public HAlignment HAlignment { get; set; }
		public VAlignment VAlignment { get; set; }
		public string DisplayText => Text;
	}

	public class Image : Widget
	{
		ITexture texture;
		public Vector2 UV0;
		public Vector2 UV1 = Vector2.One;

		public Image() { }
		public Image(ITexture texture) { this.texture = texture; Size = (Vector2)texture.ImageSize; }
		public Image(string texturePath) : this(new SerializableTexture(texturePath)) { }

		protected override ITexture GetTexture() => texture;
		protected override void SetTexture(ITexture value) => texture = value;
	}

	public class Spline : Widget
	{
		public bool Closed;

		public IEnumerable<SplinePoint> Points => Nodes.OfType<SplinePoint>();

		/// <summary>Points along the spline every step units.</summary>
		public IEnumerable<Vector2> CalcPoints(float step)
		{
			var length = CalcLength();
			for (float d = 0; d <= length && step > 0; d += step)
				yield return CalcPoint(d);
		}

		/// <summary>Direction of the spline at the distance, as a difference of nearby points.</summary>
		public Vector2 CalcDerivative(float lengthFromBeginning) => CalcPoint(lengthFromBeginning + 0.5f) - CalcPoint(lengthFromBeginning - 0.5f);

		/// <summary>Length of the polyline through the points, in widget space.</summary>
		public float CalcLength()
		{
			float length = 0;
			SplinePoint prev = null;
			foreach (var p in Points) {
				if (prev != null)
					length += Vector2.Distance(prev.Position * Size, p.Position * Size);
				prev = p;
			}
			return length;
		}

		/// <summary>Point at the given distance along the polyline through the points.</summary>
		public Vector2 CalcPoint(float lengthFromBeginning)
		{
			var points = Points.Select(p => p.Position * Size).ToList();
			if (points.Count == 0)
				return Vector2.Zero;
			for (int i = 1; i < points.Count; i++) {
				var seg = Vector2.Distance(points[i - 1], points[i]);
				if (lengthFromBeginning <= seg && seg > 0)
					return Vector2.Lerp(lengthFromBeginning / seg, points[i - 1], points[i]);
				lengthFromBeginning -= seg;
			}
			return points[points.Count - 1];
		}
	}

	/// <summary>A spline point's Position is in fractions of the spline's size.</summary>
	public class SplinePoint : Node
	{
		public Vector2 Position;
		public bool Straight;
		public float TangentAngle;
		public float TangentWeight;
	}

	public class SplineGear : Node
	{
		public string WidgetId;
		public string SplineId;
		public float SplineOffset;
	}

	public class Slider : Widget
	{
		public float RangeMin;
		public float RangeMax = 100;
		public float Value;
		public float Step;
		public event Action Changed;
		public event Action DragStarted;
		public event Action DragEnded;

		public void SetValue(float value)
		{
			Value = Mathf.Clamp(value, RangeMin, RangeMax);
			Changed?.Invoke();
		}

		internal void RaiseDrag(bool started) { if (started) DragStarted?.Invoke(); else DragEnded?.Invoke(); }
	}

	/// <summary>Keeps a content frame inside a clipping frame and a scroll position.</summary>
	public class ScrollView
	{
		public Frame Frame { get; private set; }
		public Frame Content { get; private set; }
		public ScrollDirection Direction;
		public Widget Slider;
		public bool CanScroll = true;
		public bool RejectOrtogonalSwipes;
		public event Action ScrollPositionChanged;

		public ScrollView(Frame frame, ScrollDirection direction = ScrollDirection.Vertical, bool processChildrenFirst = false)
		{
			Frame = frame;
			Direction = direction;
			Content = new Frame { Id = "Content", Size = frame.Size };
			frame.AddNode(Content);
		}

		public ScrollView(Frame frame, Widget slider, ScrollDirection direction = ScrollDirection.Vertical) : this(frame, direction)
		{
			Slider = slider;
		}

		public float ScrollPosition {
			get => Direction == ScrollDirection.Vertical ? -Content.Y : -Content.X;
			set {
				if (Direction == ScrollDirection.Vertical)
					Content.Y = -value;
				else
					Content.X = -value;
				ScrollPositionChanged?.Invoke();
			}
		}

		public float MinScrollPosition => 0;
		public float MaxScrollPosition => Math.Max(0, Direction == ScrollDirection.Vertical ? Content.Height - Frame.Height : Content.Width - Frame.Width);

		public bool IsDragging => false;

		public void ScrollTo(float position, bool instantly = false) => ScrollPosition = Mathf.Clamp(position, MinScrollPosition, MaxScrollPosition);
	}

	/// <summary>A scroll view whose content holds its items one after another along the direction.</summary>
	public class ListView : ScrollView, IEnumerable<Widget>
	{
		readonly List<Widget> items = new List<Widget>();

		public ListView(Frame frame, ScrollDirection direction = ScrollDirection.Vertical, bool processChildrenFirst = false, bool showScrollIndicator = true)
			: base(frame, direction, processChildrenFirst) { }

		public ListView(Frame frame, Widget slider, ScrollDirection direction = ScrollDirection.Vertical)
			: base(frame, slider, direction) { }

		public int Count => items.Count;
		public Widget this[int index] => items[index];

		public void Add(Widget item) => Insert(items.Count, item);

		public void Insert(int index, Widget item)
		{
			items.Insert(index, item);
			Content.Nodes.Add(item);
			Arrange();
		}

		public void Remove(Widget item)
		{
			items.Remove(item);
			item.Unlink();
			Arrange();
		}

		public void Clear()
		{
			foreach (var i in items)
				i.Unlink();
			items.Clear();
			Arrange();
		}

		void Arrange()
		{
			float offset = 0;
			foreach (var i in items) {
				if (Direction == ScrollDirection.Vertical) {
					i.Position = new Vector2(i.Position.X, offset);
					offset += i.Height;
				} else {
					i.Position = new Vector2(offset, i.Position.Y);
					offset += i.Width;
				}
			}
			if (Direction == ScrollDirection.Vertical)
				Content.Height = offset;
			else
				Content.Width = offset;
		}

		public IEnumerator<Widget> GetEnumerator() => items.GetEnumerator();
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => items.GetEnumerator();
	}

	/// <summary>The root widget of a window: its size follows the window's client size.</summary>
	public class WindowWidget : Frame
	{
		public IWindow Window { get; private set; }
		public RenderChain RenderChainBuilder = new RenderChain();

		public WindowWidget(IWindow window)
		{
			Window = window;
			Size = (Vector2)window.ClientSize;
			window.Resized += r => Size = (Vector2)window.ClientSize;
		}

		public virtual void PrepareToRender() { }

		public virtual void RenderAll()
		{
			var list = new RenderObjectList();
			Render(list);
		}

		protected virtual void Render(RenderObjectList renderObjects) => renderObjects.Render();

		public WindowRect GetViewport() => new WindowRect { Width = (int)Width, Height = (int)Height };
	}

	public class Node3D : Node
	{
		public Vector3 Position;
		public Vector3 Scale = Vector3.One;
		public Quaternion Rotation = Quaternion.Identity;
		public bool Visible = true;
		public Color4 Color = Color4.White;
	}

	public class Model : Node3D
	{
		public Model() { }
		public Model(string path) { CreateFromAssetBundle(path, this); }
	}

	/// <summary>No video can play here: a played video ends at once.</summary>
	public class VideoPlayer : Image
	{
		public VideoPlayerStatus Status = VideoPlayerStatus.None;
		public bool Looped;

		public VideoPlayer() { }
		public VideoPlayer(Widget parentWidget) { parentWidget.AddNode(this); Size = parentWidget.Size; }

		public void InitPlayer(string sourcePath) { Status = VideoPlayerStatus.None; }
		public void Start() { Status = VideoPlayerStatus.Ended; }
		public void Pause() { if (Status == VideoPlayerStatus.Playing) Status = VideoPlayerStatus.Paused; }
		public void Stop() { Status = VideoPlayerStatus.Ended; }
		public float CurrentPosition => 0;
		public float Duration => 0;
	}
}
