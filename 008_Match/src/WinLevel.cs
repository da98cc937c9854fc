/*
 * Shows the victory dialog after a level: the score, a host or secondary-character animation, and
 * a leaderboard of friends who finished the same level. The constructor wires the buttons,
 * subscribes UpdateFacebook to SocialManager.Synced and runs it once. When an access token exists,
 * PrepareFacebookWidgets builds up to three friend slots plus an invite slot and hands them to
 * FillItems, then may show a panel about a passed friend. Close invokes Complete, hides the dialog
 * and unsubscribes, and a flag makes repeat calls do nothing. With cheats on, host animations and
 * texts are gathered by reflection so they can be cycled by key or from the debug menu.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using Lime;
using Match;
using Match.BradeRen;
using RainbowDash;
using static Match.Narrative.LevelComplete;
using Match.ScreensAndDialogs.SceneElements;
using Match.Social;

namespace Match
{
	public class WinLevel : Dialog
	{
		/// <summary>
		/// Invoked from Close just before the hide animation starts.
		/// </summary>
		public Action Complete;

		/// <summary>
		/// Built by reflection only when Globals.CheatsEnabled is set. They are read only on paths
		/// behind a cheats check.
		/// </summary>
		private readonly IEnumerable<string> allHostAnimations;
		private readonly IEnumerable<string> allHostTexts;

		private City city;
		private int score;
		private int myBestScore;
		/// <summary>
		/// Set by GetMe from saved progress and read by GetBeatenFriendByScore, so GetMe must run
		/// first, as PrepareFacebookWidgets does. It stays 0 if the level was never completed
		/// before.
		/// </summary>
		private int myPreviousScore;
		private LevelIdentity levelIdentity;
		private bool topLevel;
		private string lvlTitle;

		/// <summary>
		/// Rows for the leaderboard list. PrepareFacebookWidgets rebuilds them, and FillItems
		/// re-adds them on every orientation change.
		/// </summary>
		private readonly List<Widget> slots = new List<Widget>();
		/// <summary>
		/// Lets Close run its effects once, even when Next, Back and the Android back button all
		/// fire.
		/// </summary>
		private bool closed;
		private ListView listView;
		/// <summary>
		/// Runs the invite and life-sending tasks. It advances through the Root.Updated hook added
		/// in the constructor.
		/// </summary>
		private CoolWorkflow workflow = new CoolWorkflow();

		public WinLevel(
				City city,
				LevelInfo info,
				int score,
				int myBestScore,
				int previousAttempts,
				bool topLevel,
				string lvlTitle,
				LevelIdentity levelIdentity,
				string congratulatingText,
				string hostAniOverride)
			: base("Shell/WinLevel", "Show", Layer.Dialog)
		{
			this.city = city;
			this.levelIdentity = levelIdentity;
			this.score = score;
			this.myBestScore = myBestScore;
			this.topLevel = topLevel;
			this.lvlTitle = lvlTitle;

			Root.Updated += workflow.Update;

			// Secondary levels outside the tutorial show the secondary character from the city's
			// scene path instead of the host. It plays IdleLoopFinal when the scene has that
			// animation, otherwise Idle.
			if (info.isSecondary && city != City.Tutorial) {
				Root["Recap"].RunAnimation("SO");
				Root["TxtGroup"].RunAnimation("SO");

				var gourman = new Frame(city.GetSOCharScenePath(info.secretaryOverride));
				Root["GourmanGroup"].AddNode(gourman);

				if (!gourman.TryRunAnimation ("IdleLoopFinal"))
					gourman.RunAnimation ("Idle");
			}
			else
			{
				// Without a congratulating text, the Cheer animations are skipped and the cheer
				// text keeps its scene content.
				if (congratulatingText != null) {
					Root["Recap"].RunAnimation("Cheer");
					Root["TxtGroup"].RunAnimation("Cheer");
					Root["TxtCheerUp"].Text = congratulatingText;
				}
				RunHostAni(Root["HostPortrait/HeadGroup"], hostAniOverride);
			}

			((IText)Root["Caption2"]).OverflowMode = TextOverflowMode.Ellipsis;
			if (info.difficulty >= 4) {
				Root["TitleGroup"].RunAnimation("Hard");
			}
			Root["ScoreValue"].Text = score.Localize();
			Root["BtnNext"].Clicked = NextButton_Clicked;
			// Back and Next both just close the dialog.
			Root["BtnBack"].Clicked = NextButton_Clicked;
			Root["BtnInvite"].Clicked = BtnInviteClick;

			// Cycles the reward animation through "1".."3" by level position, e.g. Index 4 of an
			// ordinary level (KbIndex -1, counted as 0) gives (5 wrapped into 0..2) + 1 = "3",
			// assuming Wrap keeps the value in that range. Without an identity it uses "1".
			var fbLevel = levelIdentity != null ? (levelIdentity.Index + Math.Max(levelIdentity.KbIndex, 0) + 1).Wrap(0, 3) + 1 : 1;
			Root["FB_Reward"].RunAnimation(fbLevel.ToString());

			// A titled level cleared after five or more previous attempts also constructs a
			// FinallyDoneLevel with that title.
			if (previousAttempts >= 5 && !string.IsNullOrEmpty(lvlTitle))
				new FinallyDoneLevel(lvlTitle);

			Root["BtnSOShare"].Visible = info.isSecondary;
			if (info.isSecondary) {
				if (string.IsNullOrEmpty(info.successMessage)) {
					// The default template uses {{0}} and {{1}}, which this Format turns into {0}
					// and {1} for the later Localize call with the player's name and score.
					info.successMessage = string.Format("[]{0}: {{0}} helped {0} by SO{1} and scored {{1}}", city.Id(), lvlTitle);
				}
				var message = info.successMessage.Localize(The.SocialDatabase.Me.Name, score);
				var picture = city.GetSOCompletionFacebookShareIconPath(info);
				Root["BtnSOShare"].Clicked = () => new ComingSoon();
			}

			// Re-runs UpdateFacebook whenever social data syncs, for example after the player
			// connects. Close removes this handler. Both beat panels stay hidden until
			// PrepareFacebookWidgets picks one.
			The.SocialManager.Synced += UpdateFacebook;
			Root["BeatFriendProgressGroup"].Visible = false;
			Root["BeatFriendScoreGroup"].Visible = false;
			UpdateFacebook();
			Root.Updating += delta => {
				if (Toolbox.CheatsEnabled () && Root.Input.WasKeyPressed (Key.Escape)) {
					NextButton_Clicked ();
				}
			};
			Root["FXFireworks"].RunAnimation("Start");
			Root["FXConfetti"].RunAnimation("Start");

			if (Globals.CheatsEnabled) {
				var flags = BindingFlags.Public | BindingFlags.Static;
				var fields = typeof(WinAnimation).GetFields(flags);
				allHostAnimations = fields.SelectMany(f =>  f.GetValue(null) as IEnumerable<string>).Distinct();
				fields = typeof(WinText).GetFields(flags);
				allHostTexts = fields.SelectMany(f => f.GetValue(null) as IEnumerable<string>).Distinct();
				Root.Tasks.Add(HostEnumerator);
			}
		}

		/// <summary>
		/// Runs every frame as a Root task. Releasing key 1 plays the next host animation and key 2
		/// shows the next host text. When a list is used up, that press only restarts its
		/// enumerator, so the following press shows the first item again.
		/// </summary>
		private IEnumerator<object> HostEnumerator()
		{
			var aniEnumerator = allHostAnimations.GetEnumerator();
			var textEnumerator = allHostTexts.GetEnumerator();
			while(true) {
				if (Root.Input.WasKeyReleased(Key.Number1)) {
					if (aniEnumerator.MoveNext()) {
						RunHostAni(Root["HostPortrait/HeadGroup"], aniEnumerator.Current);
					} else {
						aniEnumerator = allHostAnimations.GetEnumerator();
					}
				} else if (Root.Input.WasKeyReleased(Key.Number2)) {
					if (textEnumerator.MoveNext()) {
						Root["TxtCheerUp"].Text = textEnumerator.Current;
					} else {
						textEnumerator = allHostTexts.GetEnumerator();
					}
				}
				yield return null;
			}
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			FillItems();
		}

		void FillItems()
		{
			// Replaces the list view with a new one over the Slots frame, vertical in portrait and
			// horizontal in landscape, after clearing the previous view. All current slot widgets
			// are then added.
			if(listView != null)
				listView.Clear();
			var orientation = Application.Instance.IsPortraitOrientation ? ScrollDirection.Vertical : ScrollDirection.Horizontal;
			listView = new ListView(Root["Slots"] as Frame, orientation, false) { ScrollWhenContentFits = false };
			listView.AddRange(slots);
		}

		public void SetKingOfTheHill(bool value)
		{
			Root["BeatFriendScore"]["High"].RunAnimation(value ? "KingOfTheHill" : "Def");
		}

		void NextButton_Clicked()
		{
			Close();
		}

		IEnumerator<object> PostFBMessage(string message, string icon)
		{
			if (The.SocialDatabase.AccessToken == null) {
				The.SocialManager.RequestFacebookConnection();
			} else {
				var message_title = "[37]Yeah!".Localize();
				yield return The.SocialManager.PostUserWall(message_title, message, null, icon);
				Root["BtnSOShare"].Visible = false;
			}
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}

		public override void Close()
		{
			if (!closed) {
				Complete.SafeInvoke();
				Hide("Hide");
				The.SocialManager.Synced -= UpdateFacebook;
				closed = true;
				Root.Layer = 19;
			}
		}

		void UpdateFacebook()
		{
			// Without a level identity there are no scores to compare, so the Facebook area is
			// hidden.
			if(levelIdentity == null)
			{
				Root["FBRotation"].Visible = false;
				return;
			}
			if (The.SocialDatabase.AccessToken != null) {
				PrepareFacebookWidgets();
				Root["FB"].RunAnimation("Connected");
			} else {
				Root["FB"].RunAnimation("FBPromo");
				Root["BtnFB1"].Clicked = BtnConnectClick;
			}
		}

		void BtnConnectClick()
		{
			The.SocialManager.RequestFacebookConnection();
		}

		void BtnInviteClick()
		{
			workflow.Add(InviteFriendTask());
		}

		IEnumerator<object> InviteFriendTask()
		{
			yield return The.SocialManager.InviteFriendsViaRequest();
			Toolbox.LogCustomPlacement("invite_friends");
		}

		void PrepareFacebookWidgets()
		{
			slots.Clear();
			var me = GetMe();
			var friends = GetTopFriends(me);
			List<Widget> crownHolders = new List<Widget>();
			int score = 0;
			// The sorted list includes the player, so at most three rows show the top three
			// entries, the player among them.
			int friendsCount = Math.Min(friends.Count, 3);
			for (int i = 0; i < friendsCount; i++) {
				var slot = Root["SlotPrototype"].Clone<Widget>();
				slot.Visible = true;

				var friend = friends [i];
				var avatar = new AvatarElement(slot ["Avatar"])
				{
					Texture = friend.SocialUser.AvatarTexture
				};
				slot["Place"].Text = (i + 1).ToString();
				slot["LevelScore"].Text = friend.Score.Localize();
				// The player's own row gets no send button.
				slot["BtnSend"].Visible = friend.SocialUser != The.SocialDatabase.Me;
				slot["BtnSend"]["CheckGroup"].RunAnimation("Uncheck");
				slot["BtnSend"].Clicked = () => SendGiveLifeRequest(friend.SocialUser, slot["BtnSend"] as Button);
				(slot["BtnSend"] as Button).Draggable = true;

				// Tracks the highest score seen, and ties share the crown. Because the list is
				// sorted descending, the first slot sets the top score: scores 900, 900, 500 crown
				// the first two. A top score of 0 crowns nobody.
				if (friend.Score > score) {
					score = friend.Score;
					crownHolders.Clear();
					crownHolders.Add(slot);
				}
				else if (friend.Score == score) {
					crownHolders.Add(slot);
				}
				if (score != 0) {
					foreach (var holder in crownHolders)
						holder["IsKingOfTheHill"].Visible = true;
				}

				slots.Add(slot);
			}
			var slotInvite = Root["SlotInvite"];
			(slotInvite["BtnInvite"] as Button).Draggable = true;
			slotInvite.Visible = true;
			// The invite slot is detached from the dialog tree and appended as the last row.
			slotInvite.Unlink();
			slots.Add(slotInvite);
			FillItems();
			var beatenFriendScore = GetBeatenFriendByScore(friends);
			// A friend passed in progress wins over one beaten on score. The progress check runs
			// only when topLevel is set.
			var friendByProgress = topLevel ? GetBeatenFriendByProgress() : null;
			if (friendByProgress != null) {
				ShowBeatenByProgressPanel(friendByProgress, me);
			} else if (beatenFriendScore != null) {
				ShowBeatenByScorePanel(beatenFriendScore, me);
			}
		}

		void SendGiveLifeRequest(SocialUser friend, Button button)
		{
			if (!The.ApplicationData.CanShareLifeToday()) {
				// When today's sharing is used up, the alert shows the hours until the next share,
				// rounded up: 2.1 hours shows as 3.
				var time = (int)Math.Ceiling(The.ApplicationData.TimeUntilNextLifeShareOrRequest().TotalHours);
				new AlertDialog("[6121]You've given all you can give! Come back in {0} to give your friends items!".Localize(Toolbox.FormatHours(time)));
				return;
			}
			// With gifting enabled, the button is disabled before the service call. Otherwise a
			// one-life SendLife request is queued on the workflow.
			if (Toolbox.IsBFGGiftingEnabled()) {
				button.Enabled = false;
				BFGServiceManager.SendLife(friend, workflow, true, this, button);
			} else {
				workflow.Add(SendGiveLifeRequestTask(friend.Id));
			}
		}

		static IEnumerator<object> SendGiveLifeRequestTask(string userId)
		{
			yield return The.SocialManager.SendRequest(SocialRequestType.SendLife, 1, userId);
		}

		void ShowBeatenByProgressPanel(SocialUser beatenFriend, FriendData me)
		{
			var panel = Root["BeatFriendProgressGroup"];
			((IText)panel["Text"]).OverflowMode = TextOverflowMode.Ellipsis;
			panel.Visible = true;
			panel.RunAnimation("Show");
			var me_avatar = new AvatarElement(panel["High"]["Avatar"])
			{
				Texture = me.SocialUser.AvatarTexture
			};
			var friend_avatar = new AvatarElement(panel["Low"]["Avatar"])
			{
				Texture = beatenFriend.AvatarTexture
			};
			panel["Text"].Text = "[51]You passed {0}!".Localize(beatenFriend.Name);
			((IText)panel["Text"]).OverflowMode = TextOverflowMode.Ellipsis;
			panel["BtnShare"].Clicked  = () => new ComingSoon();
		}

		IEnumerator<object> PostBeatByProgressOnUserWall(SocialUser user)
		{
			var messageTitle = "[52]Let's go!".Localize();
			var message = "[53]{0} has just overtaken you, can you do better?".Localize(The.SocialDatabase.Me.Name);
			yield return The.SocialManager.PostUserWall(messageTitle, message, user.Id, "Run.png");
			Root["BeatFriendProgressGroup"].RunAnimation("Hide");
		}

		void ShowBeatenByScorePanel(FriendData beatenFriend, FriendData me)
		{
			var panel = Root["BeatFriendScoreGroup"];
			panel.Visible = true;
			panel.RunAnimation("Show");
			var me_score = panel["High"];
			var me_avatar = new AvatarElement(me_score["Avatar"])
			{
				Texture = me.SocialUser.AvatarTexture
			};
			me_score["LevelScore"].Text = me.Score.Localize();
			var friend_score = panel["Low"];
			var friend_avatar = new AvatarElement(friend_score["Avatar"])
			{
				Texture = beatenFriend.SocialUser.AvatarTexture
			};
			friend_score["LevelScore"].Text = beatenFriend.Score.Localize();
			panel["BtnShare"].Clicked = () => new ComingSoon();
		}

		IEnumerator<object> PostBeatByScoreOnUserWall(SocialUser user)
		{
			var messageTitle = "[52]Let's go!".Localize();
			var message = city.FacebookBeatByScoreMessage().Localize(The.SocialDatabase.Me.Name, lvlTitle);
			yield return The.SocialManager.PostUserWall(messageTitle, message, user.Id, "Star.png");
			Root["BeatFriendScoreGroup"].RunAnimation("Hide");
		}

		FriendData GetBeatenFriendByScore(List<FriendData> friends)
		{
			FriendData beatenFriend = null;
			foreach (var friend in friends) {
				// Keeps the first friend in list order, highest score first, other than the
				// player, whose score is below this run's score and at least the player's previous
				// best. With a previous best of 400 and a score of 700, a friend at 650 qualifies
				// but one at 300 does not.
				if (friend.SocialUser != The.SocialDatabase.Me && beatenFriend == null && score > friend.Score && friend.Score >= myPreviousScore) {
					beatenFriend = friend;
				}
			}
			return beatenFriend;
		}

		SocialUser GetBeatenFriendByProgress()
		{
			SocialUser found = null;
			foreach (var user in The.SocialDatabase.Users) {
				// Picks a user whose level count in this city equals the current level's index.
				// When several match, the last one in Users wins.
				if (user.GameProgress != null && user.GameProgress.GetCityData(levelIdentity.City).Levels.Count == levelIdentity.Index) {
					found = user;
				}
			}
			return found;
		}

		List<FriendData> GetTopFriends(FriendData me)
		{
			var topFriends = new List<FriendData>();
			foreach (var user in The.SocialDatabase.Users) {
				// Only users who completed this exact level are listed, with their saved top
				// score. The player's entry is appended, and the comparison b minus a sorts by
				// score descending.
				var isFinished = user.GameProgress != null && user.GameProgress.IsLevelCompleted(levelIdentity);
				if (isFinished) {
					var friend = new FriendData {
						SocialUser = user,
						Score = user.GameProgress.GetLevel(levelIdentity).topScore
					};
					topFriends.Add(friend);
				}
			}
			topFriends.Add(me);
			Comparison<FriendData> comparison = (FriendData a, FriendData b) => b.Score - a.Score;
			topFriends.Sort(comparison);
			return topFriends;
		}

		FriendData GetMe()
		{
			// The shown score is the largest of this run's score, the passed best and any saved
			// top score: 700, 650 and a saved 800 give 800. The saved score also becomes
			// myPreviousScore.
			var scoreFormatted = Mathf.Max((float)score, (float)myBestScore).Round();
			if (The.Progress.IsLevelCompleted(levelIdentity)) {
				myPreviousScore = The.Progress.GetLevel(levelIdentity).topScore;
				scoreFormatted = Mathf.Max((float)scoreFormatted, (float)myPreviousScore).Round();
			}
			return new FriendData{ SocialUser = The.SocialDatabase.Me, Score = scoreFormatted };
		}

		private class FriendData
		{
			public SocialUser SocialUser;
			public int Score;
		}

		private static void RunHostAni(Widget host, string ani)
		{
			// If the host has a marker named after the animation plus GoTo, its jump target is
			// redirected to the Trans marker of a random Happy animation before the animation
			// runs.
			var marker = host.Markers.TryFind($"{ani}GoTo");
			if (marker != null) {
				var randomAni = Toolbox.Random(WinAnimation.Happy);
				marker.JumpTo = $"{randomAni}Trans";
			}
			host.RunAnimation(ani);
		}

		public override void FillDebugMenuItems(Menu menu)
		{
			base.FillDebugMenuItems(menu);
			if (Globals.CheatsEnabled) {
				var aniSection = menu.Section("Host Ani");
				var host = Root["HostPortrait/HeadGroup"];
				// Each foreach iteration has its own loop variable, so every menu item's closure
				// keeps its own animation or text.
				foreach (var ani in allHostAnimations.Select(s => s)) {
					aniSection.Item(ani, () => RunHostAni(host, ani));
				}
				var textSection = menu.Section("Host Text");
				var bubble = Root["TxtCheerUp"];
				foreach (var text in allHostTexts.Select(s => s)) {
					textSection.Item(text, () => { bubble.Text = text; });
				}
			}
		}
	}
}
