/*
 * Drives the top resource bar and the per-dish progress rules it relies on. ResourcesBar reads
 * coins and lives from The.Progress and writes them into named child widgets, choosing animations
 * for infinite, full or timed lives. SyncWithProgress is the refresh entry point: it updates
 * coins, then lives. LockedKB is a static set of rules that maps levels to key buildings, sums
 * level ratings into collected/needed counts, and swaps cached per-city icon scenes into widgets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

namespace Match.ScreensAndDialogs.SceneElements
{
	public class ResourcesBar
	{
		public readonly ScoreUpdater CoinsUpdater;
		public readonly Widget Root;

		private readonly City city;
		private readonly Widget lifeAddTimer;
		private readonly Widget lifePlusSign;
		private readonly bool hidePlusButtons;
		private bool infiniteLivesIco;

		public ResourcesBar(Widget root, City city, TopBarDisplayModes mode = TopBarDisplayModes.CoinsAndLives, bool hidePlusButtons = false)
		{
			// Fields must be assigned before SetMode and SyncWithProgress, because UpdateLives
			// reads lifePlusSign, hidePlusButtons and lifeAddTimer.
			this.hidePlusButtons = hidePlusButtons;
			this.city = city;
			Root = root;
			CoinsUpdater = new ScoreUpdater(root["OurCoins"], 1000000);
			lifeAddTimer = Root["LifeAddTimer"];
			lifePlusSign = Root["LifePlusGroup"];

			SetMode(mode);
			if(hidePlusButtons)
				((Widget)Root["BtnBuyCoins"]).Visible = lifePlusSign.Visible = false;
			SyncWithProgress(true);
		}

		public void SetMode(TopBarDisplayModes mode)
		{
			// Any mode other than these two leaves the current animation untouched.
			switch(mode) {
			case TopBarDisplayModes.OnlyCoins:
				Root.RunAnimation("OnlyCoins");
				break;
			case TopBarDisplayModes.CoinsAndLives:
				Root.RunAnimation("CoinsAndLives");
				break;
			}
		}

		public bool ShopButtonVisible
		{
			get { return Root["BtnBuyCoins"].Visible; }
			set { Root["BtnBuyCoins"].Visible = value; }
		}

		public bool IsPlaying()
		{
			return CoinsUpdater.Playing;
		}

		public void UpdateLives()
		{
			var infLives = The.Progress.InfiniteLives();

			var secondRestore = The.ApplicationData.GetLivesByTime(false);
			// LifeAddFX starts only when lives were restored by time and infinite lives are off.
			if (infiniteLivesIco != infLives || (secondRestore > 0 && !infLives)) {
				if (secondRestore > 0 && !infLives)
					Root["LifeAddFX"].RunAnimation("Start");
			}
			infiniteLivesIco = false;

			Root["LivesCount"].Text = The.Progress.Lives.ToString();

			// Infinite lives switch the counter group to Infinite. Otherwise the timer shows Full
			// when lives equal GetMaxLives, and Time below that.
			if(The.Progress.InfiniteLives()) {
				Root["LivesCountGroup"].RunAnimation("Infinite");
				infiniteLivesIco = true;
			}
			else {
				Root["LivesCountGroup"].RunAnimation("Normal");
				Root["Lives/LifeAddTimer"].RunAnimation(The.Progress.Lives == The.Progress.GetMaxLives() ? "Full" : "Time");
			}
			// The plus sign needs restorable lives, no infinite lives and plus buttons that are
			// not hidden.
			lifePlusSign.Visible = The.Progress.CanRestoreLives() && !The.Progress.InfiniteLives() && !hidePlusButtons;
			UpdateLifeTimer();
		}

		public void SyncWithProgress(bool immediately = false)
		{
			CoinsUpdater.Set(The.Progress.Gold, immediately);

			int current, needed;
			int kbId = LockedKB.CalcFirstNotBuiltKeyBuildingId(city);
			LockedKB.CalcCollectedResources(city, kbId, out current, out needed);

			UpdateLives();
		}

		public Widget ShowCoinsSubstraction(int amount)
		{
			var wgt = GetSubstractionWidget();
			wgt["Amount"].Text = amount.Localize();
			wgt.RunAnimation("Start");
			return wgt;
		}

		void UpdateLifeTimer()
		{
			var infLives = The.Progress.InfiniteLives();
			var secondsLeft = The.Progress.GetSecondsUntilNextLife();

			// With infinite lives, their own remaining time replaces the next-life countdown. When
			// secondsLeft is negative and lives are at the maximum, the timer shows Full; in any
			// other case it is left as it was.
			if(secondsLeft >= 0 | infLives) {
				lifeAddTimer.RunAnimation("Time");
				lifeAddTimer["TimeLeftToGet"].Text = Toolbox.GetFormattedTime(infLives ? The.Progress.GetInfiniteLivesTimeLeft() : secondsLeft, true);
			}
			else if(The.Progress.Lives == The.Progress.GetMaxLives()) {
				lifeAddTimer.RunAnimation("Full");
			}
		}

		Widget GetSubstractionWidget()
		{
			return Root["Substract"];
		}
	}


	static class LockedKB
	{
		public static void SetupKbProgressBar(Widget widget, City city, int kbId)
		{
			int cur = 0;
			int max = 0;
			// Writes "cur/max" (7 of 30 gives "7/30") and then replaces the icon child.
			CalcCollectedResources(city, kbId, out cur, out max);
			widget["01"].Text = string.Format("{0}/{1}", cur, max);
			SetupResIconsScene(widget["ResIcons"], city, kbId);
		}

		/// <summary>
		/// The numerator is the caller's progress; only the needed total comes from level data.
		/// </summary>
		public static void SetKBProgress(Widget kbWidget, City city, int kbId, int progress)
		{
			int cur;
			int max;
			CalcCollectedResources(city, kbId, out cur, out max);
			kbWidget["01"].Text = string.Format("{0}/{1}", progress, max);
		}

		/// <summary>
		/// The passed widget is disposed and replaced by a clone with the same Id, transform and
		/// child index, so callers must look up ResIcons again afterwards. The template is loaded
		/// once per city and reused.
		/// </summary>
		public static void SetupResIconsScene(Widget resIconsWidget, City city, int kbId)
		{
			Widget templateWidget;
			if(!kbResIconsTemplates.TryGetValue(city, out templateWidget)) {
				templateWidget = (Frame)Node.CreateFromAssetBundle(city.GetKBResIconsScenePath());
				kbResIconsTemplates.Add(city, templateWidget);
			}
			var clone = templateWidget.Clone<Widget>();
			var parent = resIconsWidget.Parent;

			clone.Id = "ResIcons";
			clone.Position = resIconsWidget.Position;
			clone.Rotation = resIconsWidget.Rotation;
			clone.Scale = resIconsWidget.Scale;
			clone.Pivot = resIconsWidget.Pivot;

			int index = parent.Nodes.IndexOf(resIconsWidget);
			parent.Nodes.Insert(index, clone);
			resIconsWidget.UnlinkAndDispose();

			clone.RunAnimation(string.Format("Res{0}", kbId));
		}

		public static void SetupResIconInTutorialDialog(TutorialDialog dialog, City city, int buildingId)
		{
			// First throws if none of the four bubble groups is globally visible.
			var bubble = new[] {
				dialog.Root["TopHighGroup/BubbleGroup"],
				dialog.Root["TopLowGroup/BubbleGroup"],
				dialog.Root["BottomHighGroup/BubbleGroup"],
				dialog.Root["BottomLowGroup/BubbleGroup"]
			}.First(b => b.GloballyVisible);
			var res = bubble.FindNode("Res") as TextStyle;
			res.ImageTexture = new SerializableTexture(city.ResourceIconPath(buildingId));
		}

		public static void SetupResIconsScene(Widget resIconsWidget, City city)
		{
			int kbId = CalcFirstNotBuiltKeyBuildingId(city);
			if(kbId != -1)
				SetupResIconsScene(resIconsWidget, city, kbId);
		}

		/// <summary>
		/// Checks 0 to 11 in order, but when there are exactly 13 key buildings, index 12 is
		/// checked first. For example, with 13 buildings where 12 is built and 0 is not, the result
		/// is 0. Indices past the list count are skipped, and -1 means every checked building is
		/// built.
		/// </summary>
		public static int CalcFirstNotBuiltKeyBuildingId(CityData cityData)
		{
			// Indeces of KBs in First-Last order
			var indices = Enumerable.Range(0, 12).ToList();

            if (cityData.KeyBuildings.Count == 13)
	        {
		        indices.Insert(0, 12);

	        }

            foreach (var i in indices)
            {
	            if (cityData.KeyBuildings.Count > i && !cityData.KeyBuildings[i].IsBuilt)
		            return i;
            }                
			return -1;
		}

		public static int CalcFirstNotBuiltKeyBuildingId(City city)
		{
			return CalcFirstNotBuiltKeyBuildingId(The.Progress.GetCityData(city));
		}

		public static int GetKbIdForLevelId(City city, int levelId)
		{
			// Italy splits its first ten levels: 0–4 belong to building 12 and 5–9 to building 0.
			// Otherwise every ten levels form one building, so level 23 maps to 2.
			if(city == City.Italy) {
				if(levelId >= 5 && levelId < 10)
					return 0;
				if(levelId >= 0 && levelId < 5)
					return 12;
				else
					return levelId / 10;
			}
			return levelId / 10;
		}

		public static int GetLevelForKbId(City city, int kbId)
		{
			if(city.ToString() == "Burgundy")
				return 0;

			if(city == City.Italy && kbId == 12)
				return 5;

			// Returns the completed-level count that closes the building: kbId 2 gives 30, and
			// Italy's building 12 gives 5.
			return (kbId + 1) * 10;
		}

		public static bool IsPlayingKb(City city, int completedLevels)
		{
			// True only when the last completed level closes a building that is not yet built.
			// With 10 completed levels outside Italy, level 9 maps to building 0, and
			// GetLevelForKbId(0) is 10, so the result is whether building 0 is unbuilt.
			if(completedLevels > 0) {
				int kbId = GetKbIdForLevelId(city, completedLevels - 1);

				return !(city.Data(The.Progress).KeyBuildings[kbId].IsBuilt || completedLevels != GetLevelForKbId(city, kbId));
			}

			return false;
		}

		public static void CalcKbLevelsIndices(City city, int id, out int start, out int length)
		{
			// Italy's building 0 spans levels 5–9 and building 12 spans 0–4. Any other id spans
			// ten levels from id * 10, so id 3 gives 30–39.
			if(city == City.Italy && id == 0) {
				start = 5;
				length = 5;
			}
			else if(city == City.Italy && id == 12) {
				start = 0;
				length = 5;
			}
			else {
				start = id * 10;
				length = 10;
			}
		}

		public static void CalcCollectedResources(City city, int id, out int current, out int needed)
		{
			var levelsList = city.Data(The.Progress).Levels;
			int kbLevelsStart, kbLevelsLength;
			current = 0;
			needed = 0;
			if(id == -1)
				return;
			CalcKbLevelsIndices(city, id, out kbLevelsStart, out kbLevelsLength);
			var cityConfig = CityTools.GetConfig(city);
			// Each level needs its salt tier plus one, and its rating counts up to that cap.
			// Levels not yet in the progress list add only to needed. For example, ten tier-2
			// levels need 30, and a rating of 5 on one of them still counts 3.
			for(int i = kbLevelsStart; i < kbLevelsStart + kbLevelsLength; i++) {
				int tier = cityConfig.GetSaltTier(i);
				needed += tier + 1;
				if(levelsList.Count > i)
					current += Mathf.Clamp(levelsList[i].rating, 0, tier + 1);
			}
		}

		public static bool IsUnlocksKbInProgress(City city, int levelIndex)
		{
			var kbList = city.Data(The.Progress).KeyBuildings;
			var kbId = GetKbIdForLevelId(city, levelIndex);
			var kb = kbId < kbList.Count ? kbList[kbId] : null;
			var ratingsList = city.Data(The.Progress).Levels;
			var rating = ratingsList.Count > levelIndex ? ratingsList[levelIndex].rating : 0;
			// && binds tighter than ||, so the level is not in progress if the building is bought,
			// the rating exceeds 2, or the tier is locked and the level has any rating. Otherwise
			// the tier is compared with the clamped rating: tier 1 with rating 1 gives true, and
			// tier 0 with rating 1 gives false.
			if(kb != null && kb.IsBought || rating > 2 || LevelsGroup.IsTierLocked(city, levelIndex, The.Progress) && rating > 0)
				return false;
			return CityTools.GetConfig(city).GetSaltTier(levelIndex) >= rating.Clamp(0, 2);
		}

		/// <summary>
		/// One template per city, added on the first SetupResIconsScene call and cloned on every
		/// later call.
		/// </summary>
		static Dictionary<City, Widget> kbResIconsTemplates = new Dictionary<City, Widget>();
	}


	/// <summary>
	/// Base for scene wrappers: stores the root and runs the given animation at once when one is
	/// passed.
	/// </summary>
	abstract class SceneElement
	{
		public Widget Root;

		protected SceneElement(Widget root, string animation = null)
		{
			Root = root;
			if(animation != null)
				root.RunAnimation(animation);
		}
	}
}
