/*
 * Maps Java class names in three packages to managed types: RegisterPackages hands TypeManager
 * each package prefix paired with a lookup converter, and each converter builds its
 * "java/Name:Managed.Name" table on first use and resolves a hit through Lookup.
 */
using System;
using System.Runtime.CompilerServices;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		/// <summary>
		/// Null until the first lookup in that package, then built once and reused.
		/// </summary>
		private static string [] package_com_meldevel_picasso_mappings;
		private static string [] package_dagger_mappings;
		private static string [] package_retrofit2_mappings;

		public static void RegisterPackages ()
		{
			// Both arrays must keep the same order, since each prefix pairs with the converter at
			// the same position.
			TypeManager.RegisterPackages (
					new string[] {"com/meldevel/picasso", "dagger", "retrofit2"},
					new Converter<string,Type> [] {new Converter<string,Type> (lookup_com_meldevel_picasso_package), new Converter<string,Type> (lookup_dagger_package), new Converter<string,Type> (lookup_retrofit2_package)}
			);
		}

		/// <summary>
		/// Returns null for unmapped names; for example "retrofit2/Converter$Factory" yields the
		/// managed name "Retrofit2.ConverterFactory", which Type.GetType then loads.
		/// </summary>
		private static System.Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null)
				return null;
			return Type.GetType (type);
		}

		private static System.Type lookup_com_meldevel_picasso_package (string klass)
		{
			if (package_com_meldevel_picasso_mappings == null) {
				package_com_meldevel_picasso_mappings = new string[] {"com/meldevel/picasso/Callback$EmptyCallback:Com.Meldevel.Picasso.CallbackEmptyCallback", "com/meldevel/picasso/Downloader$Response:Com.Meldevel.Picasso.DownloaderResponse", "com/meldevel/picasso/Downloader$ResponseException:Com.Meldevel.Picasso.DownloaderResponseException"};
			}

			return Lookup (package_com_meldevel_picasso_mappings, klass);
		}

		private static System.Type lookup_dagger_package (string klass)
		{
			if (package_dagger_mappings == null) {
				package_dagger_mappings = new string[] {"dagger/Provides$Type:Dagger.ProvidesType"};
			}

			return Lookup (package_dagger_mappings, klass);
		}

		private static System.Type lookup_retrofit2_package (string klass)
		{
			if (package_retrofit2_mappings == null) {
				package_retrofit2_mappings = new string[] {"retrofit2/CallAdapter$Factory:Retrofit2.CallAdapterFactory", "retrofit2/Converter$Factory:Retrofit2.ConverterFactory"};
			}

			return Lookup (package_retrofit2_mappings, klass);
		}
	}
}
