/*
 * Passport page that shows the player's ID, name and avatar, with its buttons wired to the social
 * login dialog. A per-frame task calls Update, which maps the social manager's state to a status.
 * Only when that status changes does the page play the matching "Content" animation and refresh
 * the avatar and the passport's avatar bookmark. On first reaching Connected, the ID and name
 * labels are replaced with the social database user's id and name.
 */
using System.Collections.Generic;
using Lime;
using CO.Valmelia.Sdk.Core;
using Match.ScreensAndDialogs.SceneElements;

namespace Match.Passport
{
	class FirstPage : Page
	{
		private enum FBStatus
		{
			Undetermined,
			Disconnected,
			Connecting,
			Connected,
		}

		/// <summary>
		/// Starts at Undetermined, the enum default, so the first Update always counts as a change
		/// and runs the refresh.
		/// </summary>
		FBStatus fbStatus;
		AvatarSelector avatarSelector;
		AvatarElement avatar;

		public FirstPage(PassportController passport) : base(passport, "FirstPage")
		{
			Root.RunAnimation("Shown");
			SetupRaveID();
			SetupButtons();
			avatar = new AvatarElement(Root["Avatar"]);
			avatar.Root.Tasks.Add(UpdateBorder(avatar.Root));
			
			Root.Tasks.Add(UpdateTask);
			Root.Tasks.Add(UpdateJetSetterTask);
			// Runs once here so the page is correct before the task's first tick.
			Update();
		}

		IEnumerator<object> UpdateBorder(Widget root)
		{
			while (true) {
				yield return null;
			}
		}

		IEnumerator<object> UpdateJetSetterTask()
		{
			while (true) {
				yield return null;
			}
		}
		
		void SetupButtons()
		{
			Root["BtnFacebook"].Clicked = () => The.SocialManager.ShowLoginOrStatusDialog();
			Root["BtnNameLogin"].Clicked = BtnNameLogin_Clicked;
			Root["BtnAvatar"].Clicked = BtnAvatar_Clicked;
		}
		
		void SetupRaveID()
		{
			// Ellipsis with word splitting keeps long IDs inside the label.
			RaveID.OverflowMode = TextOverflowMode.Ellipsis;
			RaveID.WordSplitAllowed = true;
			// Left empty when no current user exists.
			string raveId = "";
			if (RaveUsers.Current != null)
				raveId = RaveUsers.Current.RaveId;
			RaveID.Text = raveId;
		}
		
		SimpleText RaveID
		{
			get { return (SimpleText) Root["RaveID"]; }
		}
		
		void UpdateAvatar()
		{
			avatar.SetCurrentUserAvatar();
		}
		
		void BtnAvatar_Clicked()
		{
		}

		IEnumerator<object> UpdateTask()
		{
			while (true) {
				Update();
				yield return null;
			}
		}

		void Update()
		{
			UpdateFB();
		}

		void UpdateFB()
		{
			// Syncing is checked first, so it wins even while connected.
			if (The.SocialManager.IsSyncing) {
				TryChangeFBStatus(FBStatus.Connecting);
				return;
			}
			if (The.SocialManager.IsConnected) {
				if (TryChangeFBStatus(FBStatus.Connected)) {
					Root["RaveID"].Text = The.SocialDatabase.Me.Id;
					Root["UserName"].Text = The.SocialDatabase.Me.Name;
				}
				return;
			}
			TryChangeFBStatus(FBStatus.Disconnected);
		}

		/// <summary>
		/// Returns true only on a real change, which lets callers do one-off work such as filling
		/// the labels.
		/// </summary>
		bool TryChangeFBStatus(FBStatus status)
		{
			if (fbStatus == status)
				return false;

			fbStatus = status;
			Root["Content"].RunAnimation(status.ToString());
			UpdateAvatar();
			Passport.RefreshAvatarBookmark();
			return true;
		}

		void BtnNameLogin_Clicked()
		{
			if (!The.SocialManager.IsConnected)
				The.SocialManager.ShowLoginOrStatusDialog();
		}

		public override void OrientationChanged()
		{
			avatarSelector?.OrientaionChanged();
		}
	}
}
