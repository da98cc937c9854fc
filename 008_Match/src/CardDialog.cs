/*
 * Card screen for a secondary level that charges the description's gold and hands out its rewards.
 * The OK path pays, reports gold, science, tech and art through ResourcesCollected, then calls the
 * close handler with true; the close button reports false.
 */
using Lime;
using System;
using LetsEat;

namespace Match
{
	public class CardDialog : DialogCoins
	{
		public delegate void ResourcesCollectedHandler(int gold, int science, int tech, int art);
		public ResourcesCollectedHandler ResourcesCollected;

		private ExtraLevelDesc description;
		private SecondaryLevel secondaryLevel;
		private Action<bool> closeHandler;

		public CardDialog(City city, int id, ExtraLevelDesc desc, SecondaryLevel data, LevelInfo info, Action<bool> closeHandler)
			: base("Shell/CardScreen", city, false)
		{
			description = desc;
			this.closeHandler = closeHandler;
			this.secondaryLevel = data;

			var cardScreen = new SecondaryLevelCardControl(Root["CardScreen"], desc);

			var avatar = new Frame(city.GetSOAvatarsScenePath());
			Root["AvatarContainer"].AddNode(avatar);
			avatar.RunAnimation(info.secretaryOverride);

			Root["CloseBtn"].Clicked = BtnCloseClick;
			Root["OKBtn"].Clicked = BtnOkClick;
		}

		void BtnOkClick()
		{
			var okay = true;
			if (The.Progress.Gold < description.NeedGold)
			{
				// When in-app offers are allowed, open the compact shop for the needed gold and
				// rerun this method once it returns automatically with enough; nothing is charged
				// on this pass.
				if (okay && Toolbox.AllowContextSensitiveIAPs(Toolbox.CSIAPType.Coins))
				{
					Shop.Prepare(() =>
						{
							ShopCompact.ShowOrDefault(city, description.NeedGold, (sender, auto) =>
								{
									if (auto && The.Progress.Gold >= description.NeedGold)
									{
										BtnOkClick();
									}
								});
						});
					return;
				}


				// Otherwise show the shortage and log it; the dialog stays open.
				Root["Price"].RunAnimation("NotEnoughGold");

				Toolbox.LogCustomPlacement("Purchase_inability");

				okay = false;
			}

			if (okay)
			{
				The.Progress.Gold -= description.NeedGold;

				int science = description.GivesScience;
				int tech = description.GivesTech;
				int art = description.GivesArt;
				int gold = description.GivesGold;

				if (ResourcesCollected != null)
				{
					ResourcesCollected(gold, science, tech, art);
				}

				closeHandler.SafeInvoke(true);
				Close();
			}
		}

		void BtnCloseClick()
		{
			Close();

			// The false result is deferred until the root's animation stops after closing.
			Root.AnimationStopped += () => closeHandler.SafeInvoke(false);
		}
	}
}
