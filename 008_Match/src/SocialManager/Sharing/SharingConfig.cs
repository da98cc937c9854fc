/*
 * Loads sharing settings from JSON once per process. A file under the development tree wins if it
 * exists; otherwise the copy in the current asset bundle is read. Newtonsoft fills two tables
 * keyed by City, each holding an array indexed by kbId: one of share recipes and one of preview
 * chunk lists. It also fills four store-page links, and GetRecipe and GetPreview just index the
 * two tables.
 */
using System;
using Match.Social;
using System.Collections.Generic;
using Lime;
using Match.SocialManager.Sharing;

namespace Match.SocialManager.Sharing
{
	[Serializable]
	public class ShairingRecipe
	{
		public string Name { get; set; }
		public string YoutubeVideoID { get; set; }
		public string WebsiteLink { get; set; }
		public string ShortWebsiteLink { get; set;  }
	}

	[Serializable]
	public class PreviewChunk
	{
		public float Start;
		public float Duration;
	}

	[Serializable]
	public class PreviewInfo
	{
		public PreviewChunk[] Chunks;
	}

	[Serializable]
	public class SharingConfig
	{
		/// <summary>
		/// A file at this development-tree path takes priority over the bundled asset.
		/// </summary>
		private static string localDir = @"../../../Data/Levels/";
		private static string internalDir = @"Levels/";

		private static string fileName = "SharingConfig.json";

		private static SharingConfig instance;

		/// <summary>
		/// Loaded once and cached; not guarded against concurrent first access.
		/// </summary>
		public static SharingConfig Instance // lazy init
		{
			get
			{
				if(instance == null)
				{
					var localConfig = System.IO.Path.Combine(localDir, fileName);
					// File.Exists resolves the relative path against the working directory, so the
					// bundled asset is used whenever the program runs from anywhere else.
					instance = Newtonsoft.Json.JsonConvert.DeserializeObject<SharingConfig> ( System.IO.File.Exists(localConfig) ? System.IO.File.ReadAllText(localConfig) :  StreamToString(AssetBundle.Current.OpenFile (System.IO.Path.Combine (internalDir, fileName))));
				}
				return instance;
			}
		}

		/// <summary>
		/// JsonProperty lets Newtonsoft fill this private field, and each JSON object key must
		/// convert to a City value.
		/// </summary>
		[Newtonsoft.Json.JsonProperty]
		private Dictionary<City, ShairingRecipe[]> recipes;

		[Newtonsoft.Json.JsonProperty]
		private Dictionary<City, PreviewInfo[]> previews;

		#region links info

		/// <summary>
		/// Public fields are deserialized too, so a JSON value with the same name replaces each of
		/// these defaults.
		/// </summary>
		public string TwitterStorePage = "https://links.example/twitter";
		public string EmailStorePage = "https://links.example/email";
		public string FacebookStorePage = "https://links.example/facebook";
		public string WhatsAppStorePage = "https://links.example/whatsapp";
		#endregion

		/// <summary>
		/// Throws KeyNotFoundException for an unknown city and IndexOutOfRangeException for a kbId
		/// outside the array.
		/// </summary>
		public ShairingRecipe GetRecipe(City city, int kbId)
		{
			return recipes [city] [kbId];
		}

		public PreviewInfo GetPreview(City city, int kbId)
		{
			return previews [city] [kbId];
		}

		private static string StreamToString(System.IO.Stream stream)
		{
			// Disposing the reader also closes the asset stream it wraps.
			using (var reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8))
			{
				return reader.ReadToEnd();
			}
		}
	}
}
