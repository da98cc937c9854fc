/*
 * Value type holding tech, science, art and gold counts, with memberwise arithmetic built on
 * MemberwiseCalc, which applies one function to each field pair. CalcLack and its progress
 * variants use it to find, per resource, how much more is needed than is held, never below zero.
 */
using System;

namespace Match
{
	public struct Resources
	{
		public int Tech;
		public int Science;
		public int Art;

		public int Gold;

		public long Total {get {return Tech + Science + Art + Gold;}}


		/// <summary>
		/// Default struct, so all four counts are zero.
		/// </summary>
		public static Resources Zero { get { return new Resources (); } }

		/// <summary>
		/// Three-argument form leaves gold at zero, which the single-resource unit properties below
		/// rely on.
		/// </summary>
		public Resources(int tech, int science, int art) : this(tech, science, art, 0) { }

		public Resources(int tech, int science, int art, int gold)
		{
			Tech = tech;
			Science = science;
			Art = art;

			Gold = gold;
		}

		public delegate int ResourceFunc(int first, int second);

		public static Resources MemberwiseCalc(Resources first, Resources second, ResourceFunc f)
		{
			return new Resources() 
			{
				Tech = f(first.Tech, second.Tech),
				Science = f(first.Science, second.Science),
				Art = f(first.Art, second.Art),
				Gold = f(first.Gold, second.Gold)
			};
		}


		public static Resources CalcLack(Resources resources, Resources needs)
		{
			// Example: holding (5,2,0,0) and needing (3,4,1,0) gives needs minus holdings
			// (-2,2,1,0), clamped by Math.Max against zero to (0,2,1,0).
			return MemberwiseCalc(needs - resources, Resources.Zero, Math.Max);
		}


		public static Resources CalcLackUsingProgress(CityData cityData, Resources gain, Resources needs)
		{
			// Counts the pending gain as already held before comparing with the needs.
			return CalcLack(cityData.Resources + gain, needs);
		}


		public static Resources CalcLackUsingProgress(CityData cityData, Resources needs)
		{
			return CalcLackUsingProgress(cityData, Resources.Zero, needs);
		}

		// +
		public static Resources operator+(Resources left, Resources right)
		{
			return MemberwiseCalc(left, right, (l, r) => l + r);
		}

		// -
		public static Resources operator-(Resources left, Resources right)
		{
			return MemberwiseCalc(left, right, (l, r) => l - r);
		}

		// *
		public static Resources operator*(Resources left, Resources right)
		{
			return MemberwiseCalc(left, right, (l, r) => l * r);
		}

		// * with single multiplier
		public static Resources operator*(Resources left, int right)
		{
			return new Resources(left.Tech*right, left.Science*right, left.Art*right, left.Gold*right);
		}

		public static Resources operator*(int left, Resources right)
		{
			// Delegates to the other overload so scaling works with the integer on either side.
			return right * left;
		}

		public static Resources TechUnit { get { return new Resources(1,0,0); } }
		public static Resources ScienceUnit { get { return new Resources(0,1,0); } }
		public static Resources ArtUnit { get { return new Resources(0,0,1); } }
		public static Resources GoldUnit { get { return new Resources(0,0,0,1); } }

		public static Resources ImportantResourcesUnit { get { return new Resources(1,1,1,1); } }

		public static Resources One { get { return new Resources(1,1,1,1); } }

		public static Resources GetUnit(ResourceBuildingType type)
		{
			switch (type)
			{
				case ResourceBuildingType.Tech: return Resources.TechUnit;
				case ResourceBuildingType.Science: return Resources.ScienceUnit;
				case ResourceBuildingType.Art: return Resources.ArtUnit;
				// A building type of None yields the gold unit; any other unlisted value throws
				// NotSupportedException.
				case ResourceBuildingType.None: return Resources.GoldUnit;
			}
			throw new NotSupportedException();
		}


		public static Resources Parse(string value)
		{
			var result = new Resources();
			// The out arguments write straight into result's fields; a false return throws instead
			// of returning partial values.
			if (!Toolbox.TryParseResources(value, out result.Tech, out result.Science, out result.Art, out result.Gold))
			{
				throw new ArgumentException("Invalid resources format");
			}
			return result;
		}
	}
}
