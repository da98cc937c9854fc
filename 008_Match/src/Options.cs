/*
 * Options screen with audio switches, social account status, version info, legal and support
 * links, language selection, credits and help. The constructor wires every button, sizes the
 * labels and reads the audio volumes into on/off flags. A per-frame Update handler keeps the
 * social group's animation in step with the connection state. The constructor also subscribes to
 * the social manager's Synced and LoggedOut events, which the overridden Close removes, so the
 * dialog stops receiving them only when closed through Close.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Com.Dalrivel.Belvadex;
using Lime;
using Match;
using Match.BradeRen;
using Match.ScreensAndDialogs;
using Match.ScreensAndDialogs.SceneElements;
using Match.Social;
using Yuzu;
using System.Linq;

namespace Match
{
	public class Options : Dialog
	{
		private readonly bool allowFb;
		private readonly bool closeOnLoggedOut;

		private readonly Button btnSound;
		private readonly Button btnMusic;

		private Widget fbGroup;
		private FBGroupStatus fbStatus;
		private Action onBack;
		private AvatarElement avatarElement;
		private bool isMusicOn;
		private bool isSoundsOn;

		public Options (bool allowSelectLang = false, bool allowFb = true, Action onBack = null, bool closeOnLoggedOut = false) : base ("Shell/Options", "Show", Layer.Options)
		{
			FtueTracker.Instance.Log (FtueTracker.Screen.Options);
			this.closeOnLoggedOut = closeOnLoggedOut;
			this.allowFb = allowFb;
			this.onBack = onBack;
			// The audio group volumes are the source of truth; any nonzero level counts as on.
			this.isMusicOn = MusicVolume > 0f;
			this.isSoundsOn = SoundVolume > 0f;
			// VersionDisplay captures the label's current text as its format string when it is
			// constructed.
			new VersionDisplay (Root ["BtnVersion"]);

			foreach (var widget in Root.DescendantsOf<SimpleText>("MinifyText")) {
				widget.OverflowMode = TextOverflowMode.Minify;
			}

			avatarElement = new AvatarElement(Root["Avatar"]);
			avatarElement.SetCurrentUserAvatar ();

			fbGroup = Root.TryFind<Widget>("BtnFBGroup");
			Root.SafeClicked("BtnFacebookLoggedOut", BtnFacebook_Clicked);
			Root.SafeClicked("BtnFacebookLoggedIn", BtnFacebook_Clicked);
			// The social group is optional in the scene; when it is missing, neither this block
			// nor Update touches it.
			if (fbGroup != null) {
				fbGroup.Find<SimpleText> ("UserName").OverflowMode = TextOverflowMode.Minify;
				// On opening, Connected also requires the avatar texture. If the player is
				// connected and not syncing but the texture is missing, the group starts as
				// Disconnected and the first Update plays the Connect transition.
				if (The.SocialManager.IsConnected && The.SocialDatabase.Me.AvatarTextureLoaded) {
					fbGroup.RunAnimation ("Connected");
					FillFacebookInfo ();
					fbStatus = FBGroupStatus.Connected;
				} else if (The.SocialManager.IsSyncing) {
					fbGroup.RunAnimation ("Connecting");
					fbStatus = FBGroupStatus.Connecting;
				} else {
					fbGroup.RunAnimation ("Disconnected");
					fbStatus = FBGroupStatus.Disconnected;
				}
			}

			The.SocialManager.LoggedOut += OnLoggedOut;
			Root.Updating += Update;

			Root ["ButtonsGroup"].RunAnimation (allowFb ? "FB" : "NoFB");

			// Starts from a height larger than any label so that the first Min takes that label's
			// value.
			var textFontHeight = 999f;
			// Fits each label on its own, then gives every label the smallest resulting height so
			// they match, e.g. fitted heights 30, 26 and 28 all become 26.
			foreach (var widget in Root.DescendantsOf<SimpleText>("Label")) {
				widget.FitTextInsideWidgetArea (10.0f);
				textFontHeight = Mathf.Min (textFontHeight, widget.FontHeight);
			}
			foreach (var widget in Root.DescendantsOf<SimpleText>("Label")) {
				widget.FontHeight = textFontHeight;
			}

			Root ["BtnRestorePurchases"].Clicked = () =>
			{
				FtueTracker.Instance.Log (FtueTracker.Action.Tap_Restore_Purchases);
				ZalveLinManager.RestorePurchases(alertIfNoInternetConnection: true);
			};

			Root ["BtnCredits"].Clicked = () => 
			{
				FtueTracker.Instance.Log (FtueTracker.Action.Tap_Credits);
				this.Close();
				// Credits receives a callback that builds a fresh Options dialog when it ends,
				// because this instance is already closed.
				new Credits(() => new Options(allowSelectLang));
			};

			SetupButton (Root ["BtnTerms"]);
			SetupButton (Root ["BtnPrivacy"]);
			SetupRestorePurchasesButton();

			Root ["BtnSupport"].Clicked += () => FtueTracker.Instance.Log (FtueTracker.Action.Tap_Support);
			Root ["BtnTerms"].Clicked += () => FtueTracker.Instance.Log (FtueTracker.Action.Tap_Terms);
			Root ["BtnPrivacy"].Clicked += () => FtueTracker.Instance.Log (FtueTracker.Action.Tap_Privacy);

			Root ["BtnSupport"].Clicked += () => LorvozaManager.SharedInstance ().ShowSupport ();
			Root ["BtnTerms"].Clicked += () => LorvozaManager.SharedInstance ().ShowTerms ();
			Root ["BtnPrivacy"].Clicked += () => LorvozaManager.SharedInstance ().ShowPrivacy ();

			Root ["BtnOk"].Clicked = OkButton_Clicked;

			Root ["BtnLangs"].Clicked = () => 
			{
				FtueTracker.Instance.Log (FtueTracker.Action.Tap_Language);
				// Only a caller that passed allowSelectLang can open language selection, and that
				// path also reopens a new Options dialog afterwards.
				if (allowSelectLang) {
					Close ();
					new SelectLang (() => new Options (allowSelectLang), 0.0f, false);
				} else {
					new AlertDialog ("[]Language selection available only from title screen.");
				}
			};

			Root ["BtnHelp"].Clicked += BtnHelp_Clicked;
			btnSound = Root.Button ("BtnSound");
			btnMusic = Root.Button ("BtnMusic");
			btnSound ["IconSwitch"].RunAnimation (isSoundsOn ? "On" : "Off");
			btnMusic ["IconSwitch"].RunAnimation (isMusicOn ? "On" : "Off");
			btnSound.Clicked += BtnSounds_Clicked;
			btnMusic.Clicked += BtnMusic_Clicked;
			The.SocialManager.Synced += SyncFinished;
			Toolbox.LogCustomPlacement ("options_menu");

			// Applies the layout for the current orientation once everything is wired.
			OnOrientationChanged();
		}

		private void BtnSounds_Clicked()
		{
			// Effects and voice share one switch and are set to full or silent. The click sound
			// plays only after switching on, when the effects volume is no longer zero.
			isSoundsOn = !isSoundsOn;
			btnSound ["IconSwitch"].RunAnimation (isSoundsOn ? "On" : "Off");
			SoundVolume = isSoundsOn ? 1f : 0f;
			VoiceVolume = SoundVolume;
			if (isSoundsOn) {
				The.SoundManager.PlaySound ("ButtonClick");
			}
		}

		private void BtnMusic_Clicked()
		{
			isMusicOn = !isMusicOn;
			btnMusic ["IconSwitch"].RunAnimation (isMusicOn ? "On" : "Off");
			// Music on means half volume, not full.
			MusicVolume = isMusicOn ? 0.5f : 0f;
		}

		private static void BtnFacebook_Clicked()
		{
			FtueTracker.Instance.Log (FtueTracker.Action.Tap_Connect);
			The.SocialManager.ShowLoginOrStatusDialog ("options");
		}

		private static void BtnHelp_Clicked()
		{
			FtueTracker.Instance.Log (FtueTracker.Action.Tap_Help);
			new Help();
		}

		/// <summary>
		/// These properties read and write the audio group volumes directly; nothing is cached
		/// here.
		/// </summary>
		private static float MusicVolume {
			get {
				return AudioSystem.GetGroupVolume (AudioChannelGroup.Music);
			}
			set
			{
				AudioSystem.SetGroupVolume (AudioChannelGroup.Music, value);
			}
		}

		private static float SoundVolume {
			get {
				return AudioSystem.GetGroupVolume (AudioChannelGroup.Effects);
			}
			set
			{
				AudioSystem.SetGroupVolume (AudioChannelGroup.Effects, value);
			}
		}

		private static float VoiceVolume {
			get {
				return AudioSystem.GetGroupVolume (AudioChannelGroup.Voice);
			}
			set
			{
				AudioSystem.SetGroupVolume (AudioChannelGroup.Voice, value);
			}
		}

		/// <summary>
		/// Each click on the button switches the label between the formatted application and config
		/// version and a revision line built from the build number.
		/// </summary>
		class VersionDisplay
		{
			Widget label;
			bool displaySvnRevision;
			string configVersionFormatString;

			public VersionDisplay(Widget button)
			{
				label = button["Version"];
				button.Clicked += () => {
					displaySvnRevision = !displaySvnRevision;
					Refresh();
				};
				configVersionFormatString = label.Text;
				Refresh();
			}

			void Refresh()
			{
				// The format string comes from the scene and receives the combined application and
				// config version as its single argument.
				var version = string.Format(configVersionFormatString, The.Application.GetVersion() + " - " + CfgManager.GetCurrentVersion());
				if (displaySvnRevision) {
					version = string.Format("Rev. {0} - {1}", The.Application.GetBuildNumber(), "7");
				}
				label.Text = version;
			}
		}

		private void FillFacebookInfo ()
		{
			Root["UserName"].Text = The.SocialDatabase.Me.Name;
			avatarElement.SetCurrentUserAvatar ();
		}

		private enum FBGroupStatus
		{
			Disconnected,
			Connecting,
			Connected
		}

		/// <summary>
		/// Plays an animation only when the status changes, so each change starts exactly one
		/// animation. Syncing takes priority over being connected. Leaving Connected plays the
		/// Disconnect transition, while leaving Connecting plays the static Disconnected state.
		/// </summary>
		private void Update (float delta)
		{
			if (fbGroup != null) {
				if (The.SocialManager.IsConnected && !The.SocialManager.IsSyncing) {
					if (fbStatus != FBGroupStatus.Connected) {
						fbGroup.RunAnimation ("Connect");
						fbStatus = FBGroupStatus.Connected;
					}
				} else if (The.SocialManager.IsSyncing) {
					if (fbStatus != FBGroupStatus.Connecting) {
						fbGroup.RunAnimation ("Connecting");
						fbStatus = FBGroupStatus.Connecting;
					}
				} else {
					if (fbStatus != FBGroupStatus.Disconnected) {
						fbGroup.RunAnimation (fbStatus == FBGroupStatus.Connected ? "Disconnect" : "Disconnected");
						fbStatus = FBGroupStatus.Disconnected;
					}
				}
			}
		}

		/// <summary>
		/// Shows the stored player name with localization turned off and lets ChangeBtn open a name
		/// dialog.
		/// </summary>
		private void SetupNameChanger ()
		{
			var playerName = Root ["NameChanger"]["PlayerName"] as IText;
			playerName.OverflowMode = TextOverflowMode.Minify;
			playerName.Localizable = false;
			Root ["NameChanger"]["PlayerName"].Text = The.Progress.PlayerName;
			Root ["ChangeBtn"].Clicked += ChangeBtn_Clicked;
		}
			
		private void ChangeBtn_Clicked ()
		{
			FtueTracker.Instance.Log (FtueTracker.Action.Tap_Change_Name);
			var dialog = new PlayerNameDialog (The.Progress.PlayerName, Layer.Options);
			// On acceptance this updates the label, persists the name and closes the name dialog.
			dialog.NameAccepted += name => 
			{
				Root ["NameChanger"]["PlayerName"].Text = name;
				SavePlayerName (name);
				dialog.Close();
			};
		}

		/// <summary>
		/// Writes the name both to progress and, as an override, to application data, then saves
		/// the application data.
		/// </summary>
		public static void SavePlayerName(string name)
		{
			The.Progress.PlayerName = name;
			The.ApplicationData.OverridedPlayerName = name;
			The.ApplicationData.Save ();
		}

		protected override bool HandleAndroidBackButton ()
		{
			OkButton_Clicked ();
			// onBack is cleared after use so it runs at most once, even if the back button fires
			// again.
			if (onBack != null) {
				onBack ();
				onBack = null;
			}
			return true;
		}

		private void OkButton_Clicked ()
		{
			FtueTracker.Instance.Log (FtueTracker.Action.Tap_Close);
			// Saving before closing persists any option changes made in this dialog.
			The.ApplicationData.Save ();
			Close ();
		}

		private void LaunchDefaultBrowser (string url)
		{
			Process.Start (url);
		}

		public override void Close ()
		{
			// Unsubscribing before base.Close keeps the social manager from calling into a closed
			// dialog.
			The.SocialManager.Synced -= SyncFinished;
			The.SocialManager.LoggedOut -= OnLoggedOut;
			base.Close ();
		}

		private void OnLoggedOut ()
		{
			// Only dialogs created with closeOnLoggedOut react to a logout.
			if (closeOnLoggedOut) {
				Close ();
			}
		}

		private void SyncFinished ()
		{
			// After a sync, refreshes the name and avatar and reapplies the orientation layout.
			FillFacebookInfo ();
			OnOrientationChanged ();
		}

		private void SetupButton (Widget root)
		{
			var label = root ["Text1"] as SimpleText;
			label.FitTextInsideWidgetArea (10.0f);
			// The underline is the text width plus 2, so it reaches slightly past the fitted text.
			root ["UnderLine"].Width = label.MeasureText ().Width + 2.0f;
		}

		private void SetupRestorePurchasesButton()
		{
			// Hides the button, sets its text, fits it, and sizes the underline to the fitted
			// width plus 4.
			var root = Root ["BtnRestorePurchases"];
			root.Visible = false;
			var label = root ["Text1"] as SimpleText;
			var biggestText = label.MeasureText ();
			label.Text = "[252]Restore Purchases";
			label.FitTextInsideWidgetArea (10.0f);
			var testText = label.MeasureText ();

			root ["UnderLine"].Width = testText.Width + 4.0f;
		}

		/// <summary>
		/// Polls the getter every frame and plays Check or Uncheck only when the value differs from
		/// the last one seen.
		/// </summary>
		private static IEnumerator<object> UpdateCheckBoxTask (Widget root, Func<bool> onGetValue)
		{
			bool prevValue = onGetValue();
			Widget check = root ["Check"];
			while (true) {
				bool newValue = onGetValue();
				if (newValue != prevValue) {
					check.RunAnimation (newValue ? "Check" : "Uncheck");
					prevValue = newValue;
				}
				yield return null;
			}
		}

		private static Button CreateCheckBox (Widget root, Func<bool> onGetValue, Action onToggleValue)
		{
			// The initial state uses the static Checked or Unchecked animation. A click toggles
			// the value through the callback, then plays the Check or Uncheck transition for the
			// value read back.
			root ["Check"].RunAnimation (onGetValue() ? "Checked" : "Unchecked");
			root ["BtnCheck"].Clicked = () => {
				onToggleValue.SafeInvoke();
				root ["Check"].RunAnimation(onGetValue() ? "Check" : "Uncheck");
			};
			return root ["BtnCheck"] as Button;
		}
	}
}
