/*
 * Lets the player send a coin gift to friends whose game progress has stalled. ShowIfNecessary
 * decides whether to open the dialog; the constructor asks GetStuckFriends for up to four friends,
 * clones one slot per friend into a scrolling list, and starts every slot checked. Each check box
 * toggle refreshes the OK button, which is enabled only while at least one friend is checked. OK
 * sends the gift either as one batched BFG request or as one social request per checked friend,
 * and Close disposes the cloned slots after the closing animation ends.
 */
namespace Match
{
	using BradeRen;
	using Lime;
	using Debug;
	using ScreensAndDialogs.SceneElements;
	using Social;
	using System.Collections.Generic;
	using LetsEat.Scenes;
	using System;
	using System.Linq;

	public class HelpStuckFriends : Dialog
	{
		const SocialRequestType Request = SocialRequestType.SendConfigCoins;

		static bool IsShowAllCheatOn => The.Application.CommandLineArguments[CommandLineFlag.ShowAllFriendsAsStuck];

		readonly LetsEat.Scenes.HelpStuckFriends kumquatRoot;
		List<FriendData> stuckFriends = new List<FriendData>();
		ListView listView;

		public HelpStuckFriends() : base("Shell/HelpStuckFriends", "Show", Layer.Dialog)
		{
			kumquatRoot = new LetsEat.Scenes.HelpStuckFriends(Root);

			kumquatRoot._BtnOk.It.Clicked = BtnOkClick;
			Root["BtnCancel"].Clicked = BtnCancelClick;

			// At most four friends are listed; with none, no slots are built and
			// UpdateOkButtonStatus leaves OK disabled.
			var stuckFriendsFromServer = GetStuckFriends(4);

			if (stuckFriendsFromServer.Count > 0) {
				var scrollGroup = Root["ScrollGroup"] as Frame;
				listView?.Frame.UnlinkAndDispose();
				listView = new ListView(scrollGroup, scrollGroup["SliderGroup"], ScrollDirection.Vertical, false) { ScrollWhenContentFits = false };
				listView.Frame.ClipChildren = ClipMethod.ScissorTest;
				listView.Frame.ClipByWidget = Root["CropGroup"];

				var slotPrototype = Root["SlotPrototype"];

				var scrollContentGroup = scrollGroup["SlotGroup"];
				// Content height reserves the slot height plus a 10-unit gap per friend, e.g. 3
				// friends with 100-high slots give 330.
				scrollContentGroup.Height = (slotPrototype.Height + 10) * stuckFriendsFromServer.Count;

				for (int i = 0; i < stuckFriendsFromServer.Count; i++) {
					var slot = slotPrototype.Clone<Widget>();
					slot.Id = $"Slot{i}";
					slot.MinSize = slotPrototype.Size;
					slot.MaxSize = new Vector2(scrollContentGroup.Width, slotPrototype.Height);
					var friend = stuckFriendsFromServer[i];
					var avatarElement = new AvatarElement(slot["Avatar"]);
					avatarElement.Texture = friend.AvatarTexture;
					slot["Name"].Text = friend.Name;
					(slot["Name"] as IText).OverflowMode = TextOverflowMode.Ellipsis;

					slot["Msg"].Text = "[41]Stuck for {0} days.".Localize(StuckFor(friend));
					(slot["Msg"] as IText).OverflowMode = TextOverflowMode.Minify;
					scrollContentGroup.AddNode(slot);

					var data = new FriendData {
						SocialUser = friend,
						IsChecked = true,
						Slot = slot
					};
					stuckFriends.Add(data);
					slot["Check"].RunAnimation("Checked");
					// The lambda captures this iteration's data, so each button toggles only its
					// own friend.
					slot["BtnCheck"].Clicked = () => CheckBoxClick(data);
				}

				// The filled content group is moved out of the scroll group into the list view,
				// and Refresh lets MaxScrollPosition reflect the new height; the slider and its
				// backing show only when the content can scroll.
				scrollContentGroup.Unlink();
				listView.Add(scrollContentGroup);
				listView.Refresh();
				scrollGroup["SliderGroup"].Visible = listView.MaxScrollPosition > 0;
				Root["SliderBack"].Visible = listView.MaxScrollPosition > 0;
			}

			UpdateOkButtonStatus();
		}

		public static void ShowIfNecessary()
		{
			// The dialog is offered only to a user with an access token, at most once per 24 hours
			// and only when at least one friend is stuck; the timestamp is stored before the
			// dialog is built.
			if (The.SocialDatabase.AccessToken == null) return;

			var stuckFriends = GetStuckFriends(1).Count;
			var elapsedSincePreviousShow = (TimeServer.GetTime() - The.ApplicationData.HelpStuckFriendsTimestamp).TotalHours;
			if (stuckFriends > 0 && elapsedSincePreviousShow >= 24) {
				The.ApplicationData.HelpStuckFriendsTimestamp = TimeServer.GetTime();
				new HelpStuckFriends();
			}
		}

		void CheckBoxClick(FriendData data)
		{
			data.IsChecked = !data.IsChecked;
			if (data.IsChecked) {
				data.Slot["Check"].RunAnimation("Check");
			} else {
				data.Slot["Check"].RunAnimation("Uncheck");
			}
			UpdateOkButtonStatus();
		}

		void UpdateOkButtonStatus()
		{
			bool isAtLeastOneChecked = false;
			foreach (var friend in stuckFriends) {
				if (friend.IsChecked) {
					isAtLeastOneChecked = true;
					break;
				}
			}
			kumquatRoot._BtnOk.It.Enabled = isAtLeastOneChecked;
			kumquatRoot._Amount.It.Text = SocialRequestType.SendConfigCoins.GetCoinsAmount().Localize();
			kumquatRoot._Amount.It.OverflowMode = TextOverflowMode.Minify;
		}

		private class FriendData
		{
			public SocialUser SocialUser;
			public bool IsChecked;
			public Widget Slot;
		}

		/// <summary>
		/// Whole days since the friend's last progress advance, truncated; a MinValue timestamp
		/// means no recorded advance and gives 0, or a random value when the show-all cheat is on.
		/// </summary>
		static int StuckFor(SocialUser user)
		{
			if (user.GameProgress.LastProgressAdvanceTimestamp == DateTime.MinValue) {
				return IsShowAllCheatOn ? Mathf.RandomInt(5, 300) : 0;
			} else {
				return (int)(TimeServer.GetTime() - user.GameProgress.LastProgressAdvanceTimestamp).Days;
			}
		}

		public static List<SocialUser> GetStuckFriends(int maxFriends)
		{
			var list = new List<SocialUser>();
			// A positive fake count replaces real users with that many fake ones, each stuck a
			// random 5 to 300 days, and that count also becomes the list limit.
			if (Cheats.FakeStuckFriendsCount > 0) {
				for (int i = 0; i < Cheats.FakeStuckFriendsCount; i++) {
					var user = SocialUser.CreateFake(i);
					user.GameProgress.LastProgressAdvanceTimestamp = DateTime.Now.AddDays(-Mathf.RandomInt(5, 300));
					list.Add(user);
				}
			} else {
				foreach (var user in The.SocialDatabase.Users) {
					if (user.GameProgress == null) {
						continue;
					}
					var elapsedSinceLastActivity = StuckFor(user);
					var isCityOfItalyCompleted = City.Italy.Data(The.Progress).Levels.Count >= 12;
					// A friend counts as stuck after 5 to 364 whole days, and only once the
					// player's Italy data holds at least 12 levels; the show-all cheat, since ||
					// binds looser than &&, adds every user with progress data.
					var isStuck = elapsedSinceLastActivity >= 5 && elapsedSinceLastActivity < 365;
					if (isCityOfItalyCompleted && isStuck || IsShowAllCheatOn) {
						list.Add(user);
					}
				}
			}
			// The list is shuffled before trimming, so which friends are kept varies between
			// calls.
			Toolbox.Randomize(list);
			while (list.Count > (Cheats.FakeStuckFriendsCount > 0 ? Cheats.FakeStuckFriendsCount : maxFriends)) {
				list.RemoveAt(maxFriends);
			}
			return list;
		}

		void BtnOkClick()
		{
			// The BFG path sends one request for all checked friends and disables OK while it
			// runs, handing the dialog and button to the service; the other path sends one request
			// per checked friend in a task.
			if (Toolbox.IsBFGGiftingEnabled())
			{
				var list = new List<SocialUser>();
				foreach (var friend in stuckFriends) {
					if (friend.IsChecked) {
						list.Add(friend.SocialUser);
					}
				}
				if (list.Count > 0) {
					Root.SafeEnabled(">BtnOk", false);
					BFGServiceManager.SendLocalRequest(Request, list.ToArray(), null, Root.Tasks, null, this, kumquatRoot._BtnOk.It);
				}
			}

			else
			{
				Root.Tasks.Add(SendCoinsTask());
			}
		}

		private IEnumerator<object> SendCoinsTask()
		{
			// Requests go out one after another, each awaited before the next, and the dialog
			// closes only after the last.
			foreach (var friend in stuckFriends) {
				if (friend.IsChecked) {
					yield return The.SocialManager.SendRequest(SocialRequestType.SendConfigCoins, 0, friend.SocialUser.Id);
				}
			}
			Close();
		}

		void BtnCancelClick()
		{
			Close();
		}

		protected override bool HandleAndroidBackButton()
		{
			BtnCancelClick();
			return true;
		}

		/// <summary>
		/// Slots are disposed after the close animation stops; ToList copies the children because
		/// disposing unlinks them from the collection being walked.
		/// </summary>
		public override void Close()
		{
			base.Close();
			Root.AnimationStopped += () => {
				foreach (var n in Root["SlotGroup"].Nodes.ToList()) {
					n.UnlinkAndDispose();
				}
			};
		}
	}
}
