/*
 * Promo shown when the event starts; any close sets the state to Playing and saves before the base
 * close.
 */
using System;
using LetsEat.Scenes;
using Lime;

namespace Match
{
	public class SandwichPromo : Dialog
	{
		public SandwichPromo () :
			base ("Game/Events/SandwichTower/STPromo", "Show")
		{
			Widget btnExit = Root ["BtnNext"];
			btnExit.Clicked += Close;
		}

		public override void Close ()
		{
			The.Progress.SandwichTower.CurrentState = SandwichTower.State.Playing;
			The.ApplicationData.Save ();

			base.Close ();
		}
	}
}
