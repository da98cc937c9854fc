/*
 * Handles a key building's build button as a map task. Without lives, it shows the lives dialog
 * and re-queues itself once lives are available. Otherwise it opens the build dialog with the
 * resources collected so far and hides the map while the dialog is shown. After the dialog
 * disappears, it reopens the map, hints at missing resources or starts a level tracker for the
 * building.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Lime;

using Match.ScreensAndDialogs.Map;
using Match.ScreensAndDialogs.SceneElements;
using Match.Tutorial;

using Yuzu;

namespace Match.ScreensAndDialogs.Map
{
	public partial class Map : Dialog
	{
		private IEnumerator<object> SetupKeyBuilding_BuildButtonClick(int buildingId)
		{
			var kbConfig = cityConfig.KeyBuildings[buildingId];
			if (The.Progress.Lives == 0 && !The.Progress.InfiniteLives()) {
				childDialog = NeedLives.Show(city, () => {
					if (The.Progress.Lives > 0) {
						LivesChanged();
						RefreshMoneyAndResources(false, RefreshFlags.Gold);
						Root.Tasks.Add(SetupKeyBuilding_BuildButtonClick(buildingId));
					}
				});
				yield break;
			}

			int collectedBricks;
			int collectedGold;

			LockedKB.CalcCollectedResources(city, buildingId, out collectedBricks, out collectedGold);
			var dialog = new BuildThisBuilding(city, buildingId, kbConfig, collectedBricks, collectedGold) {
				RefreshMoneyAndResources = immediate => RefreshMoneyAndResources(immediate)
			};
			childDialog = dialog;

			dialog.OnAfterShow += () => map.Visible = false;

			dialog.Closed += () =>
			{
				map.Visible = true;
				IsBuildingKb = dialog.Build() == BuildThisBuilding.BuildThisBuildingResult.Build;
				isStartingKbLevel = dialog.Build() == BuildThisBuilding.BuildThisBuildingResult.Build;
			};

			yield return dialog.WaitForDisappear();

			// Checked first: a building finished inside the dialog saves the view and reopens the
			// map before the dialog result is examined.
			if (cityData.KeyBuildings[buildingId].IsBuiltInContext) {
				SaveViewPosAndApplicationData(true);
				Reopen();
			} else if (dialog.Build() == BuildThisBuilding.BuildThisBuildingResult.Collect) {
				if (!dialog.IsEnoughResources()) {
					yield return ShowGetAdditionalResourcesHint();
				}
			} else if (dialog.Build() != BuildThisBuilding.BuildThisBuildingResult.DoNothing) {
				disableBackButtonHandling = true;
				new KeyBuildingLevelTracker(city, levels, buildingId, Close);
			}
		}
	}
}
