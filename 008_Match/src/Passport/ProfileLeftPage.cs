/*
 * Left page of the profile. It sets up the name field for editing and fills it from the social
 * profile in intro mode, otherwise from the saved name; it also shows the avatar. Before closing,
 * a changed name is saved through Options and focus is dropped. FbSynced refreshes the name and
 * avatar after a social sync.
 */
using Lime;
using Match.ScreensAndDialogs.SceneElements;

namespace Match.Passport
{
	class ProfileLeftPage : Page 
	{
		private string PlayerName => this.Root["PlayerName/Name"].Text;
		
		public ProfileLeftPage(PassportController passport, bool intro) : base(passport, "LeftPageTemplates/NameInput") 
		{
			Initialize(intro);
		}

		public override void BeforeClosing()
		{
			base.BeforeClosing();
			if (this.PlayerName != The.Progress.PlayerName)
			{
				Options.SavePlayerName(this.PlayerName);	
			}
			Widget.Focused?.RevokeFocus();
		}
		
		public void FbSynced()
		{
			SetName(FetchNameFromDb());
			UpdateAvatar();
		}

		private void Initialize(bool intro) {
			var playerName = Root["PlayerName/Name"] as SimpleText;
			playerName.HitTestTarget = true;
			playerName.TrimWhitespaces = false;
			playerName.Input.AcceptMouseBeyondWidget = false;
			playerName.ForceUncutText = false;
			playerName.OverflowMode = TextOverflowMode.Minify;
			playerName.Padding = new Thickness(2.0f);
			playerName.Localizable = false;

			if (intro) 
			{
				// In intro mode the field starts empty unless connected to social, and takes focus
				// so the player can type.
				Root["PlayerName/Name"].As<IText>().SetTextAndMinify(The.SocialManager.IsConnected ? FetchNameFromDb() : "");
				playerName.SetFocus();
			} else {
				UpdateName();
			}
			UpdateAvatar();
		}

		private static string FetchNameFromDb()
		{
			var name = The.SocialDatabase.Me.Name?.Trim();
			// Names over 14 characters are cut to their first 14; a null name is returned as null.
			if (name != null && name.Length > 14) {
				name = name.Substring(0, 14);
			}
			return name;
		}

		private void UpdateAvatar()
		{
			var avatarElement = new AvatarElement(Root["Avatar"]); 
			avatarElement.SetCurrentUserAvatar();
		}

		private void UpdateName() => SetName(The.Progress.PlayerName);

		private void SetName(string name)  => Root["PlayerName/Name"].As<IText>().SetTextAndMinify(name);
	}
}
