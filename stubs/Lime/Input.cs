// Stand-in for Lime's input (Lime engine): key, mouse and touch states kept per frame, fed by
// the input simulator. A host injects taps and key presses with WindowInput.SimulateTap and
// SimulateKeyPress; each takes effect at the next frame and is released a frame later.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lime
{
	public struct Key : IEquatable<Key>
	{
		public readonly int Code;

		public Key(int code) { Code = code; }

		public static int Count => 200;

		public static readonly Key Unknown = new Key(0);
		public static readonly Key Shift = new Key(1);
		public static readonly Key Control = new Key(2);
		public static readonly Key Alt = new Key(3);
		public static readonly Key Win = new Key(4);
		public static readonly Key Menu = new Key(5);
		public static readonly Key Mouse0 = new Key(6);
		public static readonly Key Mouse1 = new Key(7);
		public static readonly Key Mouse2 = new Key(8);
		public static readonly Key Touch0 = new Key(9);
		public static readonly Key Touch1 = new Key(10);
		public static readonly Key Touch2 = new Key(11);
		public static readonly Key Touch3 = new Key(12);
		public static readonly Key MouseWheelUp = new Key(13);
		public static readonly Key MouseWheelDown = new Key(14);
		public static readonly Key Up = new Key(20);
		public static readonly Key Down = new Key(21);
		public static readonly Key Left = new Key(22);
		public static readonly Key Right = new Key(23);
		public static readonly Key Enter = new Key(24);
		public static readonly Key Escape = new Key(25);
		public static readonly Key Space = new Key(26);
		public static readonly Key Tab = new Key(27);
		public static readonly Key BackSpace = new Key(28);
		public static readonly Key Delete = new Key(29);
		public static readonly Key Tilde = new Key(30);
		public static readonly Key Minus = new Key(31);
		public static readonly Key EqualsSign = new Key(32);
		public static readonly Key BackSlash = new Key(33);
		public static readonly Key F1 = new Key(41);
		public static readonly Key F2 = new Key(42);
		public static readonly Key F3 = new Key(43);
		public static readonly Key F4 = new Key(44);
		public static readonly Key F5 = new Key(45);
		public static readonly Key F6 = new Key(46);
		public static readonly Key F7 = new Key(47);
		public static readonly Key F8 = new Key(48);
		public static readonly Key F9 = new Key(49);
		public static readonly Key F10 = new Key(50);
		public static readonly Key F11 = new Key(51);
		public static readonly Key F12 = new Key(52);
		public static readonly Key Number0 = new Key(60);
		public static readonly Key Number1 = new Key(61);
		public static readonly Key Number2 = new Key(62);
		public static readonly Key Number3 = new Key(63);
		public static readonly Key Number4 = new Key(64);
		public static readonly Key Number5 = new Key(65);
		public static readonly Key Number6 = new Key(66);
		public static readonly Key Number7 = new Key(67);
		public static readonly Key Number8 = new Key(68);
		public static readonly Key Number9 = new Key(69);
		public static readonly Key A = new Key(70);
		public static readonly Key B = new Key(71);
		public static readonly Key C = new Key(72);
		public static readonly Key D = new Key(73);
		public static readonly Key E = new Key(74);
		public static readonly Key F = new Key(75);
		public static readonly Key G = new Key(76);
		public static readonly Key H = new Key(77);
		public static readonly Key I = new Key(78);
		public static readonly Key J = new Key(79);
		public static readonly Key K = new Key(80);
		public static readonly Key L = new Key(81);
		public static readonly Key M = new Key(82);
		public static readonly Key N = new Key(83);
		public static readonly Key O = new Key(84);
		public static readonly Key P = new Key(85);
		public static readonly Key Q = new Key(86);
		public static readonly Key R = new Key(87);
		public static readonly Key S = new Key(88);
		public static readonly Key T = new Key(89);
		public static readonly Key U = new Key(90);
		public static readonly Key V = new Key(91);
		public static readonly Key W = new Key(92);
		public static readonly Key X = new Key(93);
		public static readonly Key Y = new Key(94);
		public static readonly Key Z = new Key(95);

		public static IEnumerable<Key> Enumerate()
		{
			for (int i = 1; i < Count; i++)
				yield return new Key(i);
		}

		public static explicit operator Key(int code) => new Key(code);
		public static implicit operator int(Key key) => key.Code;
		public static bool operator ==(Key a, Key b) => a.Code == b.Code;
		public static bool operator !=(Key a, Key b) => a.Code != b.Code;
		public bool Equals(Key other) => Code == other.Code;
		public override bool Equals(object obj) => obj is Key k && k.Code == Code;
		public override int GetHashCode() => Code;

		public override string ToString()
		{
			foreach (var f in typeof(Key).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static))
				if (f.FieldType == typeof(Key) && ((Key)f.GetValue(null)).Code == Code)
					return f.Name;
			return "Key" + Code;
		}
	}

	/// <summary>The device input: key states this frame and last, mouse and touch positions.</summary>
	public class Input
	{
		readonly bool[] current = new bool[Key.Count];
		readonly bool[] previous = new bool[Key.Count];
		readonly bool[] consumed = new bool[Key.Count];
		readonly Vector2[] touchPositions = new Vector2[4];
		readonly List<List<Action>> steps = new List<List<Action>>();

		public Vector2 MousePosition { get; internal set; }
		public InputSimulator Simulator { get; private set; }
		/// <summary>The text the keyboard typed this frame (null when none).</summary>
		public string TextInput { get; internal set; }

		public Input()
		{
			Simulator = new InputSimulator(this);
		}

		public bool IsKeyPressed(Key key) => current[key] && !consumed[key];
		public bool WasKeyPressed(Key key) => current[key] && !previous[key] && !consumed[key];
		public bool WasKeyReleased(Key key) => !current[key] && previous[key] && !consumed[key];
		public void ConsumeKey(Key key) => consumed[key] = true;
		public void ConsumeKeys(IEnumerable<Key> keys) { foreach (var k in keys) ConsumeKey(k); }

		public bool IsMousePressed(int button = 0) => IsKeyPressed(MouseKey(button));
		public bool WasMousePressed(int button = 0) => WasKeyPressed(MouseKey(button));
		public bool WasMouseReleased(int button = 0) => WasKeyReleased(MouseKey(button));

		public bool IsTouching(int index) => IsKeyPressed(TouchKey(index));
		public bool WasTouchBegan(int index) => WasKeyPressed(TouchKey(index));
		public bool WasTouchEnded(int index) => WasKeyReleased(TouchKey(index));
		public Vector2 GetTouchPosition(int index) => touchPositions[index];
		public int GetNumTouches() => Enumerable.Range(0, 4).Count(IsTouching);

		static Key MouseKey(int button) => new Key(Key.Mouse0.Code + button);
		static Key TouchKey(int index) => new Key(Key.Touch0.Code + index);

		public Vector2 MouseLocalToDesktop(Vector2 position) => position;
		public Vector2 DesktopToMouseLocal(Vector2 position) => position;

		internal void SetKeyStateNow(Key key, bool value) => current[key] = value;
		internal void SetMousePositionNow(Vector2 position)
		{
			MousePosition = position;
			touchPositions[0] = position;
		}

		internal void Enqueue(int step, Action action)
		{
			while (steps.Count <= step)
				steps.Add(new List<Action>());
			steps[step].Add(action);
		}

		/// <summary>A tap: the first touch (and mouse button) goes down at the point next frame,
		/// and up the frame after.</summary>
		public void SimulateTap(Vector2 position)
		{
			Enqueue(0, () => {
				SetMousePositionNow(position);
				SetKeyStateNow(Key.Mouse0, true);
				SetKeyStateNow(Key.Touch0, true);
			});
			Enqueue(1, () => {
				SetKeyStateNow(Key.Mouse0, false);
				SetKeyStateNow(Key.Touch0, false);
			});
		}

		public void SimulateKeyPress(Key key)
		{
			Enqueue(0, () => SetKeyStateNow(key, true));
			Enqueue(1, () => SetKeyStateNow(key, false));
		}

		/// <summary>Ends a frame: this frame's states become last frame's, wheel keys are released
		/// and the next waiting step of simulated input is applied.</summary>
		internal void OnBetweenFrames()
		{
			Array.Copy(current, previous, current.Length);
			Array.Clear(consumed, 0, consumed.Length);
			current[Key.MouseWheelUp] = false;
			current[Key.MouseWheelDown] = false;
			TextInput = null;
			if (steps.Count > 0) {
				var step = steps[0];
				steps.RemoveAt(0);
				foreach (var a in step)
					a();
			}
			// A key takes one of its waiting events a frame, so a press and a release simulated
			// together are seen a frame apart.
			var changed = new HashSet<int>();
			for (int i = 0; i < keyEvents.Count; i++) {
				if (changed.Add(keyEvents[i].Key.Code)) {
					current[keyEvents[i].Key] = keyEvents[i].Value;
					keyEvents.RemoveAt(i--);
				}
			}
		}

		readonly List<KeyValuePair<Key, bool>> keyEvents = new List<KeyValuePair<Key, bool>>();

		internal void EnqueueKeyEvent(Key key, bool value) => keyEvents.Add(new KeyValuePair<Key, bool>(key, value));
	}

	public class WindowInput : Input
	{
		public Matrix32 MousePositionTransform = Matrix32.Identity;
	}

	public class InputSimulator
	{
		readonly Input input;
		public int ActiveRunners;
		public IWindow WindowUnderMouse { get; private set; }

		public InputSimulator(Input input) { this.input = input; }

		public void SetWindowUnderMouse(IWindow window) => WindowUnderMouse = window;
		public void SetDesktopMousePosition(Vector2 position) => input.Enqueue(0, () => input.SetMousePositionNow(position));
		public void SetKeyState(Key key, bool value) => input.EnqueueKeyEvent(key, value);
		/// <summary>The keyboard types the text: it is the input's TextInput for the next frame.</summary>
		public void TypeText(string text) => input.Enqueue(0, () => input.TextInput = text);
		public void OnBetweenFrames(float delta) => input.OnBetweenFrames();
	}

	/// <summary>A widget's view of the window input; while some widget has restricted the scope,
	/// only that widget and its descendants see keys and touches.</summary>
	public class WidgetInput
	{
		/// <summary>The widgets that restricted the scope, the last one in force.</summary>
		public static readonly List<Widget> InputScopeStack = new List<Widget>();
		readonly Widget owner;
		public bool AcceptMouseBeyondWidget = true;
		public bool AcceptMouseThroughDescendants;

		public WidgetInput(Widget owner) { this.owner = owner; }

		Input Window => Lime.Window.Current?.Input;

		public void RestrictScope() { InputScopeStack.Remove(owner); InputScopeStack.Add(owner); }
		public void DerestrictScope() => InputScopeStack.Remove(owner);
		public bool IsScopeRestricted => InputScopeStack.Count > 0 && InputScopeStack[InputScopeStack.Count - 1] == owner;

		public bool IsAcceptingKey(Key key)
		{
			if (Window == null)
				return false;
			if (InputScopeStack.Count > 0 && !owner.SameOrDescendantOf(InputScopeStack[InputScopeStack.Count - 1]))
				return false;
			if (WidgetContext.NodeCaptureKeys.Contains(key) && WidgetContext.Current.NodeCapturedByMouse != null && WidgetContext.Current.NodeCapturedByMouse != owner)
				return false;
			var isMouse = key == Key.Mouse0 || key == Key.Mouse1 || key == Key.Mouse2 || key == Key.Touch0 || key == Key.Touch1 || key == Key.Touch2 || key == Key.Touch3;
			if (isMouse && !AcceptMouseBeyondWidget && !owner.HitTest(Window.MousePosition))
				return false;
			return true;
		}

		// As the window's input has them, in the world's coordinates; LocalMousePosition is in the widget's own.
		public Vector2 MousePosition => Window?.MousePosition ?? Vector2.Zero;
		public Vector2 LocalMousePosition => owner.LocalToWorldTransform.CalcInversed().TransformVector(MousePosition);

		public bool IsKeyPressed(Key key) => IsAcceptingKey(key) && Window.IsKeyPressed(key);
		public bool WasKeyPressed(Key key) => IsAcceptingKey(key) && Window.WasKeyPressed(key);
		public bool WasKeyReleased(Key key) => IsAcceptingKey(key) && Window.WasKeyReleased(key);
		public void ConsumeKey(Key key) => Window?.ConsumeKey(key);
		public bool IsMousePressed(int button = 0) => IsKeyPressed(new Key(Key.Mouse0.Code + button));
		public bool WasMousePressed(int button = 0) => WasKeyPressed(new Key(Key.Mouse0.Code + button));
		public bool WasMouseReleased(int button = 0) => WasKeyReleased(new Key(Key.Mouse0.Code + button));
		public bool IsTouching(int index) => IsKeyPressed(new Key(Key.Touch0.Code + index));
		public bool WasTouchBegan(int index) => WasKeyPressed(new Key(Key.Touch0.Code + index));
		public int GetNumTouches() => Enumerable.Range(0, 4).Count(IsTouching);
		public Vector2 GetTouchPosition(int index) => Window?.GetTouchPosition(index) ?? Vector2.Zero;
	}

	/// <summary>Which widget the mouse is over: the topmost visible hit-test target or clickable
	/// widget under the mouse, earlier children above later ones.</summary>
	public class WidgetContext
	{
		public static WidgetContext Current { get; internal set; } = new WidgetContext();

		/// <summary>Keys that only the node captured by the mouse sees.</summary>
		public static readonly List<Key> NodeCaptureKeys = new List<Key> { Key.Mouse0, Key.Mouse1, Key.Touch0 };

		public Widget Root;
		public Node NodeCapturedByMouse;
		/// <summary>The widget a device's finger is put on by name (its art, and so its place, is
		/// missing): while set, it is the widget under the mouse and the mouse is over it.</summary>
		public Widget Pointed;

		public Node NodeUnderMouse {
			get {
				if (Pointed != null && Pointed.GloballyVisible)
					return Pointed;
				var input = Window.Current?.Input;
				return Root == null || input == null ? null : FindUnder(Root, input.MousePosition);
			}
		}

		static Widget FindUnder(Widget widget, Vector2 point)
		{
			if (!widget.Visible)
				return null;
			foreach (var child in widget.Nodes.OfType<Widget>()) {
				var found = FindUnder(child, point);
				if (found != null)
					return found;
			}
			return (widget.HitTestTarget || widget.Clicked != null) && widget.HitTest(point) ? widget : null;
		}
	}
}
