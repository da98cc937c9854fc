/*
 * Shows the lose screen after a failed level, with a host animation, an optional cheer-up bubble,
 * and Play and Back buttons. The Closed callback gets true when a replay is confirmed and false on
 * Back. Play needs lives or infinite lives; otherwise it starts the restore-lives flow, which
 * closes the dialog once lives are above zero. With cheats enabled, reflection collects every host
 * animation and text name, which keys 1 and 2 and the debug menu cycle through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Lime;
using RainbowDash;
using static Match.Narrative.LevelComplete;

namespace Match
{
	public class LoseLevel : Dialog
	{
		/// <summary>
		/// Filled only when cheats are enabled; both are read only under the same flag.
		/// </summary>
		private readonly IEnumerable<string> allHostAnimations;

		private readonly IEnumerable<string> allHostTexts;

		public Action<bool> Closed;

		private LevelInfo levelInfo;

		private City city;

		/// <summary>
		/// Set after the first close through Play, restored lives or Back, so later button presses
		/// do nothing.
		/// </summary>
		private bool closed;

		public LoseLevel(
			City city,
			LevelInfo levelInfo,
			bool bombExploded,
			bool loseLife,
			string cheerUpMessage,
			string hostAniOverride)
			: base("Shell/LoseLevel", "Show", Layer.Dialog)
		{
			this.city = city;
			this.levelInfo = levelInfo;
			RunHostAni(Root["Host02"], hostAniOverride);
			if (cheerUpMessage != null) {
				// With no lives left and no infinite lives, the third bubble variant is shown;
				// otherwise the second.
				if (The.Progress.Lives == 0 && !The.Progress.InfiniteLives()) {
					Root["Win"]["WinGroup"].RunAnimation("ShowBubble03");
				} else {
					Root["Win"]["WinGroup"].RunAnimation("ShowBubble02");
				}
				(Root["TxtCheerUp"] as IText).OverflowMode = TextOverflowMode.Minify;
				Root["TxtCheerUp"].Text = cheerUpMessage;
			}
			Root["BtnPlay"].Clicked = BtnPlayClick;
			Root["BtnBack"].Clicked = BtnBackClick;
			Root.Updating += Update;

			if (Globals.CheatsEnabled) {
				const BindingFlags bindingFlags = BindingFlags.Public | BindingFlags.Static;
				// Each public static field of LoseAnimation must hold an IEnumerable<string>;
				// their contents are flattened and deduplicated.
				allHostAnimations = typeof (LoseAnimation)
					.GetFields(bindingFlags)
					.SelectMany(f => f.GetValue(null) as IEnumerable<string>)
					.Distinct();
				allHostTexts = typeof (LoseText)
					.GetFields(bindingFlags)
					.SelectMany(f => f.GetValue(null) as IEnumerable<string>)
					.Distinct();

				Root.Tasks.Add(HostEnumerator);
			}
		}

		IEnumerator<object> HostEnumerator()
		{
			// When an enumerator runs out, that key press only restarts it: with three names, the
			// fourth press resets and the fifth replays the first.
			var aniEnumerator = allHostAnimations.GetEnumerator();
			var textEnumerator = allHostTexts.GetEnumerator();
			while (true) {
				if (Root.Input.WasKeyReleased(Key.Number1)) {
					if (aniEnumerator.MoveNext()) {
						RunHostAni(Root["Host02"], aniEnumerator.Current);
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

		void Update(float delta)
		{
			The.ApplicationData.GetLivesByTime();
			if (Globals.CheatsEnabled && Root.Input.WasKeyPressed(Key.Escape)) {
				BtnBackClick();
			}
		}

		private void BtnPlayClick()
		{
			if (closed) {
				return;
			}
			// Closes with replay confirmed only when lives remain or lives are infinite.
			if (The.Progress.Lives > 0 || The.Progress.InfiniteLives()) {
				Close(true);
				closed = true;
				return;
			}
			BtnLivesClick();
		}

		/// <summary>
		/// The callback runs before the base Close.
		/// </summary>
		private void Close(bool replayConfirmed)
		{
			Closed?.Invoke(replayConfirmed);
			Close();
		}

		private void BtnLivesClick()
		{
			// The restore dialog appears only if lives can be restored, and its callback closes
			// this dialog only when lives are now above zero.
			if (The.Progress.CanRestoreLives()) {
				NeedLives.Show(city, delegate {
					if (The.Progress.Lives > 0) {
						Close(true);
						closed = true;
					}
				}, KontagentEventHandler);
			}
		}

		private void BtnBackClick()
		{
			if (!closed) {
				Closed.SafeInvoke(false);
				Close();
				closed = true;
			}
		}

		private void BtnAskFriendsClick()
		{
			if (!The.ApplicationData.CanRequestLifeToday()) {
				// Partial hours round up, so 1.2 hours becomes 2.
				int roundedUpTimeUntilNextLife = (int)Math.Ceiling(The.ApplicationData.TimeUntilNextLifeShareOrRequest().TotalHours);
				new AlertDialog("[6494]You've requested all the lives you can! Come back in {0} to ask your friends again!".Localize(Toolbox.FormatHours(roundedUpTimeUntilNextLife)));
			} else if (The.SocialDatabase.AccessToken == null) {
				The.SocialManager.RequestFacebookConnection();
			} else {
				if (Toolbox.IsBFGGiftingEnabled()) {
					SelectFriends.ShowAskLives();
				} else {
					Root.Tasks.Add(AskFriendsForLivesTask());
				}
			}
		}

		IEnumerator<object> AskFriendsForLivesTask()
		{
			// Asks for the rest of the daily quota: with a limit of 5 and 2 already requested, it
			// asks for 3.
			yield return The.SocialManager.SendRequest(
				Social.SocialRequestType.AskForLife,
				The.Config.LivesRequestedFromFriendsPerDay - The.ApplicationData.RequestedLivesCounter
			);
		}

		private void BtnBuyLivesClick()
		{
			var dialog = new BuyLives(city);
			dialog.KontagentEvent = KontagentEventHandler;
		}

		void KontagentEventHandler(string n, int v, int l, string st1, string st2, string st3)
		{
		}

		/// <summary>
		/// Runs the first child animation that has a marker named ani. If a matching "GoTo" marker
		/// exists, its jump is redirected to a random sad animation's "Trans" marker. An exception
		/// is thrown if the host is stopped after the search.
		/// </summary>
		static void RunHostAni(Widget host, string ani)
		{
			foreach (var item in host.Nodes) {
				if (item.Markers.TryFind(ani) != null) {
					var goToMarker = item.Markers.TryFind(string.Format("{0}GoTo", ani));
					if (goToMarker != null) {
						var sadAni = Toolbox.Random(LoseAnimation.Sad);
						goToMarker.JumpTo = string.Format("{0}Trans", sadAni);
					}

					host.RunAnimation(ani);
					break;
				}
			}

			if (host.IsStopped) {
				throw new Lime.Exception("Can not find Host animation " + ani);
			}
		}

		public override void FillDebugMenuItems(Menu menu)
		{
			base.FillDebugMenuItems(menu);

			if (Globals.CheatsEnabled) {
				// Host animations
				var subMenu = menu.Section("Host Ani");
				var host = Root["Host02"];
				// Each foreach iteration has its own ani variable, so every menu item runs its own
				// animation.
				foreach (var ani in allHostAnimations) {
					subMenu.Item(ani, () => RunHostAni(host, ani));
				}

				// Host text
				subMenu = menu.Section("Host Text");
				var bubble = Root["TxtCheerUp"];
				foreach (var text in allHostTexts) {
					subMenu.Item(text, () => bubble.Text = text);
				}
			}
		}
	}
}
