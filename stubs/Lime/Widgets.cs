// Stand-in for Lime's widget kinds (Lime engine): buttons, texts, images, splines, sliders,
// scroll and list views, window widget, 3D and video nodes; headless, nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lime
{
	public delegate void TextProcessorDelegate(ref string text, Widget widget);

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
		event TextProcessorDelegate TextProcessor;
		Rectangle MeasureText();
	}

	public class Button : Widget
	{
		public bool Draggable;
		public override string Text { get; set; }

		// A button takes touches, whether or not a Clicked handler is set (WasClicked is read).
		public Button() { HitTestTarget = true; }

		/// <summary>The button takes clicks only while every key of the mask is set (unset keys count as set).
		/// Each button has its own (a clone gets a copy).</summary>
		public EnableMaskSet EnableMask { get; private set; } = new EnableMaskSet();

		protected override bool IsClickable => base.IsClickable && EnableMask.All;

		public override Node Clone()
		{
			var clone = (Button)base.Clone();
			clone.EnableMask = new EnableMaskSet(EnableMask);
			return clone;
		}

		public class EnableMaskSet
		{
			readonly Dictionary<int, bool> keys;
			public EnableMaskSet() { keys = new Dictionary<int, bool>(); }
			public EnableMaskSet(EnableMaskSet other) { keys = new Dictionary<int, bool>(other.keys); }
			public bool this[int key] { get => !keys.TryGetValue(key, out var v) || v; set => keys[key] = value; }
			public bool All => keys.Values.All(v => v);
		}
	}

	public interface ICaret
	{
		bool IsVisible { get; set; }
		int Pos { get; set; }
		/// <summary>The caret's place as a character index in the text.</summary>
		int TextPos { get; set; }
	}

	public class Caret : ICaret
	{
		public bool IsVisible { get; set; }
		public int Pos { get; set; }
		public int TextPos { get => Pos; set => Pos = value; }
	}

	public class SimpleText : Widget, IText
	{
		public enum RenderingMode
		{
			Default,
			Sdf,
		}

		public float FontHeight { get; set; } = 15;
		public float Spacing { get; set; }
		public float LetterSpacing { get; set; }
		public Color4 TextColor { get; set; } = Color4.White;
		public bool WordSplitAllowed { get; set; }
		public bool TrimWhitespaces { get; set; } = true;
		public bool ForceUncutText { get; set; }
		public HAlignment HAlignment { get; set; }
		public VAlignment VAlignment { get; set; }
		public event TextProcessorDelegate TextProcessor;

		/// <summary>The text after the text processors.</summary>
		public string DisplayText {
			get {
				var text = Text;
				if (TextProcessor != null)
					foreach (TextProcessorDelegate p in TextProcessor.GetInvocationList())
						p(ref text, this);
				return text;
			}
		}

		/// <summary>Each character taken as wide as half the font height, one line per text line.</summary>
		public Rectangle MeasureText()
		{
			var lines = (DisplayText ?? "").Split('\n');
			var width = lines.Max(l => l.Length * (FontHeight / 2 + LetterSpacing));
			return new Rectangle(Vector2.Zero, new Vector2(width, lines.Length * (FontHeight + Spacing)));
		}
		public SerializableFont Font = new SerializableFont();
		public int GradientMapIndex = -1;
		public RenderingMode RenderMode;
		public ICaret Caret { get; } = new Caret();

		/// <summary>Lowers the font height (not under the minimum) until the text fits the widget.</summary>
		public void FitTextInsideWidgetArea(float minFontHeight = 10)
		{
			while (FontHeight > minFontHeight && (MeasureText().Width > Width || MeasureText().Height > Height))
				FontHeight = Math.Max(minFontHeight, FontHeight - 1);
		}
	}

	public class RichText : Widget, IText
	{
		public float FontHeight { get; set; } = 15;
		public float Spacing { get; set; }
		public float LetterSpacing { get; set; }
		public Color4 TextColor { get; set; } = Color4.White;
		public bool WordSplitAllowed { get; set; }
		public bool TrimWhitespaces { get; set; } = true;
		public bool ForceUncutText { get; set; }
		public HAlignment HAlignment { get; set; }
		public VAlignment VAlignment { get; set; }
		public event TextProcessorDelegate TextProcessor;

		/// <summary>The text after the text processors.</summary>
		public string DisplayText {
			get {
				var text = Text;
				if (TextProcessor != null)
					foreach (TextProcessorDelegate p in TextProcessor.GetInvocationList())
						p(ref text, this);
				return text;
			}
		}

		/// <summary>Each character taken as wide as half the font height, one line per text line.</summary>
		public Rectangle MeasureText()
		{
			var lines = (DisplayText ?? "").Split('\n');
			var width = lines.Max(l => l.Length * (FontHeight / 2 + LetterSpacing));
			return new Rectangle(Vector2.Zero, new Vector2(width, lines.Length * (FontHeight + Spacing)));
		}
		public string ErrorMessage;

		/// <summary>The text with the markup characters '<', '>' and '&' escaped.</summary>
		public static string Escape(string text) => text?.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
	}

	public class Image : Widget
	{
		ITexture texture;
		public Vector2 UV0;
		public Vector2 UV1 = Vector2.One;
		public IMaterial CustomMaterial;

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

		/// <summary>Length measured with the given number of steps (the spline is a polyline here).</summary>
		public float CalcLengthAccurate(int approximateAccuracy) => CalcLength();

		/// <summary>The parameter (0 to 1 along the whole length) of the point at the distance.</summary>
		public float CalcParamForLength(float length)
		{
			var total = CalcLength();
			return total > 0 ? Mathf.Clamp(length / total, 0, 1) : 0;
		}

		public Vector2 CalcPointViaParameter(float param) => CalcPoint(param * CalcLength());
		public Vector2 CalcDerivativeViaParameter(float param) => CalcDerivative(param * CalcLength());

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

		/// <summary>The point's place (in its spline's size units) seen from the container.</summary>
		public Vector2 CalcPositionInSpaceOf(Widget container)
		{
			var spline = Parent as Widget;
			if (spline == null)
				return Position;
			return spline.CalcTransitionToSpaceOf(container).TransformVector(Position * spline.Size);
		}
	}

	/// <summary>Names a node to be found by id when first used.</summary>
	public class NodeReference<T> where T : Node
	{
		public readonly string Id;
		public NodeReference(string id) { Id = id; }
		public T GetNode(Node root) => root.TryFind<T>(">" + Id);
	}

	public class SplineGear : Node
	{
		public string WidgetId;
		public string SplineId;
		public NodeReference<Widget> WidgetRef;
		public NodeReference<Spline> SplineRef;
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

		bool dragging;

		/// <summary>A press on the slider starts a drag; the value follows the touch across the
		/// slider's width (in steps, if set) until the release.</summary>
		public override void Update(float delta)
		{
			base.Update(delta);
			if (!Visible || !GloballyEnabled)
				return;
			if (!dragging && Input.WasMousePressed() && IsMouseOver()) {
				dragging = true;
				DragStarted?.Invoke();
			}
			if (dragging) {
				var t = Width > 0 ? Mathf.Clamp(LocalMousePosition().X / Width, 0, 1) : 0;
				var value = RangeMin + (RangeMax - RangeMin) * t;
				if (Step > 0)
					value = RangeMin + (float)Math.Round((value - RangeMin) / Step) * Step;
				if (value != Value)
					SetValue(value);
				if (!Input.IsMousePressed()) {
					dragging = false;
					DragEnded?.Invoke();
				}
			}
		}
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
		public bool ScrollWhenContentFits = true;
		public bool CenterWhenContentFits;
		public event Action ScrollPositionChanged;

		public ScrollView(Widget frame, ScrollDirection direction = ScrollDirection.Vertical, bool processChildrenFirst = false)
		{
			Frame = (Frame)frame;
			Direction = direction;
			Content = new Frame { Id = "Content", Size = frame.Size };
			frame.AddNode(Content);
		}

		public ScrollView(Widget frame, Widget slider, ScrollDirection direction = ScrollDirection.Vertical) : this(frame, direction)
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
		public bool IsScrolling() => false;

		public void ScrollTo(float position, bool instantly = false) => ScrollPosition = Mathf.Clamp(position, MinScrollPosition, MaxScrollPosition);

		/// <summary>Removes the content from the frame and disposes it.</summary>
		public virtual void Dispose() => Content.UnlinkAndDispose();
	}

	/// <summary>A scroll view whose content holds its items one after another along the direction.</summary>
	public class ListView : ScrollView, IEnumerable<Widget>
	{
		readonly List<Widget> items = new List<Widget>();

		public ListView(Widget frame, ScrollDirection direction = ScrollDirection.Vertical, bool processChildrenFirst = false, bool shrink = true, bool scrollWhiteSpace = true, bool showScrollIndicator = true)
			: base(frame, direction, processChildrenFirst) { }

		public ListView(Widget frame, Widget slider, ScrollDirection direction = ScrollDirection.Vertical, bool scrollWhiteSpace = true)
			: base(frame, slider, direction) { }

		public int Count => items.Count;
		public Widget this[int index] => items[index];

		public void Add(Widget item) => Insert(items.Count, item);

		public void AddRange(IEnumerable<Widget> items)
		{
			foreach (var item in items)
				Add(item);
		}

		public void Refresh() => Arrange();

		/// <summary>Scrolls so the item is at the start of the view.</summary>
		public void ScrollToItem(Widget item, bool instantly = false)
		{
			if (item == null)
				return;
			ScrollTo(Direction == ScrollDirection.Vertical ? item.Y : item.X, instantly);
		}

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

		public WindowWidget(IWindow window)
		{
			Window = window;
			WidgetContext.Current.Root = this;
			Size = (Vector2)window.ClientSize;
			window.Resized += r => Size = (Vector2)window.ClientSize;
		}

		public virtual void PrepareToRender() { }

		public virtual void RenderAll()
		{
			// Nothing is drawn, but the post presenters of the shown widgets run as in a render
			// pass (a screenshot presenter completes through the renderer's end-of-frame callbacks).
			Present(this);
			var list = new RenderObjectList();
			Render(list);
		}

		static void Present(Widget widget)
		{
			if (!widget.Visible)
				return;
			foreach (var child in widget.Nodes.OfType<Widget>().ToList())
				Present(child);
			foreach (var presenter in widget.CompoundPostPresenter.OfType<CustomPresenter>().ToList())
				presenter.Render(widget);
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

	/// <summary>A video player without picture or sound. InitPlayer reads the source (a file, or an
	/// http address, fetched through the runtime's proxy setting) in the background and takes its
	/// length from the MP4 movie header: the player is then ready, Paused at 0, or has an Error
	/// where the source can't be read. While it plays, its position runs with the frames' time up to
	/// the length, where it has Ended.</summary>
	public class VideoPlayer : Image
	{
		float position;

		public VideoPlayer() { }
		public VideoPlayer(Widget parentWidget) { parentWidget.AddNode(this); Size = parentWidget.Size; }

		public VideoPlayerStatus Status { get; private set; } = VideoPlayerStatus.None;
		public float Duration { get; private set; }

		/// <summary>Seeks, within the length; a video that had ended is then paused there.</summary>
		public float CurrentPosition {
			get => position;
			set {
				position = Mathf.Clamp(value, 0, Duration);
				if (Status == VideoPlayerStatus.Ended && position < Duration)
					Status = VideoPlayerStatus.Paused;
			}
		}

		/// <summary>Ends later, on the thread that called it where that thread has a
		/// synchronization context (the game's): until then Status stays None.</summary>
		public async void InitPlayer(string sourcePath)
		{
			Status = VideoPlayerStatus.None;
			try {
				Duration = ReadDuration(await Read(sourcePath));
				position = 0;
				Status = VideoPlayerStatus.Paused;
			} catch (System.Exception e) {
				Logger.Write("VideoPlayer: can't play {0}: {1}", sourcePath, e.Message);
				Status = VideoPlayerStatus.Error;
			}
		}

		/// <summary>Plays from the position (from the start once the video has ended); onStart is
		/// called as it starts. A player that isn't ready doesn't start.</summary>
		public void Start(System.Action onStart = null)
		{
			if (Status == VideoPlayerStatus.None || Status == VideoPlayerStatus.Error)
				return;
			if (Status == VideoPlayerStatus.Ended)
				position = 0;
			Status = VideoPlayerStatus.Playing;
			onStart?.Invoke();
		}

		public void Pause() { if (Status == VideoPlayerStatus.Playing) Status = VideoPlayerStatus.Paused; }

		public override void Update(float delta)
		{
			base.Update(delta);
			if (Status != VideoPlayerStatus.Playing)
				return;
			position = Math.Min(position + delta, Duration);
			if (position >= Duration)
				Status = VideoPlayerStatus.Ended;
		}

		static async System.Threading.Tasks.Task<byte[]> Read(string source)
		{
			if (Uri.TryCreate(source, UriKind.Absolute, out var uri) && (uri.Scheme == "http" || uri.Scheme == "https")) {
				using (var client = new System.Net.Http.HttpClient())
					return await client.GetByteArrayAsync(uri).ConfigureAwait(false);
			}
			return await System.IO.File.ReadAllBytesAsync(source).ConfigureAwait(false);
		}

		/// <summary>The length in seconds that the movie header (moov/mvhd) gives: its duration over
		/// its time scale.</summary>
		static float ReadDuration(byte[] data)
		{
			var moov = FindBox(data, 0, data.Length, "moov", out var moovEnd);
			var mvhd = moov < 0 ? -1 : FindBox(data, moov, moovEnd, "mvhd", out _);
			if (mvhd < 0)
				throw new System.IO.InvalidDataException("no MP4 movie header");
			// Version 1 has 64-bit times and duration, version 0 32-bit ones; both after 4 bytes
			// of version and flags.
			var longTimes = data[mvhd] == 1;
			var timeScale = BigEndian(data, mvhd + (longTimes ? 20 : 12), 4);
			var duration = BigEndian(data, mvhd + (longTimes ? 24 : 16), longTimes ? 8 : 4);
			if (timeScale == 0)
				throw new System.IO.InvalidDataException("no time scale in the MP4 movie header");
			return (float)((double)duration / timeScale);
		}

		/// <summary>Where the content of the first box of that type between start and end begins, or
		/// -1. A box is its size (32 bits; 1 for a 64-bit size after the type; 0 for up to the end),
		/// its type and its content.</summary>
		static int FindBox(byte[] data, int start, int end, string type, out int boxEnd)
		{
			boxEnd = -1;
			for (var at = start; at + 8 <= end; at = boxEnd) {
				var size = (long)BigEndian(data, at, 4);
				var header = 8;
				if (size == 1 && at + 16 <= end) {
					size = (long)BigEndian(data, at + 8, 8);
					header = 16;
				} else if (size == 0) {
					size = end - at;
				}
				if (size < header || size > end - at)
					break;
				boxEnd = at + (int)size;
				if (System.Text.Encoding.ASCII.GetString(data, at + 4, 4) == type)
					return at + header;
			}
			return -1;
		}

		static ulong BigEndian(byte[] data, int at, int count)
		{
			if (at + count > data.Length)
				throw new System.IO.InvalidDataException("the MP4 header ends early");
			ulong value = 0;
			for (var i = 0; i < count; i++)
				value = value << 8 | data[at + i];
			return value;
		}
	}
}
