/*
 * Builds a vertically scrolling grid of avatar buttons inside the "AvatarLibrary" frame of a
 * dialog root, and closes the dialog once an avatar is chosen or a click lands outside it. The
 * constructor clones the tip and avatar templates, works out how many buttons fit per row, fills
 * the rows, runs the show animations and starts a polling task that waits for CanClose or a
 * miss-click. Picking an available avatar saves it to application data and sets CanClose; picking
 * a locked one shows a tip with its goal. Closing hides the widgets, calls onClose, waits on the
 * root's hide animation, lifts the input restriction and disposes the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lime;

namespace Match.Passport
{
	class AvatarSelector : ListView
	{
		private Widget root;
		private Action onClose;

		protected static Lime.Input Input { get { return The.Window.Input; } }
		
		List<Widget> avatarButtons = new List<Widget>();
		Widget avatarPrototype;
		Widget tipPrototype;
		int maxAvatarsInLine;
		const float AvatarMargin = 10;
		float lineOffset;
		
		public AvatarSelector(Widget root, Action onClose):base(root["AvatarLibrary"] as Lime.Frame, ScrollDirection.Vertical)
		{
			this.root = root;
			this.onClose = onClose;
			SetupPrototypes();
			CalculateMargins();
			SetupAvatars();
			Show();
			root.Tasks.Add(TrackClosingTask());
		}
		
		/// <summary>
		/// Rebuilds the rows for the new width: any open tip is hidden, the rows and the button
		/// list are cleared, and the layout is recomputed before the buttons jump straight to their
		/// "Shown" state.
		/// </summary>
		public void OrientaionChanged()
		{
			if (currentTip != null) {
				currentTip.Tasks.Clear();
				currentTip.RunAnimation("Hide");
			}
			Clear();
			CalculateMargins();
			SetupAvatars();

			foreach (var button in avatarButtons)
				button.RunAnimation("Shown");
		}

		/// <summary>
		/// Fits as many cells (button width plus the 10 margin) as the frame width allows and
		/// centers them with half the leftover space; a 500-wide frame with 80-wide buttons gives
		/// 90-wide cells, 5 per row, 50 left over and a line offset of 25.
		/// </summary>
		private void CalculateMargins()
		{
			float widgetWidth = root["AvatarLibrary"].Width;
			float offsetWidth = avatarPrototype.Width + AvatarMargin;
			maxAvatarsInLine = (int) (widgetWidth / offsetWidth);
			float freeSpace = widgetWidth - maxAvatarsInLine * offsetWidth;
			lineOffset = freeSpace / 2;
		}

		private void SetupPrototypes()
		{
			// The avatar clone is made visible so that every button cloned from it starts visible.
			tipPrototype = root["Tip"].Clone().AsWidget;
			avatarPrototype = root["AvatarTemplate"].Clone().AsWidget;
			avatarPrototype.Visible = true;			
		}

		/// <summary>
		/// Polls once per frame and closes only after a selection or a release outside the dialog.
		/// </summary>
		IEnumerator<object> TrackClosingTask()
		{		
			while (!CanClose && !IsMissclick)
				yield return 0;
			Close();
		}

		/// <summary>
		/// True on a mouse release outside the root's world-space bounds, unless that release ends
		/// a drag of the list, so a scroll that finishes outside does not close the dialog.
		/// </summary>
		bool IsMissclick
		{
			get {
				if (Input.WasMouseReleased() && !root.CalcAABBInSpaceOf(The.World).Contains(Input.MousePosition))
					return !IsDragging;
				return false;
			}
		}
		
		
		void Close()
		{
			root.Tasks.Add(CloseTask());
		}
				
		/// <summary>
		/// Hide runs first, so the buttons start hiding and onClose fires at once; yielding the
		/// root waits on its "Hide" animation before the restriction set in Show is lifted and the
		/// list is disposed.
		/// </summary>
		IEnumerator<object> CloseTask()
		{
			Hide();
			root.RunAnimation("Hide");
			yield return root;
			root.Input.DerestrictScope();
			Dispose();
		}
		
		/// <summary>
		/// Walks the displayable avatars and places each one at column currentPosition of the
		/// current row frame; a full row is added to the list and a new frame is started for the
		/// next avatar, so with 5 per row, 12 avatars give rows of 5, 5 and 2, the last one added
		/// after the loop.
		/// </summary>
		void SetupAvatars()
		{
			int currentPosition = 0;
			var wrappingFrame = new Frame();
			foreach (var avatar in AvatarLibrary.AllAvatars.Where(avatar => avatar.CanBeDisplayed)) {
				if (currentPosition == maxAvatarsInLine) {
					Add(wrappingFrame);
					currentPosition = 0;
				}
				if (currentPosition == 0)
					wrappingFrame = new Frame();
				Widget avatarButton = avatarPrototype.Clone().AsWidget;
				avatarButton["Avatar"].Texture = avatar.Texture;
				// X is the line offset plus half a button plus one cell per column; with offset 25
				// and 80-wide buttons, column 2 centers at 25 + 40 + 180 = 245.
				avatarButton.Position = new Vector2(
				lineOffset + avatarButton.Width / 2 + (avatarButton.Width + AvatarMargin) * currentPosition, 
					avatarButton.Height / 2);
				var button = avatarButton["Button"] as Button;
				// A per-iteration copy, so each click and update handler captures its own avatar.
				var currentAvatar = avatar;
				button.Clicked = () => BtnAvatar_Clicked(currentAvatar, button);
				// Each frame replays the "Status" animation named by the avatar's tag, which keeps
				// the badge in step with the avatar's state.
				button.Updating += delta => {
					button["Status"].RunAnimation(currentAvatar.Tag);
				};
				button.Draggable = true;
				wrappingFrame.PushNode(avatarButton);
				wrappingFrame.Height = avatarButton.Height + AvatarMargin;
				avatarButtons.Add(avatarButton);
				currentPosition++;
			}
			if (currentPosition > 0)
				Add(wrappingFrame);
		}

		bool CanClose { get; set; }
		Widget currentTip;

		/// <summary>
		/// Available avatars are applied directly; other avatars get a tip placed under the button
		/// that shows the avatar's goal.
		/// </summary>
		void BtnAvatar_Clicked(Avatars.Avatar avatar, Button button)
		{
			if (avatar.IsAvailable) {
				SetAvatar(avatar);				
				return;
			}
			currentTip = tipPrototype.Clone().AsWidget;
			root.PushNode(currentTip);
			Vector2 tipPosition = button.CalcPositionInSpaceOf(root) + button.Height / 2 * Vector2.Down;
			currentTip.Position = tipPosition;
			float offset = 0;
			string animation = "Top";
			// If the tip would run past the bottom of the world, pivot Y becomes 1.75 and the
			// "Bottom" variant plays, which shifts the tip upward.
			if (currentTip.CalcPositionInSpaceOf(The.World).Y + currentTip.Height - The.World.Height > 0) {
				offset = 1.75f;
				animation = "Bottom";
			}
			currentTip.Pivot = new Vector2(currentTip.Pivot.X, offset);
			currentTip["BonusDescription"].RunAnimation(animation);
			
			currentTip["Description"].Text = avatar.Goal;
			currentTip.RunAnimation("Show");
			// Each tip removes itself on the next mouse press.
			currentTip.Tasks.Add(HideTipTask(currentTip));
		}
		
		IEnumerator<object> HideTipTask(Widget tip)
		{
			while (!Input.WasMousePressed())
				yield return null;
		  	tip.RunAnimation("Hide");
			yield return tip;
		  	tip.UnlinkAndDispose();
		}
		
		/// <summary>
		/// Saves the choice at once and lets TrackClosingTask close the dialog on its next poll.
		/// </summary>
		void SetAvatar(Avatars.Avatar avatar)
		{
			The.ApplicationData.UseCustomAvatar = true;
			The.ApplicationData.AvatarPath = avatar.Path;
			The.ApplicationData.Save();
			CanClose = true;
		}
		
		void Show()
		{
			root.Layer = (int)Layer.Dialog;
			root.RunAnimation("Show");
			foreach (var avatarButton in avatarButtons)
				avatarButton.RunAnimation("Show");
			CanClose = false;
			// Confines input to the dialog until CloseTask lifts the restriction.
			root.Input.RestrictScope();
		}
		
		void Hide()
		{
			root.Layer = 0;
			foreach (var avatarButton in avatarButtons)
				avatarButton.RunAnimation("Hide");
			onClose.SafeInvoke();
		}

		/// <summary>
		/// Hides the base Clear, so the button list empties together with the rows; otherwise
		/// OrientaionChanged would replay animations on old buttons.
		/// </summary>
		private new void Clear()
		{
			base.Clear();
			avatarButtons.Clear();
		}
	}
}
