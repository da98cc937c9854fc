/*
 * Checks a City's extension members one by one and prints findings to the console instead of
 * stopping. Each call runs through CheckImplemented, which turns a NotImplementedForCityException
 * into a message so later checks still run; config and level loading failures are printed too. The
 * city config has to load first, because the key building checks run only when it is present.
 */
#region Using

using System;

#endregion

namespace Match
{
	class CityTest
	{
		private City city;
		private string id;

		private CityConfig config;
		private DLCBundle bundle;
		/// <summary>
		/// Treated as attached when the city has no bundle.
		/// </summary>
		private bool bundleAttached;
		private LevelsGroup levels;

		private string[] keyBuildingNames;


		public CityTest(City city)
		{
			this.city = city;
			id = city.Id();
		}

		public void PerformTests()
		{
			Write("Performing tests for city {0}...", id);

			try
			{
				config = CityConfig.Get(city);
			}
			catch (Exception e)
			{
				Write("Can't load city config file: " + e.Message);
			}

			CheckImplemented("GetBundle", () =>
			{
				bundle = city.GetBundle();
				if (bundle == null)
				{
					bundleAttached = true;
				}
			});

			CheckImplemented("GetBundleSize", () =>
			{
				city.GetBundleSize();
			});

			// Only a non-null bundle is attached; a failed attach is reported but the remaining
			// checks still run.
			if (bundle != null)
			{
				bundleAttached = bundle.Attach();
				if (!bundleAttached)
				{
					Write("Can't attach bundle, resource tests will not be performed");
				}
			}

			CheckImplemented("GetLocalizationName", () =>
			{
				if (string.IsNullOrEmpty(city.GetLocalizationName()))
				{
					throw new NotImplementedForCityException(city);
				}
			});

			string configBase = null;
			CheckImplemented("GetConfigBase", () =>
			{
				configBase = city.GetConfigBase();
				if (string.IsNullOrEmpty(configBase))
				{
					throw new NotImplementedForCityException(city);
				}
			});
			try
			{
				levels = new LevelsGroup(city);
			}
			catch (Exception e)
			{
				Write("Can't load level configs: " + e.Message);
			}

			CheckImplemented("KontagentName", () =>
			{
				if (string.IsNullOrEmpty(city.KontagentName()))
				{
					throw new NotImplementedForCityException(city);
				}
			});

			if (config != null)
			{
				int numKeyBuildings = config.KeyBuildings.Count;
				if (numKeyBuildings > 0)
				{
					TestKeyBuildings(numKeyBuildings);
				}
				else
				{
					Write("City config doesn't define any Key Buildings");
				}
			}

			// A blank progress object for the two calls below.
			var progress = new GameProgress();
			CheckImplemented("Data", () =>
			{
				city.Data(progress);
			});

			CheckImplemented("CheatResetCurrentProgress", () =>
			{
				city.CheatResetCurrentProgress(progress);
			});
		}

		/// <summary>
		/// Each of the three loops stops at its first missing entry, so one message covers all
		/// indices of that member.
		/// </summary>
		private void TestKeyBuildings(int numKeyBuildings)
		{
			keyBuildingNames = new string[numKeyBuildings];
			try
			{
				for (int i = 0; i < numKeyBuildings; i++)
				{
					keyBuildingNames[i] = city.KeyBuildingName(i);
					if (string.IsNullOrEmpty(keyBuildingNames[i]))
					{
						throw new NotImplementedForCityException(city);
					}
				}
			}
			catch (NotImplementedForCityException)
			{
				NotImplementedMsg("KeyBuildingName");
			}

			try
			{
				for (int i = 0; i < numKeyBuildings; i++)
				{
					if (string.IsNullOrEmpty(city.BuildingHelperMessage(i)))
					{
						throw new NotImplementedForCityException(city);
					}
				}
			}
			catch (NotImplementedForCityException)
			{
				NotImplementedMsg("BuildingHelperMessage");
			}

			try
			{
				for (int i = 0; i < numKeyBuildings; i++)
				{
					// Mask indices start at 1; with 3 key buildings masks 1, 2 and 3 are loaded.
					var mask = city.CreateMapMask(i + 1);
					if (mask.IsStubTexture)
					{
						Write("Can't load city mask texture: " + mask.SerializationPath);
					}
				}
			}
			catch (NotImplementedForCityException)
			{
				NotImplementedMsg("CreateMapMask");
			}
		}

		/// <summary>
		/// Only NotImplementedForCityException is caught; any other exception propagates out of
		/// PerformTests.
		/// </summary>
		private void CheckImplemented(string name, System.Action call)
		{
			try
			{
				call();
			}
			catch (NotImplementedForCityException)
			{
				NotImplementedMsg(name);
			}
		}

		private void NotImplementedMsg(string name)
		{
			Write("CityExtensions.{0}() is not implemented for {1}", name, city.ToString());
		}

		private void Write(string msg)
		{
			Console.WriteLine(msg);
		}

		private void Write(string format, params object[] args) {
			Write(string.Format(format, args));
		}
	}
}
