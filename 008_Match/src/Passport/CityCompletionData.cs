/*
 * Holds a city's completion counts for Kbs, Htls and level tiers, and turns each pair into a
 * ratio. The three ratios are summed, and the sum decides the three star flags.
 */
using Lime;

namespace Match.Passport
{
	public struct CityCompletionData
	{
		public int KbsComplete;
		public int KbsRequired;
		public int HtlsComplete;
		public int HtlsRequired;
		public int LevelTiersComplete;
		public int LevelTiersRequired;

		public float KbsPercent => (float) KbsComplete / KbsRequired;
		public float HtlsPercent => (float) HtlsComplete / HtlsRequired;
		public float LevelTiersPercent => (float) LevelTiersComplete / LevelTiersRequired;
		/// <summary>
		/// Each ratio is 1.0 when its category is done, so for example 2/4 + 1/1 + 3/3 = 2.5 sets
		/// the first two stars.
		/// </summary>
		public float TotalPercent => KbsPercent + HtlsPercent + LevelTiersPercent;

		public bool AllKbsBuilt => KbsComplete >= KbsRequired;
		public bool AllHtlsComplete => HtlsComplete >= HtlsRequired;

		public bool FirstStar => TotalGreaterOrEqual(1);
		public bool SecondStar => TotalGreaterOrEqual(2);
		public bool ThirdStar => TotalGreaterOrEqual(3);

		private bool TotalGreaterOrEqual(float k)
		{
			return GreaterOrEqual(TotalPercent, k);
		}

		private static bool GreaterOrEqual(float x, float y)
		{
			// The 1e-6 tolerance lets a float sum that lands just under a threshold, through
			// rounding, still count as reaching it.
			return Mathf.Abs(x - y) <= 1e-6f || x > y;
		}
	}
}
