/*
 * Identifies a map region as a city plus a region number, parses it from text such as "Italy,
 * region 3", and orders regions by city first, then by region. Each region spans 40 levels, so the
 * derived level count and id bound scale with the region number.
 */
using System;
using Lime;

namespace Match
{
		public struct MapRegionInfo
		{
				public const int LevelsInRegion = 40;
				public static MapRegionInfo Invalid = new MapRegionInfo(City.Italy, 0);
				public City City;
				public int Region;

				/// <summary>
				/// Region 2 gives 2 * 40 = 80.
				/// </summary>
				public int LastVisibleLevelNumber { get { return Region * LevelsInRegion; } }

				/// <summary>
				/// Integer arithmetic: region 2 gives 40 * 2 / 10 - 1 = 7, and region 0 gives -1.
				/// </summary>
				public int LastKbId { get { return LevelsInRegion * Region / 10 - 1; } }

				public MapRegionInfo(City city, int region)
				{
						City = city;
						Region = region;
				}

				/// <summary>
				/// Input must be exactly two comma-separated parts, the first a City name matched
				/// case-insensitively, and any failure leaves result as Invalid. For "Italy, region
				/// 3" the second part trims to "region 3", and Substring(6) leaves " 3", whose
				/// leading space int.TryParse accepts.
				/// </summary>
				public static bool TryParse(string s, out MapRegionInfo result)
				{
						result = Invalid;
						var items = s.Split(new[] { ',' });
						if (items.Length != 2) {
								return false;
						}
						City city;
						if (!Toolbox.TryParseEnum(items[0], true, out city)) {
								return false;
						}
						var str = items[1].Trim();
						if (!str.StartsWith("region ")) {
								return false;
						}
						int region;
						if (!int.TryParse(str.Substring(6), out region)) {
								return false;
						}
						result = new MapRegionInfo(city, region);
						return true;
				}

				public static bool operator <(MapRegionInfo lhs, MapRegionInfo rhs)
				{
						return lhs.City < rhs.City || (lhs.City == rhs.City && lhs.Region < rhs.Region);
				}

				public static bool operator >(MapRegionInfo lhs, MapRegionInfo rhs)
				{
						return !(lhs < rhs) && rhs != lhs;
				}

				public static bool operator <=(MapRegionInfo lhs, MapRegionInfo rhs)
				{
						return lhs < rhs || lhs == rhs;
				}

				public static bool operator >=(MapRegionInfo lhs, MapRegionInfo rhs)
				{
						return lhs > rhs || lhs == rhs;
				}

				public static bool operator ==(MapRegionInfo lhs, MapRegionInfo rhs)
				{
						return lhs.City == rhs.City && lhs.Region == rhs.Region;
				}

				public static bool operator !=(MapRegionInfo lhs, MapRegionInfo rhs) => !(lhs == rhs);

				public static MapRegionInfo Min(MapRegionInfo a, MapRegionInfo b) => (a < b) ? a : b;
		}
}
