/*
 * Shows the left page for a single dish: its name, the first line of its fact text, its key
 * building picture, and a share panel. Opening the panel hides the passport's corner buttons, and
 * closing it restores them through UpdateCornersVisibility. Each share button queues ShareRecipe.
 * That task records an analytics event, waits for the sharing manager, and then toggles the panel
 * back.
 */
using System;
using System.Collections.Generic;
using Lime;
using Yuzu;

namespace Match.Passport
{
	class DishLeftPage : Page
	{
		Match.SocialManager.Sharing.ISharingManager sharingManager = The.SocialManager.SharingManager;
		public Widget KbWidget => Root["KeyBuilding"];
		/// <summary>
		/// Toggled by SetShareState. The ButtonShare button, the close button and a finished share
		/// all flip it.
		/// </summary>
		bool sharingOpen;
		Widget shareIcons;

		readonly City city;
		readonly int kbIndex;

		public DishLeftPage(PassportController passport, City city, int kbIndex) : base(passport, "LeftPageTemplates/Building") {
			this.city = city;
			this.kbIndex = kbIndex;
			Initialize();
		}

		void Initialize() {
			Root["NameGroup/Name"].As<IText>().SetTextAndMinify(city.KeyBuildingName(kbIndex));
			var fullFact = city.GetKeyBuildingFact(kbIndex);
			var newLineIndex = fullFact.IndexOf("\n");
			// Only the text before the first newline goes here. DishRightPage shows the rest of
			// the same fact.
			var funFact = fullFact.Substring(0, newLineIndex);
			Root["FunFact/Text"].As<IText>().SetTextAndMinify(funFact);
			SetupKBPresent(city, kbIndex, Root["Building"]);
			Root["FadeInAni"].RunAnimation("Def");
			InitSharing();
		}

		void InitSharing()
		{
			shareIcons = Root["ShareIcons"];
			shareIcons["BtnFB"].Clicked += () => Root.Tasks.Add(ShareRecipe(SocialManager.Sharing.SharingTarget.Facebook));
			shareIcons["BtnMail"].Clicked += () => Root.Tasks.Add(ShareRecipe(SocialManager.Sharing.SharingTarget.Mail));
			shareIcons["BtnTwitter"].Clicked += () => Root.Tasks.Add(ShareRecipe(SocialManager.Sharing.SharingTarget.Twitter));
			// The Facebook, mail and Twitter buttons are always wired up, while WhatsApp is
			// counted only if the sharing manager reports it available.
			int availableServicesCount = 3;
			if (sharingManager.IsTargetAvailable(SocialManager.Sharing.SharingTarget.WhatsApp)) {
				shareIcons["BtnWhatsApp"].Clicked += () => Root.Tasks.Add(ShareRecipe(SocialManager.Sharing.SharingTarget.WhatsApp));
				availableServicesCount++;
			} else {
				shareIcons["BtnWhatsApp"].Visible = false;
			}
			if (availableServicesCount > 0) {
				Root["ButtonShare"].Clicked += SetShareState;
				var fbWidget = shareIcons["BG"];
				// The background width is scaled to the button count and padded by 5 for each
				// missing slot. A 200-wide background with 3 services becomes 150 + 5 = 155.
				fbWidget.Size = new Vector2(fbWidget.Size.X * availableServicesCount / 4 + 5 * (4 - availableServicesCount), fbWidget.Size.Y);
			}
			shareIcons["CloseSharing"].Clicked += () => SetShareState();
		}


		void SetShareState() {
			sharingOpen = !sharingOpen;
			shareIcons.RunAnimation(sharingOpen ? "Show" : "Hide");
			if (sharingOpen) {
				Passport.Root["BtnConerLGroup"].Visible = false;
				Passport.Root["BtnConerRGroup"].Visible = false;
			} else {
				Passport.UpdateCornersVisibility();
			}
		}

		IEnumerator<object> ShareRecipe(SocialManager.Sharing.SharingTarget target) {
			var recipe = SocialManager.Sharing.SharingConfig.Instance.GetRecipe(city, kbIndex);
			SendSharingKontagent(target);
			yield return The.SocialManager.SharingManager.ShareRecipe(target, recipe);
			// Toggles again once sharing returns, which closes the panel that was open for the
			// share.
			SetShareState();
		}

		private void SendSharingKontagent(SocialManager.Sharing.SharingTarget target) {
			Kontagent.FireEvent(Kontagent.Category.Social, "sharing", target.ToString().ToLower(), Kontagent.StatsAction.Start, 0,
				new Kontagent.StatGroup[] {
					new Kontagent.StatStandard(),
					Kontagent.StatUserStats.Fetch(),
					new Kontagent.StatBalances(),
					new Kontagent.StatFlags(),
					new Kontagent.StatAbTest(),
					new Kontagent.StatSharing(city, kbIndex),
				});
		}
	}
}
