/*
 * Shows the player's social inbox as a two-page dialog: incoming gifts on one page and friends'
 * requests on the other. RefreshItems rebuilds both lists from the social database, and each
 * slot's buttons start HandleRequestTask. That task sends the request to the accept or send-back
 * routine that fits its type, and then reports an analytics event. Each routine finishes through
 * RemoveRequest, which updates and saves the stored data, and usually calls RefreshItems again.
 * The field currentRequest is shared by these tasks and stops the same request from being handled
 * twice at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.BradeRen;
using Match.ScreensAndDialogs.SceneElements;
using Match.Social;

namespace Match
{
	public class FBMessages : Dialog
	{
		/// <summary>
		/// Unlinked prototype that every slot is cloned from. It is never shown itself.
		/// </summary>
		readonly Widget slotTemplate;
		readonly ListView listViewGifts;
		readonly ListView listViewRequests;
		/// <summary>
		/// Id of the request in progress. Only AcceptLifeTask (when lives are full) and the offline
		/// branch of SendBackTask reset it to null.
		/// </summary>
		string currentRequest;
		bool currentPageIsGifts;

		/// <summary>
		/// Static, so any listener hears about a life gained from any instance of this dialog.
		/// </summary>
		public static Action OnLifeAdded;
		public event Action MoneyChanged;

		public FBMessages() : base("Shell/FBMessages", "Show", Layer.Dialog)
		{
			((IText)Root["Message"]).OverflowMode = TextOverflowMode.Minify;
			((IText)Root["GiftsReminder"]).OverflowMode = TextOverflowMode.Minify;
			foreach (var text in Root.DescendantsOf<SimpleText>("Caption"))
				text.OverflowMode = TextOverflowMode.Minify;
			Root["BtnCancel"].Clicked = BtnCancelClick;
			Root["BtnGiftsPage"].Clicked = () => SetPage(gifts: true, immediately: false);
			Root["BtnRequestsPage"].Clicked = () => SetPage(gifts: false, immediately: false);
			listViewGifts = new ListView((Frame)Root["SlotsGifts"], Root["SlotsGifts"]["SliderGroup"], ScrollDirection.Vertical, false);
			listViewRequests = new ListView((Frame)Root["SlotsRequests"], Root["SlotsRequests"]["SliderGroup"], ScrollDirection.Vertical, false);
			slotTemplate = Root["SlotPrototype"];
			// Unlinking keeps the prototype off screen while it can still be cloned.
			slotTemplate.Unlink();
			// Lists must be filled before SetPage, which picks the gifts page only when there is
			// at least one gift.
			RefreshItems();
			SetPage(listViewGifts.Count > 0, true);
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}

		/// <summary>
		/// With immediately set, the static "Gifts"/"Requests" pose plays. Otherwise the
		/// "ToGifts"/"ToRequests" transition plays. The button for the page now shown is disabled.
		/// </summary>
		private void SetPage(bool gifts, bool immediately)
		{
			currentPageIsGifts = gifts;
			if (immediately)
				Root["Win"].RunAnimation(gifts ? "Gifts" : "Requests", null);
			else
				Root["Win"].RunAnimation(gifts ? "ToGifts" : "ToRequests", null);
			RefreshGiftsTip();
			RefreshRequestTip();
			Root.SafeEnabled("BtnGiftsPage", !gifts);
			Root.SafeEnabled("BtnRequestsPage", gifts);
		}

		private void RefreshGiftsTip()
		{
			// The empty-page tip shows only on the current page and only when its list has no
			// items.
			var show = currentPageIsGifts && listViewGifts.Count == 0;
			Root["GiftTip"].RunAnimation(show ? "Shown" : "Hidden", null);
		}

		private void RefreshRequestTip()
		{
			var show = !currentPageIsGifts && listViewRequests.Count == 0;
			Root["RequestsTip"].RunAnimation(show ? "Shown" : "Hidden", null);
		}

		private void RefreshItems()
		{
			listViewGifts.Clear();
			listViewRequests.Clear();
			The.SocialDatabase.ClearExpiredMessages();
			var socialRequests = The.SocialDatabase.Requests;
			// Life reward already granted, so a leftover helper SendLife request is only removed.
			if (The.Progress.IsFacebookRewardLifeAchieved)
			{
				var socialRequest = socialRequests.FirstOrDefault(r =>
				{
					if (r.FriendId == "@Helper")
					{
						var requestType = r.RequestType;
						return requestType.HasValue && requestType.Value == SocialRequestType.SendLife;
					}
					return false;
				});
				if (socialRequest != null)
				{
					RemoveRequestAndRefresh(socialRequest);
					return;
				}
			}
			if (The.Progress.IsFacebookRewardMoneyAchieved)
			{
				var socialRequest = socialRequests.FirstOrDefault(r =>
				{
					if (r.FriendId == "@Helper")
					{
						var requestType = r.RequestType;
						return requestType.HasValue && requestType.Value == SocialRequestType.Send500Coins;
					}
					return false;
				});
				if (socialRequest != null)
				{
					RemoveRequestAndRefresh(socialRequest);
					return;
				}
			}
			// A deferred query: each AddRange enumerates it again and calls CreateSlot again for
			// every request. Each list keeps only the clones that pass its own filter, and null
			// slots (unknown types) are dropped.
			var slots = socialRequests.Select(CreateSlot).Where(slot => slot != null);
			listViewGifts.AddRange(slots.Where(slot => IsGiftSlot(slot)));
			listViewRequests.AddRange(slots.Where(slot => !IsGiftSlot(slot)));
			var widget = Root["BtnGiftsPage"]["CounterGroup"]["Counter"]["Counter"];
			// For example, 3 gifts with a limit of 20 shows "3 / 20", with both numbers localized.
			widget.Text = listViewGifts.Count.Localize() + " / " + The.Config.InboxGiftLimit.Localize();
			((IText)widget).OverflowMode = TextOverflowMode.Minify;
			Root["BtnRequestsPage"]["CounterGroup"]["Counter"]["Counter"].Text = listViewRequests.Count.Localize();
			Toolbox.AdjustForLength(Root["BtnRequestsPage"]["CounterGroup"], listViewRequests.Count.Localize());
			RefreshGiftsTip();
			RefreshRequestTip();
		}

		/// <summary>
		/// Builds a clone of the template for one request, or null when the request has no known
		/// RequestType. The sender is looked up by Id or RaveId. If none matches, a placeholder
		/// user named with the friend id in braces is used, so id 42 shows as "{42}".
		/// </summary>
		private Widget CreateSlot(SocialRequest r)
		{
			var users = The.SocialDatabase.Users;
			var socialUser = users.Find(f => f.Id == r.FriendId || f.RaveId == r.FriendId);
			if (socialUser == null)
				socialUser = new SocialUser
				{
					Id = r.FriendId,
					Name = $"{{{r.FriendId}}}"
				};
			var requestType1 = r.RequestType;
			if (requestType1.HasValue)
			{
				var slot = slotTemplate.Clone<Widget>();
				// Both buttons start the same task. Only the button that fits the slot's class
				// animation is expected to be visible.
				Action makeRequestAction = () => Root.Tasks.Add(HandleRequestTask(r, slot, socialUser), null);
				var requestClassAnimationName = GetRequestClassAnimationName(r.RequestType.Value);
				if (requestClassAnimationName != null)
					slot.RunAnimation(requestClassAnimationName, null);
				else
					slot.RunAnimation("Get", null);
				var groupAnimationName = GetGiftGroupAnimationName(r.RequestType.Value);
				// Tries "Life", "Coins" or "None" on the item. If the item has no such animation,
				// it falls back to the booster look, with the group name played on its texture.
				if (!slot["Item"].TryRunAnimation(groupAnimationName ?? "None", null))
				{
					slot["Item"].RunAnimation("Booster", null);
					slot["Item"]["BoosterType"]["Texture"].RunAnimation(groupAnimationName, null);
				}
				slot["Name"].Text = socialUser.Name;
				((IText)slot["Name"]).OverflowMode = TextOverflowMode.Ignore;
				var str = r.Message;
				var requestType2 = r.RequestType;
				if (requestType2.HasValue)
				{
					// The type's own text wins over the request's message when it is not empty.
					var message = requestType2.Value.GetMessage();
					if (!string.IsNullOrEmpty(message))
						str = message;
				}
				if (groupAnimationName == null)
					str = GetFormattedMessage(str);
				slot["Message"].Text = str;
				var avatarElement = new AvatarElement(slot["Avatar"]);
				avatarElement.Texture = socialUser.AvatarTexture;
				slot["BtnSend"].Clicked = makeRequestAction;
				slot["BtnGet"].Clicked = makeRequestAction;
				// Any nonzero config value appends the remaining time (a TimeSpan from the server
				// clock) or "(No expiration)" to the message.
				if (The.Config.ShowTimeToExpire != 0)
				{
					if (r.ExpirationDateTime.HasValue)
					{
						var message = slot["Message"];
						var timeToExpire = r.ExpirationDateTime.Value - TimeServer.GetTime(false);
						message.Text = message.Text + string.Format(" ({0})", timeToExpire);
					}
					else
					{
						slot["Message"].Text = slot["Message"].Text + " (No expiration)";
					}
				}
				return slot;
			}
			Logger.Write("Unknown request type: " + r.Type);
			return null;
		}

		/// <summary>
		/// Gifts are the slots left in the "Get" pose. That covers Send* types, plus types with no
		/// class animation, because CreateSlot falls back to "Get" for them.
		/// </summary>
		private bool IsGiftSlot(Widget slot)
		{
			return slot.CurrentAnimation == "Get";
		}

		/// <summary>
		/// Returns null for any type outside the life and coin groups.
		/// </summary>
		private static string GetGiftGroupAnimationName(SocialRequestType requestType)
		{
			string str = null;
			switch (requestType)
			{
				case SocialRequestType.SendLife:
				case SocialRequestType.AskForLife:
					str = "Life";
					break;
				case SocialRequestType.Send10Coin:
				case SocialRequestType.Send50Coins:
				case SocialRequestType.Send100Coins:
				case SocialRequestType.Send300Coins:
				case SocialRequestType.Send500Coins:
				case SocialRequestType.SendConfigCoins:
				case SocialRequestType.AskForCoins:
					str = "Coins";
					break;
			}
			return str;
		}

		private string GetFormattedMessage(string message)
		{
			message = message.Replace("coin", "coins");
			message = message.Replace("coins", "<coins> </coins>");
			return message;
		}

		/// <summary>
		/// Send* types are incoming gifts the player gets ("Get"). Ask* types are requests the
		/// player answers ("Send"). Any other type logs a warning and returns null.
		/// </summary>
		private static string GetRequestClassAnimationName(SocialRequestType requestType)
		{
			var sendTypes = new List<SocialRequestType>();
			sendTypes.Add(SocialRequestType.SendLife);
			sendTypes.Add(SocialRequestType.Send10Coin);
			sendTypes.Add(SocialRequestType.Send50Coins);
			sendTypes.Add(SocialRequestType.Send100Coins);
			sendTypes.Add(SocialRequestType.Send300Coins);
			sendTypes.Add(SocialRequestType.Send500Coins);
			sendTypes.Add(SocialRequestType.SendConfigCoins);
			var askTypes = new List<SocialRequestType>() { SocialRequestType.AskForLife, SocialRequestType.AskForCoins };
			string str = null;
			if (sendTypes.Contains(requestType))
				str = "Get";
			else if (askTypes.Contains(requestType))
				str = "Send";
			else
				Console.WriteLine("WARNING! Request {0} is not in GET list nor SEND list.", requestType.ToString());
			return str;
		}

		/// <summary>
		/// Helper requests skip the network check. A second tap on the request already in
		/// currentRequest is only logged. Gold and lives are set only for accepted gifts and feed
		/// the analytics collect stats. The event fires after every branch of the switch, including
		/// a refused AskForLife.
		/// </summary>
		private IEnumerator<object> HandleRequestTask(SocialRequest request, Widget slot, SocialUser friend)
		{
			if (!Toolbox.IsNetworkAvailable() && request.FriendId != "@Helper")
			{
				new NoInternetConnectionDialog();
			}
			else if (request.Id != currentRequest)
			{
				Logger.Write("BRADEREN: Handling request {0}", request.Id);
				currentRequest = request.Id;
				var gold = 0;
				var lives = 0;
				var requestType = request.RequestType;
				var requestType1 = requestType.Value;
				switch (requestType1)
				{
					case SocialRequestType.Send10Coin:
					case SocialRequestType.Send50Coins:
					case SocialRequestType.Send100Coins:
					case SocialRequestType.Send300Coins:
					case SocialRequestType.Send500Coins:
					case SocialRequestType.SendConfigCoins:
						requestType = request.RequestType;
						gold = requestType.Value.GetCoinsAmount();
						yield return AcceptResourceTask(slot, request);
						break;
					case SocialRequestType.SendLife:
						lives++;
						yield return AcceptLifeTask(slot, friend, request);
						break;
					case SocialRequestType.AskForLife:
						// Per-day sharing cap; when it is reached only an alert is shown and
						// nothing is sent.
						if (!The.ApplicationData.CanShareLifeToday())
						{
							new AlertDialog("[33]You can share no more than {0} lives per day".Localize(The.Config.LivesSharedWithFriendsPerDay));
						}
						else
						{
							yield return SendBackTask(request, SocialRequestType.SendLife);
						}
						break;
					case SocialRequestType.AskForCoins:
						// A coin request is always answered with the 10-coin gift.
						yield return SendBackTask(request, SocialRequestType.Send10Coin);
						break;
				}
				var category = Kontagent.Category.Share;
				const string str = "share";
				requestType = request.RequestType;
				var stringName = requestType.Value.ToSnakeCase();
				var statsAction = Kontagent.StatsAction.Receive;
				Kontagent.StatGroup[] statGroupArray = new Kontagent.StatGroup[7]
				{
					new Kontagent.StatStandard(),
					Kontagent.StatUserStats.Fetch(),
					new Kontagent.StatBalances(),
					new Kontagent.StatSpend(null, 0, 0, 0),
					new Kontagent.StatCollect(null, gold, 0, lives, 0),
					new Kontagent.StatFlags(),
					new Kontagent.StatAbTest()
				};
				Kontagent.FireEvent(category, str, stringName, statsAction, 0, statGroupArray);
			}
			else
				Logger.Write("BRADEREN: Request {0} already being handled", request.Id);
		}

		/// <summary>
		/// Refuses when lives are already at the maximum and clears currentRequest so the request
		/// can be retried. The helper life is granted only once, flagged in progress. Ids with the
		/// "##BFGRQ##" prefix are not deleted through SocialManager. After the life is added, the
		/// request is removed before the send-back offer, and the lists are rebuilt only after that
		/// offer ends.
		/// </summary>
		private IEnumerator<object> AcceptLifeTask(Widget slot, SocialUser friend, SocialRequest request)
		{
			if (The.Progress.Lives >= The.Progress.GetMaxLives())
			{
				new AlertDialog("[34]You already have {0} lives".Localize(The.Progress.GetMaxLives()));
				currentRequest = null;
			}
			else if (request.FriendId == "@Helper")
			{
				if (!The.Progress.IsFacebookRewardLifeAchieved)
				{
					The.Progress.IsFacebookRewardLifeAchieved = true;
					The.Progress.AddLives(1);
					The.ApplicationData.Save();
					OnLifeAdded.SafeInvoke();
				}
				RemoveRequestAndRefresh(request);
			}
			else
			{
				var result = new TaskResult<bool>();
				if (request.Id.StartsWith("##BFGRQ##"))
				{
					result.Value = true;
				}
				else
				{
					yield return The.SocialManager.DeleteObject(request.Id, result);
					result.Value = true;
				}
				if (result.Value)
				{
					The.Progress.AddLives(1);
					The.ApplicationData.Save();
					OnLifeAdded.SafeInvoke();
					RemoveRequest(request);
					yield return AskForSendLifeBack(friend, request);
					RefreshItems();
				}
			}
		}

		/// <summary>
		/// Waits for the SendLifeBack dialog to close. Its callback sets send, and a life goes back
		/// only if the player confirmed and the daily share cap allows it.
		/// </summary>
		private IEnumerator<object> AskForSendLifeBack(SocialUser friend, SocialRequest request)
		{
			if (!The.ApplicationData.CanShareLifeToday())
				yield break;
			var send = false;
			var sendLifeBack = new SendLifeBack(friend, () => send = true);
			yield return sendLifeBack.WaitForDisappear();
			if (!send)
				yield break;
			if (Toolbox.IsBFGGiftingEnabled())
				BFGServiceManager.SendLife(friend, Root.Tasks, false, this, null);
			else
				yield return The.SocialManager.SendRequest(SocialRequestType.SendLife, 1, friend.Id);
		}

		/// <summary>
		/// In the BFG gifting path, the reply is sent only when the friend has a name and a RaveId.
		/// In the other path, the request is sent first and then the server object is deleted.
		/// Offline, currentRequest is cleared so the same request can be tapped again.
		/// </summary>
		private IEnumerator<object> SendBackTask(SocialRequest request, SocialRequestType requestType)
		{
			var users = The.SocialDatabase.Users;
			var friend = users.Find(f => f.Id == request.FriendId || f.RaveId == request.FriendId);
			if (Toolbox.IsNetworkAvailable())
			{
				if (Toolbox.IsBFGGiftingEnabled())
				{
					if (!request.Id.StartsWith("##BFGRQ##"))
						yield return The.SocialManager.DeleteObject(request.Id);
					else
						yield return null;
					if (friend != null && friend.Name != null && friend.RaveId != null)
					{
						if (requestType.GetId().Equals(SocialRequestType.SendLife.GetId()))
							BFGServiceManager.SendLife(friend, Root.Tasks, false, this, null);
						else
							BFGServiceManager.SendLocalRequest(requestType, new SocialUser[1] { friend }, "[5760]Gift sent to {0}!".Localize(friend.Name), Root.Tasks, null, this, null);
					}
				}
				else
				{
					if (friend != null && friend.Id != null)
						yield return The.SocialManager.SendRequest(requestType, 1, friend.Id);
					yield return The.SocialManager.DeleteObject(request.Id);
				}
				RemoveRequestAndRefresh(request);
			}
			else
			{
				currentRequest = null;
				var dialog = new NoInternetConnectionDialog();
				dialog.WaitForDisappear();
				yield return null;
			}
		}

		/// <summary>
		/// Saves the social database before marking a "##BFGRQ##" request as read with the BFG
		/// manager. Application data is saved last.
		/// </summary>
		private void RemoveRequest(SocialRequest request)
		{
			The.SocialDatabase.RemoveRequest(request);
			The.SocialDatabase.Save();
			if (request.Id.StartsWith("##BFGRQ##"))
				The.BFGManager.MarkAsRead(request.Id);
			The.ApplicationData.Save();
		}

		private void RemoveRequestAndRefresh(SocialRequest request)
		{
			RemoveRequest(request);
			RefreshItems();
		}

		private void BtnCancelClick()
		{
			Close();
		}

		/// <summary>
		/// The helper coin reward pays FacebookRewardCoins once, flagged in progress. Other coin
		/// gifts add the amount for their type, notify MoneyChanged, remove the request and close
		/// the whole dialog.
		/// </summary>
		private IEnumerator<object> AcceptResourceTask(Widget slot, SocialRequest request)
		{
			if (request.FriendId == "@Helper")
			{
				var progress = The.Progress;
				if (!progress.IsFacebookRewardMoneyAchieved)
				{
					progress.IsFacebookRewardMoneyAchieved = true;
					progress.Gold += The.Config.FacebookRewardCoins;
					Kontagent.FireGoldChangedEvent(Kontagent.Location.Fb, The.Config.FacebookRewardCoins, "", "coins", true, false);
					MoneyChanged?.Invoke();
				}
				RemoveRequestAndRefresh(request);
			}
			else
			{
				var result = new TaskResult<bool>();
				if (request.Id.StartsWith("##BFGRQ##"))
				{
					result.Value = true;
				}
				else
				{
					yield return The.SocialManager.DeleteObject(request.Id, result);
				}
				result.Value = true;
				The.Progress.GetCurrentCity();
				if (!result.Value)
				{
					yield break;
				}
				var requestType = request.RequestType;
				var requestType1 = requestType.Value;
				switch (requestType1)
				{
					case SocialRequestType.Send10Coin:
					case SocialRequestType.Send50Coins:
					case SocialRequestType.Send100Coins:
					case SocialRequestType.Send300Coins:
					case SocialRequestType.Send500Coins:
					case SocialRequestType.SendConfigCoins:
						var coinsAmount = requestType1.GetCoinsAmount();
						The.Progress.Gold += coinsAmount;
						Kontagent.FireGoldChangedEvent(Kontagent.Location.Fb, coinsAmount, "", "coins", true, false);
						break;
				}
				MoneyChanged?.Invoke();
				RemoveRequestAndRefresh(request);
				Close();
			}
		}
	}
}
