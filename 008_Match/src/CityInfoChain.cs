/*
 * Keeps city entries in an ordered list for position-based neighbour lookups, plus a dictionary
 * from City to entry for direct access. Add and Remove update both together. Only ActualCityInfo
 * entries go into the dictionary, so other entries appear in ordering and enumeration but not in
 * lookups by city.
 */
using System;
using System.Collections.Generic;

namespace Match
{
	class CityInfoChain : IEnumerable<CityInfo>
	{
		private List<CityInfo> items = new List<CityInfo> ();
		private Dictionary<City, CityInfo> itemMap = new Dictionary<City, CityInfo> ();

		public int Count { get { return items.Count; } }

		/// <summary>
		/// Casts the number to City and looks it up in the dictionary, so this is not list
		/// positioning; a missing or non-actual city throws KeyNotFoundException.
		/// </summary>
		public CityInfo this [int city] {
			get { return this [(City)city]; }
		}
		public CityInfo this [City city] {
			get { return itemMap [city]; }
		}

		public void Add (CityInfo item)
		{
			// A second actual entry for the same City makes Dictionary.Add throw before the list
			// is changed.
			if (item is ActualCityInfo)
				itemMap.Add (item.City, item);
			items.Add (item);
		}

		public CityInfo Prev (CityInfo item)
		{
			// IndexOf compares with Equals; the first entry or an absent one gives null.
			var index = items.IndexOf (item);
			if (index > 0 && index < Count)
				return items [index - 1];
			else
				return null;
		}

		public CityInfo Next (CityInfo item)
		{
			var index = items.IndexOf (item);
			if (index >= 0 && index < Count - 1)
				return items [index + 1];
			else
				return null;
		}

		public void Remove (CityInfo item)
		{
			if (item is ActualCityInfo)
				itemMap.Remove (item.City);
			items.Remove (item);
		}

		public bool Contains (City city)
		{
			return itemMap.ContainsKey (city);
		}

		public List<CityInfo>.Enumerator GetEnumerator ()
		{
			return items.GetEnumerator ();
		}

		IEnumerator<CityInfo> IEnumerable<CityInfo>.GetEnumerator ()
		{
			return GetEnumerator ();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}
}
