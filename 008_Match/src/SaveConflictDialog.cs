/*
 * Modal alert that shows the local and server progress side by side so the player can pick one.
 * The constructor fills in the level number, city, coins and last-update time of each copy and
 * highlights the copy that looks further along. The sync code awaits Run as a coroutine; it ends
 * once the dialog is closed, leaving the pick in Choice.
 */
using System.Collections.Generic;
using Lime;

namespace Match
{
	class SaveConflictDialog : Dialog
	{
		/// <summary>
		/// Typed view over Root, built in the constructor; all widget access goes through it.
		/// </summary>
		private readonly LetsEat.Scenes.SaveConflictDialog kumquatRoot;

		public enum PlayerChoice { Local, Remote };

		/// <summary>
		/// Stays Local, the enum default, unless the server button was clicked, so a dialog closed
		/// any other way counts as keeping local progress.
		/// </summary>
		public PlayerChoice Choice { get; private set; }

		public SaveConflictDialog(GameProgress local, GameProgress server) : base("Shell/SaveConflictDialog", "Show", layer: Layer.Alert)
		{
			kumquatRoot = new LetsEat.Scenes.SaveConflictDialog(Root);
			var localCity = local.GetCurrentCity();
			var serverCity = server.GetCurrentCity();

			// The level shown is the count of levels in the current city plus one; for example, 12
			// stored levels display as 13.
			var localLevel = local.GetCityData(localCity).Levels.Count;
			var serverLevel = server.GetCityData(serverCity).Levels.Count;
			var localTimeStamp = local.UpdatedTimeStamp.ToLocalTime();
			var serverTimeStamp = server.UpdatedTimeStamp.ToLocalTime();
			foreach (var text in Root.DescendantsOf<SimpleText>("ButonText"))
            {
				text.OverflowMode = TextOverflowMode.Ellipsis;
            }
			kumquatRoot._ProgressDevice.It.Text = (localLevel + 1).Localize();
			kumquatRoot._ProgressServer.It.Text = (serverLevel + 1).Localize();
			kumquatRoot._ProgressDevice.It.OverflowMode = TextOverflowMode.Ellipsis;
			kumquatRoot._ProgressServer.It.OverflowMode = TextOverflowMode.Ellipsis;
			var localDateStampSting = localTimeStamp.ToShortDateString();
			var servetDateStampSting = serverTimeStamp.ToShortDateString();
			var localTimeStampSting = localTimeStamp.ToShortTimeString();
			var serverTimeStampSting = serverTimeStamp.ToShortTimeString();
			// When both copies fall on the same calendar day, the times are shown; otherwise the
			// dates.
			if (localDateStampSting == servetDateStampSting)
			{
				kumquatRoot._SubProgressDevice.It.Text = localTimeStampSting;
				kumquatRoot._SubProgressServer.It.Text = serverTimeStampSting;
			}
			else
			{
				kumquatRoot._SubProgressDevice.It.Text = localDateStampSting;
				kumquatRoot._SubProgressServer.It.Text = servetDateStampSting;
			}

			// More levels marks a side as further; on a level tie the newer timestamp wins, and an
			// exact tie favors the device.
			if (localLevel > serverLevel)
			{
				kumquatRoot._FutherProgressGroup.RunAnimationDevice();
			}
			else if (localLevel < serverLevel)
			{
				kumquatRoot._FutherProgressGroup.RunAnimationServer();
			}
			else if (localTimeStamp >= serverTimeStamp)
			{
				kumquatRoot._FutherProgressGroup.RunAnimationDevice();
			}
			else
			{
				kumquatRoot._FutherProgressGroup.RunAnimationServer();
			}
			kumquatRoot._CityNameDevice.It.Text = localCity.GetLocalizationName();
			kumquatRoot._CityNameServer.It.Text = serverCity.GetLocalizationName();
			kumquatRoot._CoinsLocal.It.Text = local.Gold.Localize();
			kumquatRoot._CoinsServer.It.Text = server.Gold.Localize();
		}

		/// <summary>
		/// Polls both buttons once per frame while the dialog is attached; the finally block closes
		/// it even when the caller stops the coroutine early.
		/// </summary>
		public IEnumerator<object> Run()
		{
			try
			{
				while (Root.Parent != null)
				{
					if (kumquatRoot._BtnDevice.It.WasClicked())
					{
						Choice = PlayerChoice.Local;
						Close();
					}
					else if (kumquatRoot._BtnServer.It.WasClicked())
					{
						Choice = PlayerChoice.Remote;
						Close();
					}
					yield return null;
				}
			}
			finally
			{
				Close();
			}
		}
	}
}
