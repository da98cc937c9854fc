/*
 * Shows a dialog for sending a life request to a random subset of friends who have game progress,
 * with one checkable slot per friend. The constructor clones a slot prototype for each friend,
 * records it in a FriendData entry and pre-checks as many friends as the request limit allows.
 * ToggleFriend and GetMaxRequestCount together keep the Ok button enabled only while the number of
 * checked friends is between one and that limit. Going over the limit on an ask-for-life request
 * shows a one-time tutorial. Ok sends the request for the checked friends and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.BradeRen;
using Match.ScreensAndDialogs.SceneElements;
using Match.Social;
using Match.Tutorial;

namespace Match
{
	public class SelectFriends : Dialog
	{
		/// <summary>
		/// Ties one friend to its cloned slot widget and its checked state; ToggleFriend and
		/// BtnOkClick read these entries.
		/// </summary>
		private class FriendData
		{
			public SocialUser SocialUser;
			public bool IsChecked;
			public Widget Slot;
		}

		private readonly SocialRequestType request;
		private readonly string bfgAlertMsg;
		/// <summary>
		/// Holds one entry per shown friend, in slot order; the constructor's pre-check loop relies
		/// on this order.
		/// </summary>
		private readonly List<FriendData> friendDatas = new List<FriendData>();

		public SelectFriends(SocialRequestType request, string title, string btnCaption, string bfgAlertMsg) : base("Shell/FBSelectFriends", "Show", Layer.Dialog)
		{
			this.request = request;
			this.bfgAlertMsg = bfgAlertMsg;
			Root[@"Title"].Text = title;
			(Root[@"Title"] as IText).OverflowMode = TextOverflowMode.ShrinkToFit;
			Root[@"Caption"].Text = btnCaption;
			(Root[@"Caption"] as IText).OverflowMode = TextOverflowMode.ShrinkToFit;
			Root[@"BtnOk"].Clicked = BtnOkClick;
			ShowIconOnButton();
			Root[@"BtnCancel"].Clicked = BtnCancelClick;
			// The list is capped at the configured count, so the numbered Slot containers below
			// must cover that many slots.
			List<SocialUser> friends = GetRandomFriends(The.Config.FriendsInRequestList);

			if (friends.Count > 0)
			{
				// Picks the layout animation matching the friend count, e.g. three friends run
				// "Stuck3".
				Root[@"Win"].RunAnimation($@"Stuck{friends.Count}");
				Widget friendSlotPrototype = Root[@"SlotPrototype"];

				for (int i = 0; i < friends.Count; i++)
				{
					var friendSlot = friendSlotPrototype.Clone<Widget>();
					friendSlot.Position = Vector2.Zero;
					SocialUser friend = friends[i];
					AvatarElement avatarElement = new AvatarElement(friendSlot[@"Avatar"]);
					avatarElement.Texture = friend.AvatarTexture;
					friendSlot[@"Name"].Text = friend.Name;
					TruncateBigWords(friendSlot[@"Name"] as SimpleText);
					// The two-digit format places friend i in "Slot01", "Slot02" and so on.
					Root[$@"Slot{i + 1:00}"].AddNode(friendSlot);
					FriendData data = new FriendData
					{
						SocialUser = friend,
						IsChecked = false,
						Slot = friendSlot,
					};
					friendDatas.Add(data);
					friendSlot[@"Check"].RunAnimation(@"Uncheck");
					friendSlot[@"BtnCheck"].Clicked = () => ToggleFriend(data);
				}

				// The limit is never above friendDatas.Count, so indexing the first
				// maxRequestCount entries stays in range.
				int maxRequestCount = GetMaxRequestCount();

				for (int i = 0; i < maxRequestCount; i++)
				{
					ToggleFriend(friendDatas[i]);
				}
			}
			else
			{
				// With no friend to select, Ok stays disabled and only Cancel can leave the
				// dialog.
				Root.Button(@"BtnOk").Enabled = false;
			}
		}

		public static SelectFriends ShowSendLives()
		{
			return new SelectFriends(SocialRequestType.SendLife, @"[]Send lives?", @"[]Send", @"[]You've send lives!");
		}

		public static SelectFriends ShowAskLives()
		{
			return new SelectFriends(SocialRequestType.AskForLife, @"[130]Ask friends for lives?", @"[6865]Ask", @"[6869]You've asked for lives!");
		}

		void InviteFriend()
		{
			Root.Tasks.Add(InviteFriendTask());
		}

		static IEnumerator<object> InviteFriendTask()
		{
			yield return The.SocialManager.InviteFriendsViaRequest(null);
			Toolbox.LogCustomPlacement(@"invite_friends");
		}

		static void TruncateBigWords(SimpleText text)
		{
			var words = text.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

			for (int j = 0; j < words.Length;)
			{
				var word = words[j];

				// A word of five characters or fewer is never shortened, even if it is wider than
				// the text box.
				while (word.Length > 5) // 5 - min length of word to try to truncate
				{
					if (text.Font.MeasureTextLine(word, text.FontHeight, text.LetterSpacing).X <= text.Width)
						break;

					// Each pass drops four characters and adds three dots, so the word shrinks by
					// one character; "Alexandria" (10) becomes "Alexan..." (9). The loop stops
					// once the word fits or reaches five characters.
					word = word.Substring(0, word.Length - 4) + "...";
				}

				words[j] = word;
				j++;
			}

			text.Text = string.Join(" ", words);
		}

		/// <summary>
		/// Only users with non-null GameProgress are candidates; after shuffling, at most
		/// maxFriends of them are returned.
		/// </summary>
		static List<SocialUser> GetRandomFriends(int maxFriends)
		{
			List<SocialUser> friends = new List<SocialUser>();

			foreach (var user in The.SocialDatabase.Users)
				if (user.GameProgress != null)
					friends.Add(user);

			friends.Randomize();
			return friends.Take(maxFriends).ToList();
		}

		void ShowIconOnButton()
		{
			Root[@"BtnOk/RewardTemplate"].RunAnimation(@"SingleLife");
		}

		private void BtnOkClick()
		{
			List<SocialUser> friendIds = new List<SocialUser>();
			foreach (var data in friendDatas)
			{
				// Checkboxes are locked while the selection is collected; if nothing was checked
				// they are unlocked again below.
				data.Slot.SafeEnabled(@"BtnCheck", false);
				if (data.IsChecked)
					friendIds.Add(data.SocialUser);
			}

			if (friendIds.Count > 0)
			{
				Root.SafeEnabled(@"BtnCancel", false);
				Root.SafeEnabled(@"BtnOk", false);
				// The dialog closes right after the request is handed off, so the send continues
				// on Root.Tasks.
				BFGServiceManager.SendLocalRequest(request, friendIds.ToArray(), bfgAlertMsg, Root.Tasks, null, null, Root.Button("BtnOk"));
				Close();
			}
			else
			{
				foreach (var data in friendDatas)
				{
					data.Slot.SafeEnabled(@"BtnCheck", true);
				}
			}
		}

		void ToggleFriend(FriendData data)
		{
			data.IsChecked = !data.IsChecked;
			if (data.IsChecked)
				data.Slot[@"Check"].RunAnimation(@"Check");
			else
				data.Slot[@"Check"].RunAnimation(@"Uncheck");

			var maxRequestCount = GetMaxRequestCount();
			var checkedFriends = friendDatas.Where(fd => fd.IsChecked).ToList();

			// Example: an ask-for-life request with two requests left and four friends starts with
			// two checked, so checking a third gives 3 > 2 and triggers the tutorial.
			if (checkedFriends.Count > maxRequestCount)
				ShowAskForLifeLimitTutorial(data);

			// Ok is enabled only for a selection within 1..maxRequestCount; unchecking back to the
			// limit re-enables it.
			Root.SafeEnabled(@"BtnOk", checkedFriends.Count > 0 && checkedFriends.Count <= maxRequestCount);
		}

		private void ShowAskForLifeLimitTutorial(FriendData highlightTarget)
		{
			if (request != SocialRequestType.AskForLife)
				return;

			// The tutorial is marked as shown before it opens, so it appears at most once across
			// dialogs.
			if (TutorialType.AskForLifeLimit.IsShown())
				return;

			TutorialType.AskForLifeLimit.SetAsShown();
			var lastRequestTime = The.ApplicationData.LastRequestedLifeDate;
			// Gives the seconds from the last request to the following midnight; a request at
			// 22:00 gives 7200, and anything below 60 is raised to 60 before formatting.
			var hours = (long) (lastRequestTime.Date.AddDays(1) - lastRequestTime).TotalSeconds;
			var time = Toolbox.GetFormattedTime(Math.Max(hours, 60), false);
			var tutorial = new TutorialData
			{
				Text = string.Format(@"[6527]When the buttons grey out, you've hit the send limit for the day. If you want to send a gift to a different friend, uncheck one of the names you've selected and choose a different friend. Remember, you can send more lives ever {0}!".Localize(), time),
				HighlightPositionFunc = () => highlightTarget.Slot.CalcPositionInSpaceOf(Root),	
			};
			NewTutorialDialog(tutorial);
		}

		/// <summary>
		/// For ask-for-life requests the limit is the remaining daily request count, capped by the
		/// number of shown friends; other requests may go to every shown friend.
		/// </summary>
		int GetMaxRequestCount()
		{
			if (request == SocialRequestType.AskForLife)
				return Math.Min(The.ApplicationData.GetRemainedLifeRequestCount(), friendDatas.Count);
			return friendDatas.Count;
		}

		private void BtnCancelClick()
		{
			Close();
		}
	}
}
