/*
 * Shows the end-of-level recap: the score, the host character's animation and phrase, and earned
 * coins flying into the resources bar. The public constructor chains to a private one that builds
 * the scene wrapper and resources bar and queues CloseTask. It then sets the coin counter, reward
 * state, marker handlers and spline targets. Animation markers drive the sequence: "ResourcesFly"
 * starts FlyTask, and "AddResources" rolls the coin counter up to current gold. CloseTask waits
 * for the show animation and a tap, plays the fly and hide animations, then closes. With cheats
 * on, host animations and texts gathered by reflection feed key cycling and debug menu entries.
 */
using Lime;
using LetsEat.Scenes;
using Match.ScreensAndDialogs.Map;
using Match.ScreensAndDialogs.SceneElements;
using RainbowDash;
using static Match.Narrative.LevelComplete;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Match.ScreensAndDialogs
{
	internal class LevelRecapDialog : Dialog
	{
		private readonly int coinsAmount;
		private readonly City city;
		private readonly string hostAnimation;
		private readonly string hostPhrase;
		private readonly int dailyEventGoldReward;
		private readonly ResourcesBar resourcesBar;
		private readonly LevelRecap kumquatRoot;
		private readonly IEnumerable<string> allHostAnimations;
		private readonly IEnumerable<string> allHostTexts;
		/// <summary>
		/// True while FlyTask runs; CloseTask waits on it, and orientation changes re-aim the
		/// splines only while it is set.
		/// </summary>
		private bool isFlying;

		public LevelRecapDialog(Rewards rewards, int coinsAmount, City city, string hostAnimation, string hostPhrase)
			: this(city)
		{
			this.hostAnimation = hostAnimation;
			this.hostPhrase = hostPhrase;
			this.coinsAmount = coinsAmount;
			// The gold-fever reward counts only when the daily event exists, is completed and is
			// gold fever; otherwise it is 0.
			dailyEventGoldReward = rewards.dailyEvent != null && rewards.dailyEvent.IsCompleted() && rewards.dailyEvent.IsGoldFever ?
				rewards.dailyEvent.GoldFeverReward : 0;

			InitScoreUpdaters();
			CustomizeForOrdinaryLevel();
			HookUpHandlers();

			Root["Score"].Text = rewards.Score.Localize();
			CustomizeSplines();

			if (Globals.CheatsEnabled) {
				// Flattens every public static field of WinAnimation, read as a string sequence,
				// into one de-duplicated list.
				allHostAnimations = typeof(WinAnimation).GetFields(BindingFlags.Static | BindingFlags.Public)
					.SelectMany(f => f.GetValue(null) as IEnumerable<string>)
					.Distinct();
				allHostTexts = typeof(WinText).GetFields(BindingFlags.Static | BindingFlags.Public)
					.SelectMany(f => f.GetValue(null) as IEnumerable<string>)
					.Distinct();
				Root.Tasks.Add(HostEnumerator);
			}

			// Lives are refreshed after every update of the root.
			Root.Updated += _ => resourcesBar.UpdateLives();
		}

		private LevelRecapDialog(City city) : base("Shell/LevelRecap", "Show", Layer.Dialog)
		{
			this.city = city;
			kumquatRoot = new LevelRecap(Root);
			resourcesBar = new ResourcesBar(Root["ResBar"], city, TopBarDisplayModes.CoinsAndLives, true);
			// Queued in the shared constructor, so every instance runs the closing sequence.
			Root.Tasks.Add(CloseTask);
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			if (isFlying) {
				CustomizeSplines();
			}
		}

		private void InitScoreUpdaters()
		{
			// The counter starts at gold before this level's rewards; e.g. gold 500, coins 40,
			// fever 10 gives 450, and AddCoins later rolls it to 490.
			resourcesBar.CoinsUpdater.Reset(The.Progress.Gold - coinsAmount - dailyEventGoldReward);
		}

		private IEnumerator<object> CloseTask()
		{
			// First waits for the "Show" animation to finish, then for a mouse release.
			yield return Task.WaitWhile(() => Root.IsRunning);
			yield return Task.WaitWhile(() => !Root.Input.WasMouseReleased());

			yield return kumquatRoot.RunAnimationResourcesFly();
			// Waits for both the coin roll and the flight to end before hiding.
			yield return Task.WaitWhile(() => resourcesBar.CoinsUpdater.Playing || isFlying);

			yield return kumquatRoot.RunAnimationSoHide();

			Close();
		}

		private IEnumerator<object> HideResTask()
		{
			foreach (float opacity in Task.SinMotion(0.5f, 1.0f, 0)) {
				// Sets Res01's opacity each frame from the SinMotion sequence.
				Root["@RewardGroup"][">Res01"].Opacity = opacity;
				yield return null;
			}
		}

		private void CustomizeForOrdinaryLevel()
		{
			// With no coins the state is "Res0Only"; otherwise it is "Res0" and the amount label
			// is filled in.
			var rewardState = "Res0";
			if (coinsAmount == 0) {
				rewardState += "Only";
			} else {
				CustomizeCoinsReward();
			}

			Root["@Score"].RunAnimation(rewardState);
			CustomizeHost();
			kumquatRoot._RewardGroup.RunAnimationDef();
		}

		private void CustomizeHost()
		{
			RunHostAni(kumquatRoot._Host02.It, hostAnimation);
			Root["@Msg"].Text = hostPhrase;
			// Minify shrinks long phrases so they fit the bubble.
			Root["@Msg"].As<IText>().OverflowMode = TextOverflowMode.Minify;
		}

		private void HookUpHandlers()
		{
			Root.Markers["ShowResources"].CustomAction = () => kumquatRoot._Coins._ResGroup.RunAnimationShow();
			Root.Markers["ResourcesFly"].CustomAction = () => Root.Tasks.Add(FlyTask());
			kumquatRoot._Coins._ResGroup.It.Markers["AddResources"].CustomAction = () =>
			{
				resourcesBar.Root["ResAmountAni"].RunAnimation("Count");
				resourcesBar.Root["ResIcon"].RunAnimation("Collected");
			};
			kumquatRoot._Coins._ResGroup.It.Markers["AddResources"].CustomAction = AddCoins;
		}

		private IEnumerator<object> FlyTask()
		{
			isFlying = true;
			// Calling this with isFlying now true re-aims the spline before the flight starts.
			OnOrientationChanged();
			if (kumquatRoot._Coins._ResGroup.It.Visible) {
				kumquatRoot._Coins._ResGroup.RunAnimationFly();
				kumquatRoot._Coins._ResGroup.It.AnimationStopped += () => kumquatRoot._Coins._ResGroup.It.Visible = false;
			}
			if (kumquatRoot._Coins.It.Visible) {
				kumquatRoot._Coins._ResGroup.RunAnimationFly();
				// Yielding the widget waits until its animation finishes.
				yield return kumquatRoot._Coins._ResGroup.It;
				kumquatRoot._Coins._ResGroup.It.Visible = false;
			}
			isFlying = false;
		}

		private void CustomizeCoinsReward()
		{
			kumquatRoot._Coins._Amount.It.Text = coinsAmount.Localize();
		}

		private void CustomizeSplines()
		{
			CustomizeSpline(kumquatRoot._Coins._Spline.It, Root["CoinsIcon"]);
		}

		private static void CustomizeSpline(Spline spline, Widget target)
		{
			// Sets the end point in the spline's normalized space: the target position in spline
			// coordinates divided by the spline size.
			spline.Find<SplinePoint>("End").Position = target.CalcPositionInSpaceOf(spline) / spline.Size;
		}

		private void AddCoins()
		{
			// Rolls to gold minus the fever reward, matching the start value from
			// InitScoreUpdaters.
			resourcesBar.CoinsUpdater.RollTo(The.Progress.Gold - dailyEventGoldReward);
			resourcesBar.Root["OurCoinsGroup"].RunAnimation("Count");
			resourcesBar.Root["CoinsIcon"].RunAnimation("Collected");
		}

		private IEnumerator<object> HostEnumerator()
		{
			// Number1 steps through host animations and Number2 through texts. At the end, a press
			// only resets the enumerator, so the next press shows the first item again.
			var aniEnumerator = allHostAnimations.GetEnumerator();
			var textEnumerator = allHostTexts.GetEnumerator();
			while (true) {
				if (Root.Input.WasKeyReleased(Key.Number1)) {
					if (aniEnumerator.MoveNext()) {
						RunHostAni(kumquatRoot._Host02.It, aniEnumerator.Current);
					}
					else {
						aniEnumerator = allHostAnimations.GetEnumerator();
					}
				}
				else if (Root.Input.WasKeyReleased(Key.Number2)) {
					if (textEnumerator.MoveNext()) {
						Root["@Msg"].Text = textEnumerator.Current;
					}
					else {
						textEnumerator = allHostTexts.GetEnumerator();
					}
				}
				yield return null;
			}
		}

		private static void RunHostAni(Widget host, string ani)
		{
			// Runs ani if any child node has a marker of that name; an "{ani}GoTo" marker is
			// redirected to a random Happy animation's "Trans" marker.
			foreach (Node node in host.Nodes) {
				if (node.Markers.TryFind(ani) != null) {
					Marker marker = node.Markers.TryFind($"{ani}GoTo");
					if (marker != null) {
						string trans = Toolbox.Random(WinAnimation.Happy);
						marker.JumpTo = $"{trans}Trans";
					}
					host.RunAnimation(ani);
					break;
				}
			}

			// If no child had the marker, the host is still stopped and this throws.
			if (host.IsStopped) {
				throw new Lime.Exception("Can not find Host animation " + ani);
			}
		}

		public override void FillDebugMenuItems(Menu menu)
		{
			base.FillDebugMenuItems(menu);
			if (Globals.CheatsEnabled) {
				Section hostAnimSection = menu.Section("Host Ani");
				var host = kumquatRoot._Host02.It;
				foreach (string ani in allHostAnimations) {
					// Each lambda captures its own loop value, so each menu item runs its own
					// animation.
					hostAnimSection.Item(ani, () => RunHostAni(host, ani));
				}

				Section hostTextSection = menu.Section("Host Text");
				var bubble = Root["@Msg"];
				foreach (string text in allHostTexts) {
					hostTextSection.Item(text, () => bubble.Text = text);
				}
			}
		}
	}
}
