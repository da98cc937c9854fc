/*
 * Builds the friends' highscore list shown on the start-level dialog, and does nothing when the
 * root has no FB node. With no access token, it plays a promo animation and wires two buttons to a
 * connect task; that task waits for syncing to finish and then runs setup again. With a token, it
 * collects friends and the player who have reached the level, sorts them by top score and crowns
 * the leaders. It turns them into slot widgets and feeds them into a ListView. The ListView is
 * rebuilt on each layout update, and each row's send button asks to give that friend a life.
 */
using Lime;
using Match.BradeRen;
using Match.Social;
using System.Collections.Generic;

namespace Match.ScreensAndDialogs.StartLevelDialog
{
	public class HighscoresPanel
	{
		City city;
		Widget root;
		int level;
		/// <summary>
		/// Slot widgets built once during setup; every UpdateLayout reuses them in a fresh
		/// ListView.
		/// </summary>
		readonly List<Widget> slots = new List<Widget>();
		const float slotHeight = 104;
		bool haveFacebook;
		Dialog sourceDialog;
		ListView listView;

		public HighscoresPanel(City city, Widget root, int level, Dialog source)
		{
			this.city = city;
			this.root = root;
			this.level = level;
			this.sourceDialog = source;
			// Without an FB node, setup returns at once and the connect task skips its refresh.
			this.haveFacebook = root.TryFindNode("FB") != null;
			SetupHighscoresPanel();
		}

		/// <summary>
		/// Discards the old list view and builds a new one over the same slots: vertical scrolling
		/// in portrait, horizontal otherwise. The dialog calls this again on each orientation
		/// change.
		/// </summary>
		public void UpdateLayout()
		{
			listView?.Clear();
			var orientation = Application.Instance.IsPortraitOrientation ? ScrollDirection.Vertical : ScrollDirection.Horizontal;
			listView = new ListView((Frame)root["Slots"], orientation, false) { ScrollWhenContentFits = false };
			listView.AddRange(slots);
		}

		void SetupHighscoresPanel()
		{
			if (!haveFacebook)
			{
				return;
			}
			foreach (var t in root.DescendantsOf<SimpleText>("Connect"))
			{
				t.OverflowMode = TextOverflowMode.Ellipsis;
			}
			if (The.SocialDatabase.AccessToken == null)
			{
				if (The.Progress.IsFacebookRewardLifeAchieved)
				{
					root["FB"].RunAnimation("PlayWithFriends");
				}
				else
				{
					root["FB"].RunAnimation("FBPromo");
				}
				root["FB"]["BtnFB1"].Clicked = () => { root.Tasks.Add(ConnectToFacebookTask()); };
				root["FB"]["BtnFB2"].Clicked = () => { root.Tasks.Add(ConnectToFacebookTask()); };
			}
			else
			{
				var items = CreateHighscoreItems();
				// Places follow the sorted order, starting at 1.
				var i = 1;
				foreach (var item in items)
				{
					item.Widget["Place"].Text = (i++).ToString();
					if (item.Me)
					{
						item.Widget.RunAnimation("We");
					}
					slots.Add(item.Widget);
				}
				if (items.Count == 0)
				{
					root["FB"].RunAnimation("BeFirstOne");
				}
			}
			UpdateLayout();
		}

		void InviteFriend()
		{
			root.Tasks.Add(InviteFriendTask());
		}

		IEnumerator<object> InviteFriendTask()
		{
			yield return The.SocialManager.InviteFriendsViaRequest();
			Toolbox.LogCustomPlacement("invite_friends");
		}
		
		/// <summary>
		/// Polls IsSyncing once per frame after requesting the connection, then rebuilds the panel
		/// only if a token was obtained.
		/// </summary>
		IEnumerator<object> ConnectToFacebookTask()
		{
			The.SocialManager.RequestFacebookConnection();
			while (The.SocialManager.IsSyncing)
			{
				yield return null;
			}
			if (haveFacebook && The.SocialDatabase.AccessToken != null)
			{
				root["FB"].RunAnimation("Connected");
				SetupHighscoresPanel();
			}
		}

		List<HighscoreItem> CreateHighscoreItems()
		{
			var result = new List<HighscoreItem>();
			foreach (var u in The.SocialDatabase.Users)
			{
				if (TryCreateItem(u, u.GameProgress, out var item))
				{
					result.Add(item);
				}
			}
			// The player's own row is added only when the level is not their current one, so with
			// the check in TryCreateItem it shows only for a completed level.
			if (!The.Progress.GetCityData(city).IsLevelCurrent(level))
			{
				if (TryCreateItem(The.SocialDatabase.Me, The.Progress, out var item))
				{
					item.Widget["BtnSend"].Visible = false;
					item.Widget["Name"].Text = "[]Me";
					item.Me = true;
					result.Add(item);
				}
			}
			// Sorts scores high to low. Every entry tied with a positive top score gets the crown.
			// For example, scores 500, 500, 300 crown the first two, and a top score of 0 crowns
			// no one.
			result.Sort((a, b) => { return b.Stats.topScore.CompareTo(a.Stats.topScore); });
			if (result.Count > 0)
			{
				var max = result[0].Stats.topScore;
				if (max > 0)
				{
					result[0].Widget["IsKingOfTheHill"].Visible = true;
					for (int i = 1; i < result.Count; ++i)
					{
						if (result[i].Stats.topScore < max)
						{
							break;
						}
						result[i].Widget["IsKingOfTheHill"].Visible = true;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns false for null progress, for a level that is neither current nor completed, and
		/// for a current level 0 in a city that progress has not unlocked.
		/// </summary>
		bool TryCreateItem(SocialUser friend, GameProgress progress, out HighscoreItem item)
		{
			item = null;
			if (progress == null)
			{
				return false;
			}
			var isCurrent = progress.GetCityData(city).IsLevelCurrent(level);
			var isCompleted = progress.GetCityData(city).IsLevelCompleted(level);
			if (!isCurrent && !isCompleted)
			{
				return false;
			}
			if (isCurrent && level == 0 && !city.IsUnlockedInProgress(progress))
			{
				return false;
			}
			var widget = root["SlotPrototype"].Clone<Widget>();
			widget["Name"].Text = friend.ShortName;
			((IText)widget["Name"]).OverflowMode = TextOverflowMode.Ellipsis;
			var avatarElement = new SceneElements.AvatarElement(widget["Avatar"]);
			avatarElement.Texture = friend.AvatarTexture;
			widget.Find<Button>("BtnSend").Clicked = () => { SendGiveLifeRequest(friend, (Button)widget["BtnSend"]); };
			LevelStats stats = null;
			// A level still in progress shows "-" with fresh stats; a completed level shows its
			// stored top score.
			if (isCurrent)
			{
				stats = new LevelStats();
				widget["LevelScore"].Text = "-";
			}
			else
			{
				stats = progress.GetCityData(city).Levels[level];
				widget["LevelScore"].Text = stats.topScore.Localize();
			}
			item = new HighscoreItem
			{
				Widget = widget,
				Stats = stats,
			};
			return true;
		}

		void SendGiveLifeRequest(SocialUser friend, Button button)
		{
			if (!The.ApplicationData.CanShareLifeToday())
			{
				// Rounds the wait up to whole hours: 2.1 hours is shown as 3.
				int hours = (int)System.Math.Ceiling(The.ApplicationData.TimeUntilNextLifeShareOrRequest().TotalHours);
				new AlertDialog("[6121]You've given all you can give! Come back in {0} to give your friends items!".Localize(Toolbox.FormatHours(hours)));
				return;
			}

			// The button is disabled before the gifting service sends the life; the other path
			// only queues a social request.
			if (Toolbox.IsBFGGiftingEnabled())
			{
				button.Enabled = false;
				BFGServiceManager.SendLife(friend, root.Tasks, true, sourceDialog, button);
			}
			else
			{
				root.Tasks.Add(SendGiveLifeRequestTask(friend.Id));
			}
		}

		static IEnumerator<object> SendGiveLifeRequestTask(string userId)
		{
			yield return The.SocialManager.SendRequest(Match.Social.SocialRequestType.SendLife, 1, userId);
		}

		#region HighscoreItem
		/// <summary>
		/// Me marks the player's own row so setup plays the "We" animation on it.
		/// </summary>
		class HighscoreItem
		{
			public Widget Widget;
			public Match.LevelStats Stats;
			public bool Me;
		}
		#endregion
	}
}
