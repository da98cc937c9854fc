/*
 * Dialog that sells, for gold, exactly the tech, science and art a city lacks to afford a key
 * building. Setup compares city stock with the building's costs, stores each shortfall in the
 * gives fields and shows one slot per lacking resource. CalculatePrice and TryBuy both read those
 * fields. When gold is short, the compact shop opens, and its callback either retries the purchase
 * or reruns Setup so shortfalls and price reflect the new state.
 */
using LetsEat;
using Lime;
using System;

namespace Match
{
	public class BuyNeededRes : Dialog
	{
		private City city;
		private KeyBuildingDesc desc;

		private int givesTech;
		private int givesScience;
		private int givesArt;

		public Action Closed;

		public Action<bool> RefreshMoneyAndResources;

		public BuyNeededRes(City city, KeyBuildingDesc desc) : base("Shell/BuyNeededRes", "Show", Layer.Dialog)
		{
			this.city = city;
			this.desc = desc;

			Setup();

			Root["BtnOk"].Clicked = BtnOkClick;
			Root["BtnCancel"].Clicked = Close;
		}


		private void Setup()
		{
			var cityData = The.Progress.GetCityData (city);

			// Reset so a rerun of Setup after the shop does not keep stale shortfalls.
			givesTech = givesScience = givesArt = 0;

			int resNumber = 0;
			// Slots are numbered in order of lacking resources, so with only science and art short
			// they fill Res1 and Res2 and the group plays Need2Res.
			if (cityData.TechResources < desc.CostTech)
			{
				resNumber++;
				var lack = desc.CostTech - cityData.TechResources;
				givesTech = lack;
				SetupResourceSlot(resNumber, "Tech", lack);
			}
			if (cityData.ScienceResources < desc.CostScience)
			{
				resNumber++;
				var lack = desc.CostScience - cityData.ScienceResources;
				givesScience = lack;
				SetupResourceSlot(resNumber, "Science", lack);
			}
			if (cityData.ArtResources < desc.CostArt)
			{
				resNumber++;
				var lack = desc.CostArt - cityData.ArtResources;
				givesArt = lack;
				SetupResourceSlot(resNumber, "Art", lack);
			}

			if (resNumber > 0)
			{
				Root["ResGroup"].Visible = true;
				Root["ResGroup"].RunAnimation("Need" + resNumber + "Res");
			}
			else
			{
				Root["ResGroup"].Visible = false;
			}

			var price = CalculatePrice();
			Root["Price"].Text = price.Localize();

			Root["Win"].RunAnimation(price > The.Progress.Gold ? "NotEnoughCoins" : "Def");
		}


		private void SetupResourceSlot(int id, string res, int value)
		{
			var res_slot = Root["Res" + id];
			res_slot["IconGroup"].RunAnimation(res);
			res_slot["Score"].Text = value.Localize();
		}


		private int CalculatePrice()
		{
			// Each term multiplies before dividing and truncates on its own: with 3 tech lacking,
			// 10 transaction coins and a rate of 4, the tech term is 30 / 4 = 7.
			return 	givesTech * The.Config.ExchangeTransactionCoins / The.Config.ExchangeTechBuyRate +
					givesScience * The.Config.ExchangeTransactionCoins / The.Config.ExchangeScienceBuyRate +
					givesArt * The.Config.ExchangeTransactionCoins / The.Config.ExchangeArtBuyRate;
		}


		public override void Close()
		{
			Closed.SafeInvoke();
			base.Close();
		}


		private bool TryBuy()
		{
			var price = CalculatePrice();
			if (The.Progress.Gold >= price)
			{
				The.Progress.Gold -= price;
				The.Progress.GetCityData (city).TechResources += givesTech;
				The.Progress.GetCityData (city).ScienceResources += givesScience;
				The.Progress.GetCityData (city).ArtResources += givesArt;
				The.ApplicationData.Save ();
				return true;
			}
			return false;
		}


		private void BtnOkClick()
		{
			if (TryBuy())
			{
				RefreshMoneyAndResources.SafeInvoke(false);
				Close ();
			}
			else
			{
				Shop.Prepare(delegate
					{
						ShopCompact.ShowOrDefault(city, CalculatePrice(), delegate(Dialog sender, bool auto)
							{						
								// Only an automatic return from the shop with enough gold
								// completes the purchase; otherwise refresh with true and rebuild
								// the dialog from current data.
								if (auto && TryBuy())
								{					
									RefreshMoneyAndResources.SafeInvoke(false);
									Close ();
								}
								else
								{
									RefreshMoneyAndResources.SafeInvoke(true);
									Setup ();
								}
							});
					});
			}
		}
	}
}
