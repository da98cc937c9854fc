/*
 * Serializable per-city level data, with each map keyed by the city's integer value.
 */
using System.Collections.Generic;
using Yuzu;
using Lime;

namespace Match
{
	public class ProtoLevelsFeatures
	{
		/// <summary>
		/// Wraps a list in an object with one serialized member, so each level's ints are stored as
		/// an object rather than as a bare nested list.
		/// </summary>
		public class ProtoListWrapper<T>
		{
			[YuzuMember]
			public List<T> list;

			public T this[int key]
			{
				get
				{
					return list[key];
				}
				set
				{
					list[key] = value;
				}
			}

			public ProtoListWrapper()
			{
				list = new List<T>();
			}

			public void Add(T value)
			{
				list.Add(value);
			}
		}

		[YuzuMember]
		public Dictionary<int, List<int>> extras = new Dictionary<int, List<int>>();

		[YuzuMember]
		public Dictionary<int, List<ProtoListWrapper<int>>> levels = new Dictionary<int, List<ProtoListWrapper<int>>>();

		/// <summary>
		/// Must run before Levels or Extras, which throw for a city with no key; rerunning it
		/// replaces any stored lists with empty ones.
		/// </summary>
		public void InitCities()
		{
			foreach (City c in Toolbox.EnumerateAvailableCities())
			{
				levels[(int)c] = new List<ProtoListWrapper<int>>();
				extras[(int)c] = new List<int>();
			}
		}

		public List<ProtoListWrapper<int>> Levels(City city)
		{
			return levels[(int)city];
		}

		public List<int> Extras(City city)
		{
			return extras[(int)city];
		}
	}
}
