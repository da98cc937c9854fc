// The device's side for the host: the screen the game's world shows, the finger and the keys,
// through the Lime stand-in's window, widgets and input simulator.
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using Lime;

namespace AndroidHost
{
	static class Device
	{
		static IWindow Window => (IWindow) ApplicationMember ("Window");

		static Widget World => (Widget) ApplicationMember ("World");

		static object ApplicationMember (string name)
		{
			var application = Type.GetType ("Match.Application, 008_Match", throwOnError: true);
			var instance = application.GetField ("Instance").GetValue (null);
			return application.GetField (name).GetValue (instance);
		}

		/// <summary>
		/// One frame of the display: the window updates, then renders.
		/// </summary>
		public static void Frame (float delta)
		{
			((Lime.Window) Window).ProcessFrame (delta);
		}

		static bool Shown (Widget w) => w.GloballyVisible;

		/// <summary>
		/// The visible widget of that name, the topmost where there are several; "Parent/Name" picks
		/// the one inside the visible widget named Parent.
		/// </summary>
		public static Widget FindVisible (string path)
		{
			var slash = path.LastIndexOf ('/');
			var parent = slash < 0 ? World : FindVisible (path.Substring (0, slash));
			var id = path.Substring (slash + 1);
			return parent?.Descendants.OfType<Widget> ().Where (Shown).LastOrDefault (w => w.Id == id);
		}

		public static void Touch (Vector2 worldPoint, bool down)
		{
			var window = Window;
			var local = window.Input.MousePositionTransform.CalcInversed ().TransformVector (worldPoint);
			Lime.Application.Input.Simulator.SetWindowUnderMouse (window);
			Lime.Application.Input.Simulator.SetDesktopMousePosition (window.Input.MouseLocalToDesktop (local));
			Lime.Application.Input.Simulator.SetKeyState (Key.Touch0, down);
			Lime.Application.Input.Simulator.SetKeyState (Key.Mouse0, down);
		}

		/// <summary>
		/// Presses and releases the key of that name (one of Lime's Key values).
		/// </summary>
		public static bool PressKey (string name)
		{
			var field = typeof (Key).GetField (name, BindingFlags.Public | BindingFlags.Static);
			if (field == null)
				return false;
			var key = (Key) field.GetValue (null);
			Lime.Application.Input.Simulator.SetKeyState (key, true);
			Frame (Host.FrameDelta);
			Lime.Application.Input.Simulator.SetKeyState (key, false);
			return true;
		}

		/// <summary>
		/// The on-screen keyboard types the text into the focused text widget; false when no text
		/// widget has the focus (the keyboard is not shown).
		/// </summary>
		public static bool TypeText (string text)
		{
			if (!(Widget.Focused is IText))
				return false;
			Lime.Application.Input.Simulator.TypeText (text);
			return true;
		}

		/// <summary>
		/// The visible widget tree, one widget a line, indented by depth: type, name and text.
		/// </summary>
		public static string DescribeScreen ()
		{
			var text = new StringBuilder ();
			Describe (World, 0, text);
			return text.ToString ();
		}

		static void Describe (Widget widget, int depth, StringBuilder text)
		{
			if (!widget.Visible)
				return;
			text.Append (' ', depth * 2).Append (widget.GetType ().Name);
			if (!string.IsNullOrEmpty (widget.Id))
				text.Append (" \"").Append (widget.Id).Append ('"');
			// The text as the screen shows it: in the current language, after its processors.
			if (widget is IText t && !string.IsNullOrEmpty (t.Text))
				text.Append (": ").Append (t.DisplayText.Localize ().Replace ("\n", "\\n"));
			text.AppendLine ();
			foreach (var child in widget.Nodes.OfType<Widget> ())
				Describe (child, depth + 1, text);
		}
	}
}
