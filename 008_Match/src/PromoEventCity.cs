/*
 * Announces a promotional city and offers to accept or close, plus a checkbox to hide future
 * reminders. Both outcomes reach the caller through one CloseHandler call.
 */
using Lime;

namespace Match
{
	public class PromoEventCity : Dialog
	{
		private CloseHandler onClose;
		private bool closing;
		private bool hideRemainder;

		public PromoEventCity (City city, CloseHandler onClose) : base ("Shell/PromoEventCity", "Show")
		{
			this.onClose = onClose;
			Root["CityName"].Text = city.GetLocalizationName();
			Root ["BtnClose"].Clicked = () => Close (false);
			Root ["BtnOk"].Clicked = () => Close (true);

			var content = Root["Content"];
			var eventId = city.PromoUnlock().Event;
			// Picks the content animation in order: the promo event's own, then one named after
			// the city id, then Universal.
			if (string.IsNullOrEmpty(eventId) || !content.TryRunAnimation (eventId)) {
				if (!content.TryRunAnimation ((string)city.Id ())) {
					content.RunAnimation ("Universal");
				}
			}

			((IText)Root["CityName"]).OverflowMode = TextOverflowMode.Minify;
			((IText)Root["Title"]).OverflowMode = TextOverflowMode.Minify;
			((IText)Root["Text"]).OverflowMode = TextOverflowMode.Minify;
			var check = (Widget)Root["HideReminderCheckGroup/Check"];
			Root["HideReminderCheckGroup/BtnCheck"].Clicked = () => {
				// Clicks are ignored while closing or while the check animation plays, which keeps
				// the flag and the shown state in step.
				if (closing || check.IsRunning) {
					return;
				}
				hideRemainder = !hideRemainder;
				check.RunAnimation (hideRemainder ? "Check" : "Uncheck");
			};
		}

		public void Close (bool accepted)
		{
			// The closing flag makes onClose fire once, even if several buttons or the back key
			// trigger a close.
			if (closing) {
				return;
			}
			if (onClose != null) {
				onClose (accepted, hideRemainder);
			}
			closing = true;
			Close ();
		}

		protected override bool HandleAndroidBackButton ()
		{
			Close (false);
			return true;
		}

		public delegate void CloseHandler (bool accepted, bool hideRemainder);
	}
}
