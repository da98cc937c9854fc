/*
 * Alert that tells the player a city's vacation time was extended. It shows the city name and the
 * formatted duration, and OK or the Android back button closes it.
 */
using System;
using Lime;

namespace Match
{
	public class PromoTimeAdded : Dialog
	{
		public PromoTimeAdded(City city, TimeSpan time): base ("Shell/PromoTimeAdded", "Show", Layer.Alert)
		{
			Root ["City"].Text = city.GetLocalizationName();
			(Root["Message"] as IText).OverflowMode = TextOverflowMode.Ellipsis;
			Root ["Message"].Text = "[4481]Your vacation was extended by\n<Title>{0}</Title>".Localize(Toolbox.GetFormattedTime(time, true));
			Root["BtnOk"].Clicked = Close;
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}
	}
}
