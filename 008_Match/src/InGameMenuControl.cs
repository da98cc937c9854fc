/*
 * Drives the in-game pause menu: the menu button toggles it open and closed, and its help, options
 * and exit buttons each hide the menu before opening their screen or calling the exit callback.
 * Opened guards Show and Hide against repeated calls. While open, the menu restricts input to its
 * root and runs a task that closes it on Backspace or when a tutorial dialog appears.
 */
namespace Match
{
	using Lime;
	using System;
	using System.Collections.Generic;

	public class InGameMenuControl
	{
		public enum ExitButtonType { Cross, Globe, None }

		private readonly bool allowFb;
		private Widget root;
		private ExitButtonType exitButtonType;
		private bool allowSelectLang;
		private Action onBtnExitClick;

		public bool DisableClicks;
		public event Action WillShow;
		public event Action WillHide;

		public bool Opened { get; private set; }

		public InGameMenuControl(Widget rootWidget, Action onBtnExitClick, bool allowSelectLang, bool allowFb, ExitButtonType exitButtonType)
		{
			this.allowSelectLang = allowSelectLang;
			this.exitButtonType = exitButtonType;
			this.onBtnExitClick = onBtnExitClick;
			this.allowFb = allowFb;
			this.root = rootWidget;
			rootWidget["BtnMenu"].Clicked = ToggleMenu;
			rootWidget["BtnHelp"].Clicked = BtnHelpClick;
			rootWidget["BtnOptions"].Clicked = BtnOptionsClick;
			rootWidget["BtnExit"].Clicked = BtnExitClick;
			rootWidget["BtnOutside"].Clicked = Hide;

			// A Globe exit type hides the exit button; None instead picks the animation variants
			// without it.
			rootWidget["BtnExit"].Visible = exitButtonType != ExitButtonType.Globe;
		}

		private IEnumerator<object> HandleBackspaceTask()
		{
			// The loop ends on its own once Hide clears Opened, so Show can start a fresh task
			// next time.
			while (Opened) {
				if (root.Input.WasKeyReleased(Key.BackSpace)) {
					Hide();
				}
				if (TutorialDialog.Instance != null) {
					Hide();
				}
				yield return null;
			}
		}

		public void Show()
		{
			if (Opened) {
				return;
			}
			((Button)root["BtnOutside"]).Enabled = true;
			WillShow.SafeInvoke();
			Opened = true;
			root.RunAnimation(exitButtonType != ExitButtonType.None ? "Show" : "ShowNoExit");
			// Paired with DerestrictScope in Hide; the Opened guards keep each restrict matched by
			// exactly one derestrict.
			root.Input.RestrictScope();
			root.Tasks.Add(HandleBackspaceTask());
		}

		public void Hide()
		{
			if (!Opened)
				return;
			((Button)root["BtnOutside"]).Enabled = false;
			WillHide.SafeInvoke();
			Opened = false;
			root.RunAnimation(exitButtonType != ExitButtonType.None ? "Hide" : "HideNoExit");
			root.Input.DerestrictScope();
		}

		public void MenuButtonShow()
		{
			root["BtnMenuGroup"].RunAnimation("Show");
		}

		public void MenuButtonHide()
		{
			root["BtnMenuGroup"].RunAnimation("Hide");
		}

		/// <summary>
		/// True when the widget is root or any of its ancestors is root.
		/// </summary>
		private bool IsChildOfRoot(Widget widget)
		{
			var res = widget == root;
			while (widget != null && widget.Parent != null) {
				widget = widget.Parent.AsWidget;
				if (widget == root)
					res = true;
			}
			return res;
		}

		public void ToggleMenu()
		{
			if (DisableClicks)
				return;
			if (Opened) {
				Hide();
			} else {
				Show();
			}
		}

		private void BtnHelpClick()
		{
			if (DisableClicks)
				return;
			Hide();
			new Help();
		}

		private void BtnOptionsClick()
		{
			if (DisableClicks)
				return;
			Hide();
			// Show is handed to Options as a callback, which it can use to reopen this menu.
			new Options(allowSelectLang, allowFb, Show, true);
		}

		private void BtnExitClick()
		{
			if (DisableClicks)
				return;
			Hide();
			onBtnExitClick.SafeInvoke();
		}
	}
}
