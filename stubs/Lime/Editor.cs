// Stand-in for Lime's text editor and caret (Lime engine): the editor takes typed text into
// its widget; the caret display only keeps its parameters.
// The keyboard's text (the input's TextInput) goes to the editor whose focusable widget has the
// focus, a character at a time, and BackSpace takes the one before the caret; a tap on the
// focusable widget gives it the focus.
using System;

namespace Lime
{
	public class VerticalLineCaret : CustomPresenter, ICaretPresenter
	{
		public Vector2 Position { get; set; }
		public bool Visible { get; set; }
		public Color4 Color { get; set; } = Color4.Black;
		public float Width { get; set; }
		public float Thickness { get; set; } = 1;
	}

	public class CaretParams
	{
		public ICaretPresenter CaretPresenter;
		public float BlinkInterval = 0.5f;
		public bool FollowTextColor;
	}

	public class CaretDisplay
	{
		public readonly Widget Widget;
		public readonly ICaret Caret;
		public readonly CaretParams CaretParams;

		public CaretDisplay(Widget widget, ICaret caret, CaretParams caretParams)
		{
			Widget = widget;
			Caret = caret;
			CaretParams = caretParams;
			widget.CompoundPostPresenter.Add(caretParams.CaretPresenter);
		}
	}

	public class EditorParams
	{
		public int MaxLength;
		public int MaxLines;
		public Predicate<string> AcceptText;

		public static bool AcceptNumber(string text) => double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out _);
	}

	/// <summary>Holds the text of a widget as it is typed: Insert adds at the caret within the
	/// limits of the parameters.</summary>
	public class Editor
	{
		public readonly Widget Container;
		public readonly EditorParams EditorParams;
		public readonly ICaret CaretPos = new Caret();
		readonly Widget focusable;

		public Editor(Widget container, EditorParams editorParams, Widget focusable = null, Widget scroll = null)
		{
			Container = container;
			EditorParams = editorParams;
			CaretPos.Pos = container.Text?.Length ?? 0;
			this.focusable = focusable ?? container;
			// A tap on the focusable widget focuses the editor, so the widget takes taps.
			this.focusable.HitTestTarget = true;
			container.Updating += Update;
		}

		void Update(float delta)
		{
			if (focusable.WasClicked())
				focusable.SetFocus();
			var input = Window.Current?.Input;
			if (input == null || !focusable.IsFocused())
				return;
			foreach (var c in input.TextInput ?? "")
				Insert(c.ToString());
			var text = Container.Text ?? "";
			var pos = Math.Min(CaretPos.Pos, text.Length);
			if (input.WasKeyPressed(Key.BackSpace) && pos > 0) {
				Container.Text = text.Remove(pos - 1, 1);
				CaretPos.Pos = pos - 1;
			}
		}

		public void Insert(string s)
		{
			var text = Container.Text ?? "";
			var pos = Math.Min(CaretPos.Pos, text.Length);
			var result = text.Insert(pos, s);
			if (EditorParams.MaxLength > 0 && result.Length > EditorParams.MaxLength)
				return;
			if (EditorParams.MaxLines > 0 && result.Split('\n').Length > EditorParams.MaxLines)
				return;
			if (EditorParams.AcceptText != null && !EditorParams.AcceptText(result))
				return;
			Container.Text = result;
			CaretPos.Pos = pos + s.Length;
		}
	}
}
