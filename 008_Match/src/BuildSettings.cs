/*
 * Holds a version number and a size number for each city bundle and for three language bundles,
 * plus version numbers alone for the passport, skins and VO bundles. The fields are public static
 * and neither const nor readonly, so other code can reassign them at runtime, and readers get the
 * current value rather than one fixed at compile time.
 */
namespace Match
{
	public static class BuildSettings
	{
		/// <summary>
		/// Each bundle below has a Version field and a Size field that share the same name prefix.
		/// </summary>
		public static int TokyoBundleVersion = 45;
		public static int TokyoBundleSize = 32;

		public static int SanFranciscoBundleVersion = 47;
		public static int SanFranciscoBundleSize = 24;

		public static int NewYorkBundleVersion = 35;
		public static int NewYorkBundleSize = 28;

		public static int ParisBundleVersion = 28;
		public static int ParisBundleSize = 26;

		public static int LondonBundleVersion = 30;
		public static int LondonBundleSize = 26;

		public static int RomeBundleVersion = 34;
		public static int RomeBundleSize = 27;

		/// <summary>
		/// CN_Shanghai and Shanghai are separate field pairs with their own values.
		/// </summary>
		public static int CN_ShanghaiBundleVersion = 19;
		public static int CN_ShanghaiBundleSize = 32;

		public static int BerlinBundleVersion = 34;
		public static int BerlinBundleSize = 27;

		public static int NewOrleansBundleVersion = 32;
		public static int NewOrleansBundleSize = 25;

		public static int BarcelonaBundleVersion = 27;
		public static int BarcelonaBundleSize = 26;

		public static int ShanghaiBundleVersion = 25;
		public static int ShanghaiBundleSize = 28;

		public static int LosAngelesBundleVersion = 26;
		public static int LosAngelesBundleSize = 27;

		public static int SeoulBundleVersion = 22;
		public static int SeoulBundleSize = 30;

		public static int HavanaBundleVersion = 22;
		public static int HavanaBundleSize = 30;

		public static int RioDeJaneiroBundleVersion = 32;
		public static int RioDeJaneiroBundleSize = 25;

		public static int SaintPetersburgBundleVersion = 25;
		public static int SaintPetersburgBundleSize = 26;

		public static int MexicoCityBundleVersion = 26;
		public static int MexicoCityBundleSize = 29;

		public static int CapeTownBundleVersion = 20;
		public static int CapeTownBundleSize = 27;

		public static int BudapestBundleVersion = 27;
		public static int BudapestBundleSize = 26;

		/// <summary>
		/// Japanese, Korean and Chinese follow the same version-and-size pattern as the city
		/// entries.
		/// </summary>
		public static int JapaneseBundleVersion = 18;
		public static int JapaneseBundleSize = 8;

		public static int KoreanBundleVersion = 15;
		public static int KoreanBundleSize = 10;

		public static int ChineseBundleVersion = 17;
		public static int ChineseBundleSize = 8;

		public static int LasVegasBundleVersion = 63;
		public static int LasVegasBundleSize = 35;

		public static int TahitiBundleVersion = 19;
		public static int TahitiBundleSize = 23;

		public static int CairoBundleVersion = 20;
		public static int CairoBundleSize = 23;

		public static int DubaiBundleVersion = 15;
		public static int DubaiBundleSize = 26;

		public static int MarrakeshBundleVersion = 18;
		public static int MarrakeshBundleSize = 27;

		public static int BangkokBundleVersion = 15;
		public static int BangkokBundleSize = 22;

		public static int IstanbulBundleVersion = 14;
		public static int IstanbulBundleSize = 25;

		public static int AthensBundleVersion = 14;
		public static int AthensBundleSize = 20;

		public static int AmsterdamBundleVersion = 14;
		public static int AmsterdamBundleSize = 24;

		public static int HawaiiBundleVersion = 17;
		public static int HawaiiBundleSize = 21;

		public static int HongKongBundleVersion = 14;
		public static int HongKongBundleSize = 20;

		public static int SingaporeBundleVersion = 15;
		public static int SingaporeBundleSize = 18;

		public static int NewDelhiBundleVersion = 22;
		public static int NewDelhiBundleSize = 22;

		public static int PragueBundleVersion = 27;
		public static int PragueBundleSize = 21;

		public static int VeniceBundleVersion = 20;
		public static int VeniceBundleSize = 19;

		public static int MoscowBundleVersion = 23;
		public static int MoscowBundleSize = 20;

		public static int MonacoBundleVersion = 13;
		public static int MonacoBundleSize = 1;

		public static int QueenstownBundleVersion = 19;
		public static int QueenstownBundleSize = 20;

		public static int ManilaBundleVersion = 23;
		public static int ManilaBundleSize = 20;

		public static int EdinburghBundleVersion = 32;
		public static int EdinburghBundleSize = 20;

		public static int MontrealBundleVersion = 14;
		public static int MontrealBundleSize = 20;

		public static int MaldivesBundleVersion = 14;
		public static int MaldivesBundleSize = 20;

		public static int ViennaBundleVersion = 12;
		public static int ViennaBundleSize = 20;

		public static int TransilvaniaBundleVersion = 20;
		public static int TransilvaniaBundleSize = 20;

		public static int NorthPoleBundleVersion = 23;
		public static int NorthPoleBundleSize = 20;

		public static int KathmanduBundleVersion = 15;
		public static int KathmanduBundleSize = 20;

		public static int MunichBundleVersion = 8;
		public static int MunichBundleSize = 20;

		public static int KualaLumpurBundleVersion = 6;
		public static int KualaLumpurBundleSize = 20;

		public static int SiemReapBundleVersion = 4;
		public static int SiemReapBundleSize = 20;

		public static int HanoiBundleVersion = 4;
		public static int HanoiBundleSize = 20;

		/// <summary>
		/// These three have a version field only, with no matching size field.
		/// </summary>
		public static int PassportBundleVersion = 65;
		public static int SkinsBundleVersion = 5;
		public static int VOBundleVersion = 2;
	}
}
