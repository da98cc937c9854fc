/*
 * Alert announcing that a city's vacation was extended. It shows the city name and the added time,
 * and both OK and the Android back button close it.
 */
using System;
using Lime;

namespace Match
{
	public class TravelTimeExtended : Dialog
	{
		public TravelTimeExtended(City city, TimeSpan time) : base("Shell/TravelTimeExtended", "Show", Layer.Alert)
		{
			Root["City"].Text = city.GetLocalizationName(false);
			(Root["Message"] as Lime.IText).OverflowMode = Lime.TextOverflowMode.Ellipsis;
			Root["Message"].Text = "[4481]Your vacation was extended by\n<Title>{0}</Title>".Localize(Toolbox.GetFormattedTime(time, true));
			Root["BtnOk"].Clicked = Close;
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}
	}
}
