/*
 * Small shared data types: result holders, secondary-level status, exchange and voucher records
 * marked for Yuzu serialization, level and building descriptors, and a lazily filled per-city
 * cache of CityConfig.
 */
using Match.ScreensAndDialogs.StartLevelDialog;
using System;
using System.Collections.Generic;
using Yuzu;

namespace Match
{
	public class TaskResult<T>
	{
		public T Value;
	}

	public class TaskResult<T1, T2>
	{
		public T1 Value1;
		public T2 Value2;
	}

	public enum SecondaryLevelStatus
	{
		Locked,
		Unlocked,
		Complete
	}

	public class SecondaryLevel
	{
		/// <summary>
		/// Fields marked YuzuMember are the ones the Yuzu serializer reads and writes.
		/// </summary>
		[YuzuMember]
		public SecondaryLevelStatus Status;
	}

	public class ResourceExchangeSellOffer
	{
		[YuzuMember]
		public ExchangeDialog.Resource ResourceType;
		[YuzuMember]
		public int OffersGold;
	}

	public class ResourceExchangeSellOffers
	{
		[YuzuMember]
		public List<ResourceExchangeSellOffer> Offers;
		[YuzuMember]
		public DateTime GeneratedTimeStamp;
	}

	public class VoucherSpendTransaction
	{
		[YuzuMember]
		public int Duration;
		[YuzuMember]
		public int City;
		[YuzuMember]
		public DateTime TimeStamp;
		[YuzuMember]
		public int Tier;
	}

	public class ExtraLevelDesc
	{
		public int Level = 0;
		public int NeedGold = 0;

		public int GivesScience = 0;
		public int GivesTech = 0, GivesArt = 0;
		public int GivesGold = 0;

		public ExtraLevelDesc(int level)
		{
			Level = level;
		}

		public List<NameValuePair<int> > GetRewardResources()
		{
			// Converts the Resources built by GivesResources into name/value pairs through
			// Toolbox.
			return Toolbox.MakeResourcePair(GivesResources);
		}

		public Resources GivesResources
		{
			// Builds a new Resources on every access, so changing the returned value leaves the
			// Gives fields untouched.
			get
			{
				return new Resources(GivesTech, GivesScience, GivesArt, GivesGold);
			}
		}

		public Resources NeedResources
		{
			get
			{
				// Only gold is set; the other amounts keep their defaults.
				return new Resources() { Gold = NeedGold };
			}
		}
	}

	public class KeyBuildingDesc
	{
		public int CostScience = 0;
		public int CostTech = 0, CostArt = 0;

		public Resources Cost
		{
			get
			{
				return new Resources() { Tech = CostTech, Science = CostScience, Art = CostArt };
			}
		}
	}

	public class SpotDesc
	{
		public int Level;
		public Resources Gives;
		public Resources Requires;
	}

	public static class CityConfigs
	{
		private static System.Collections.Generic.Dictionary<City, CityConfig> configs = new System.Collections.Generic.Dictionary<City, CityConfig>();
		/// <summary>
		/// Loads through CityConfig.Get on the first request for a city and returns the cached
		/// object afterwards, so repeated calls share one instance until Invalidate.
		/// </summary>
		public static CityConfig Get(City city)
		{
			CityConfig config;
			if (!configs.TryGetValue(city, out config))
			{
				config = CityConfig.Get(city);
				configs[city] = config;
			}

			return config;
		}

		public static void Invalidate()
		{
			// After clearing, the next Get for each city loads its config again.
			configs.Clear();
		}
	}
}
