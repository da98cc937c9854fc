/*
 * Shows one key building of a city with its recipes, picture, resource icons and unlock progress,
 * plus Build, Collect and Exit buttons. After the dialog closes, the caller reads the chosen
 * action through Build(). Building is allowed once the current unlocks reach the needed count, or
 * once the building is already bought. When the count is reached and the building is not yet
 * bought, Setup marks it bought, saves, reports the spend and runs ShowSpendTask. That task
 * animates the purchase while the buttons are locked.
 */
using Lime;
using Match.ScreensAndDialogs.SceneElements;
using RainbowDash;
using System.Collections.Generic;
using System.Text;

namespace Match
{
	using System;
	using System.Linq;

	public class BuildThisBuilding : DialogResBar
	{
		public enum BuildThisBuildingResult
		{
			DoNothing = 0,
			Build = 1,
			Collect = 2
		}

		public Action<bool> RefreshMoneyAndResources;
		public readonly Match.ScreensAndDialogs.SceneElements.ResourcesBar ResourcesBar;
		private readonly City city;
		private readonly int id;
		/// <summary>
		/// Stays DoNothing unless Build or Collect was clicked. Exit and the back button leave it
		/// unchanged.
		/// </summary>
		private BuildThisBuildingResult result;
		private KeyBuildingTierPackConfig desc;
		private KeyBuilding data;
		private readonly int currentKBUnlocks;
		private readonly int neededKBUnlocks;

		public BuildThisBuilding(
			City city, 
			int id, 
			KeyBuildingTierPackConfig desc, 
			int currentKBUnlocks,
			int neededKBUnlocks) : base("Shell/BuildThisBuilding")
		{
			this.currentKBUnlocks = currentKBUnlocks;
			this.neededKBUnlocks = neededKBUnlocks;
			this.city = city;
			this.id = id;
			this.desc = desc;
			data = city.Data(The.Progress).KeyBuildings[id];
			ResourcesBar = new Match.ScreensAndDialogs.SceneElements.ResourcesBar(
				ResBar, city, 
				TopBarDisplayModes.CoinsAndLives);

			var askFriendsTitle = Root.TryFind<Lime.SimpleText>("BtnAskFriendsTitle");
			if (askFriendsTitle != null)
				askFriendsTitle.OverflowMode = Lime.TextOverflowMode.Ellipsis;
			
			Setup();

			Root["BtnCollect"].Clicked = () =>
			{
				result = BuildThisBuildingResult.Collect;
				Close();
			};

			Root["BtnBuild"].Clicked = () =>
			{
				result = BuildThisBuildingResult.Build;
				Close();
			};

			Root["BtnExit"].Clicked = () =>
			{
				if (!Root.Tasks.AnyTagged(buyAndCloseTaskTag))
				{
					Close();
				}
			};

			Toolbox.LogCustomPlacement("Building_site");
		}

		public BuildThisBuildingResult Build()
		{
			return result;
		}

		public bool IsEnoughResources()
		{
			return IsBuildingAllowed;
		}

		/// <summary>
		/// Example: with 3 of 5 unlocks this is false unless data.IsBought is already true.
		/// </summary>
		private bool IsBuildingAllowed => currentKBUnlocks >= neededKBUnlocks || data.IsBought;


		List<Widget> flashWhenNotEnough = new List<Widget>();
		readonly object buyAndCloseTaskTag = new object();

		void Setup()
		{
			var recipesCount = city.GetRecipes(id).Length;
			var recipeText = new StringBuilder();
			// Each recipe gets a full stop and recipes are separated by a blank line, so recipes A
			// and B give "A.\n\nB.".
			for (int i = 0; i < recipesCount; i++)
			{
				recipeText.Append(city.GetRecipes(id)[i].Localize() + ".");

				if (i < recipesCount - 1)
					recipeText.Append("\n\n");
			}

			(Root["RecipeText"] as Lime.IText).Text = recipeText.ToString();
			Root["TitleGroup"].RunAnimation("Def");
			LockedKB.SetupResIconsScene(Root["KB/ResIcon/ResIcons"], city, id);
			// The id is padded to two digits, so id 7 maps to entry 07 in the city's KB folder.
			Root["KB/Texture"].Texture = new SerializableTexture($"Game/Restaurant/{city.FolderName()}/KB/{id.ToString("D2")}");

			if (IsBuildingAllowed)
			{
				Root["DescriptionGPR"].RunAnimation("Unlocked");
				Root["PriceGroup"].RunAnimation("Def");
				Root["KBFx"].RunAnimation("Show");
			}
			else
			{
				Root["DescriptionGPR"].RunAnimation("Locked");
				Root["PriceGroup"].RunAnimation("Collecting");
			}

			if (!data.IsBought)
			{
				Root["KBUnlockProgress"]["01"].Text = $"{currentKBUnlocks}/{neededKBUnlocks}";
			}
			else
			{
				Root["KB"].RunAnimation("Done");
			}

			// Takes effect once per building. IsBought is set and saved here, so later openings
			// take the Done branch above and skip this block.
			if (currentKBUnlocks >= neededKBUnlocks && !data.IsBought)
			{
				data.IsBought = true;
				The.ApplicationData.Save();
				Kontagent.FireSaltChangedEvent(Kontagent.Location.BuildKb, -neededKBUnlocks, "salt", "", true, false);
				Root.Tasks.Add(ShowSpendTask);
			}
		}

		System.Collections.Generic.IEnumerator<object> ShowSpendTask()
		{
			Root["PriceGroup"].RunAnimation("NoBtns");
			Root.Button("BtnBuild").Enabled = false;
			Root.Button("BtnExit").Enabled = false;
			yield return Lime.Task.WaitWhile(() => !this.IsShown);
			var button = Root["KB"];
			button.RunAnimation("ToDone");
			yield return button;
			yield return Lime.Task.WaitWhile(() => ResourcesBar.IsPlaying());
			Root["PriceGroup"].RunAnimation("CollectingToDef");
			Root.Button("BtnBuild").Enabled = true;
			Root.Button("BtnExit").Enabled = true;
		}

		protected override void OnOrientationChanged()
		{
			base.OnOrientationChanged();
			// hack around cropping bug; should be reinvestigated in Lime
			var anim = Root["Window"].AnimationTime;
			// The window is measured at its Shown marker with scale reset, so the downscale fits
			// the fully opened layout. The running animation time is restored afterwards.
			Root["Window"].AnimationTime = Root["Window"].Markers["Shown"].Time;
			Root["Window"].Scale = Vector2.One;
			Root["Window"].DownscaleIfOutOfScreenInclusive(Root["PriceGroup"]);
			Root["Window"].AnimationTime = anim;
		}

		protected override bool HandleAndroidBackButton()
		{
			Close();
			return true;
		}

		public override void FillDebugMenuItems(Menu menu)
		{
			menu.Section()
				.Item("Complete", () =>
				{
					// Marks the building as built in context directly, without buying or saving.
					city.Data(The.Progress).KeyBuildings[id].IsBuiltInContext = true;
					Close();
				});
		}
	}
}
