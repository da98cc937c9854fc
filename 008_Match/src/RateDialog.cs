/*
 * Ok raises Rated and then closes the dialog, while Cancel closes it without raising Rated.
 */
using System;
using Lime;

namespace Match
{
	public class RateDialog : Dialog
	{
		public event Action Rated;

		public RateDialog () : base ("Shell/Rate", "Show", Layer.Dialog)
		{
			Root ["BtnCancel"].Clicked += Close;
			Root ["BtnOk"].Clicked += BtnOk_Clicked;
		}

		private void BtnOk_Clicked ()
		{
			Rated?.Invoke ();
			Close ();
		}
	}
}
