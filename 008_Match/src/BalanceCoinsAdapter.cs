/*
 * Tracks whether a widget is shown and runs its "Show" or "Hide" animation only when that state
 * changes, so repeated calls do nothing.
 */
using Lime;

namespace Match
{
	public class BalanceCoinsAdapter
	{
		public readonly Widget Widget;
		public bool IsShown { get; private set; }

		public BalanceCoinsAdapter(Widget widget, bool shownByDefault = false)
		{
			Widget          = widget;
			IsShown         = shownByDefault;
		}

		public void Show()
		{
			if (!IsShown)
			{
				Widget.TryRunAnimation("Show");
				IsShown = true;
			}
		}

		public void Hide()
		{
			if (IsShown)
			{
				Widget.TryRunAnimation("Hide");
				IsShown = false;
			}
		}
	}
}
