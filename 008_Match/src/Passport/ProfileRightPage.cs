/*
 * Right page of the profile, with an OK button that raises ApplyClicked and a Facebook connect
 * button. OK is enabled only while a watched field holds non-blank text. The constructor
 * subscribes to the social manager's SyncStarted and Synced, which switch the button group's
 * animation. On sync, the social name is trimmed, cut to 14 characters and stored as the player
 * name, and FbSynced is raised. BeforeClosing unsubscribes and clears both events, so it has to
 * run before the page is discarded.
 */
using System;
using System.Collections.Generic;
using Lime;

namespace Match.Passport
{
	class ProfileRightPage : Page {
		private readonly bool inTutorial;
		public event Action ApplyClicked;
		public event Action FbSynced;

		public ProfileRightPage(PassportController passport, bool inTutorial = false) : base(passport, "RightPageTemplates/NameInput")
		{
			this.inTutorial = inTutorial;
			The.SocialManager.Synced += Synced;
			The.SocialManager.SyncStarted += SyncStarted;
			Root["BtnFBGroup/BtnFacebookLoggedOut"].Clicked = () =>
			{
				FtueTracker.Instance.Log(FtueTracker.Action.Tap_Connect);
				Widget.Focused?.RevokeFocus();
				Root.Tasks.Add(InvokeFBConnectWithPauseTask);
			};
			Initialize();
		}

		public void StartButtonUpdating(SimpleText field) {
			Root.Tasks.Add(UpdateButtonTask(field));
		}

		private static IEnumerator<object> InvokeFBConnectWithPauseTask() {
			// Небольшая пауза, чтоб дать время на убирание клавиатуры перед появлением фб диалога
			yield return 0.5f;
			The.SocialManager.RequestFacebookConnection();
		}

		private IEnumerator<object> UpdateButtonTask(SimpleText field) {
			// Rechecked every frame while Root runs its tasks; text of only whitespace keeps OK
			// disabled.
			while (true) {
				Root["BtnOk"].As<Button>().Enabled = !string.IsNullOrWhiteSpace(field.Text);
				yield return null;
			}
		}

		public override void BeforeClosing() {
			base.BeforeClosing();
			The.SocialManager.Synced -= Synced;
			The.SocialManager.SyncStarted -= SyncStarted;
			ApplyClicked = null;
			FbSynced = null;
		}

		private void Initialize() {
			Root["BtnOk"].Clicked = () => {
				FtueTracker.Instance.Log(FtueTracker.Action.Tap_Accept);
				ApplyClicked?.Invoke();
			};
			Root.RunAnimation(this.inTutorial ? "Tutorial" : "Main");
			if (The.SocialManager.IsConnected) {
				Root["BtnFBGroup"].Visible = false;
			} else {
				Root["BtnFBGroup"].RunAnimation("Disconnected");
			}
		}

		private void Synced() {
			this.Root["BtnFBGroup"].RunAnimation("Hide");
			// Trim name if teh same was imported
			var userName = The.SocialDatabase.Me.Name?.Trim();
			if (userName != null && userName.Length > 14) {
				userName = userName.Substring(0, 14);
			}
			The.Progress.PlayerName = userName;
			this.FbSynced?.Invoke();
		}

		private void SyncStarted() {
			Root["BtnFBGroup"].TryRunAnimation("Connecting");
		}
	}
}
