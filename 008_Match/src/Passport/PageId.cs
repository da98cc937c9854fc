/*
 * Identifies a passport page by type, optional city and key-building index, and can only be built
 * through its factory methods. Types without a city or key building store null and -1. Because of
 * this, two ids for the same page compare equal with ==.
 */
using System;

namespace Match.Passport
{
	internal struct PageId
	{
		public readonly PageType Type;
		public readonly City? City;
		public readonly int KeyBuildingIndex;
		
		public static PageId ForEmpire() 
		{
			return new PageId(PageType.Empire, null, -1);
		}
		public static PageId ForCity(City city) 
		{
			return new PageId(PageType.City, city, -1);
		}
		public static PageId ForKeyBuilding(City city, int keyBuilding)
		{
			return new PageId(PageType.KeyBuilding, city, keyBuilding);
		}
		public static PageId ForProfile()
		{
			return new PageId(PageType.Profile, null, -1);
		}
		public static PageId ForTutorialKb()
		{
			return new PageId(PageType.TutorialKb, null, -1);
		}
		
		public static bool operator == (PageId lhs, PageId rhs) 
		{
			return lhs.Type == rhs.Type && lhs.City == rhs.City && lhs.KeyBuildingIndex == rhs.KeyBuildingIndex;
		}
		public static bool operator != (PageId lhs, PageId rhs) 
		{
			return !(lhs == rhs);
		}

		private PageId(PageType type, City? city, int keyBuildingIndex) 
		{
			Type = type;
			City = city;
			KeyBuildingIndex = keyBuildingIndex;
		}
	}
}
