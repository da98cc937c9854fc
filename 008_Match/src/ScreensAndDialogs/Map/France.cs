/*
 * Sets up the France map: it attaches tap handlers to decorative scene objects before the map is
 * shown, builds the chain of collectible quests, and holds static per-dish tables of names, helper
 * lines and three-step recipes. The first quest is built from its own data. The later quests pair
 * each local CollectibleData entry with an entry of cityConfig.Collectibles. The static tables all
 * use the same 0–11 positions, so their lengths must stay in step.
 */
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.ScreensAndDialogs.SceneElements;

namespace Match.ScreensAndDialogs.Map
{
	public class France : Map
	{
		/// <summary>
		/// Each entry holds three localizable strings in order: the request, the task line and the
		/// thanks. Entry i is paired with cityConfig.Collectibles[i + 1] in CreateCollectibles, so
		/// reordering or inserting entries changes which config entry each one uses.
		/// </summary>
		readonly List<CollectibleData> collectibles = new List<CollectibleData> {
			new CollectibleData(
				"[]I think this mime needs some Face Makeup so he can start the performance.",
				"[]Collect all the Face Makeup.",
				"[]Thanks! Lucien is ready to entertain. Let’s watch."),
			new CollectibleData(
				"[]I’m going to need plenty of Brushes to capture my impressions of this beautiful valley.",
				"[]Collect all the Brushes.",
				"[]Thank you! These assorted brushes will help me get the right texture, from broad strokes to fine detail."),
			new CollectibleData(
				"[]France is the country of love! My visit to Burgundy reminds me of the deep red roses I must get for my darling Astrid.",
				"[]Collect all the Bouquets.",
				"[]Merci beaucoup! Their beauty is worthy of my darling Astrid."),
			new CollectibleData(
				"[]My tour of France starts in Burgundy. I need a good supply of Bicycle Wheels to manage the variety of terrains.",
				"[]Collect all the Bicycle Wheels.",
				"[]Perfect. I am ready to begin my tour of France."),
			new CollectibleData(
				"[]Chef {player_name}, I must paint you in Paris! If I have enough Paint maybe one day you’ll be hanging in the Louvre.",
				"[]Collect all the Tubes of Paint.",
				"[]Wonderful! Now my paintings will be bright and colorful.Time to paint!"),
			new CollectibleData(
				"[]I think the mime will be needing plenty of gloves if he is going to perform all over France.",
				"[]Collect all Pairs of Gloves.",
				"[]These will do nicely. Now Lucien’s face and hands match."),
			new CollectibleData(
				"[]I’ll need plenty of Spring Water. I want to tour all the châteaus and castles I can along the Loire River.",
				"[]Collect all the Spring Water.",
				"[]Thank you for the water. With good hydration, I can ride the countryside forever."),
			new CollectibleData(
				"[]The richest bonbons from the finest chocolatier in the region cannot compare to the sweetness of my dear Astrid.",
				"[]Collect all the Bonbons.",
				"[]C’est tres bon! These are sweet and luxurious as my Astrid."),
			new CollectibleData(
				"[]I’ll need all the Cyclist Glasses I can get to ride along the Champs-Élysées and the streets of Paris.",
				"[]Collect all the Cyclist Glasses.",
				"[]Thank you for the glasses. I feel safer with my eyes protected from the glare in this lively city."),
			new CollectibleData(
				"[]The mime will be needing berets for all of his friends in Paris.",
				"[]Collect all the Berets.",
				"[]Perfect! Mimes wear the beret proudly as a symbol of France and creative expression."),
			new CollectibleData(
				"[]The world’s best parfumeries are in Paris! The perfume to get for Astrid must be fragrances for the angels.",
				"[]Collect all the Perfume Bottles.",
				"[]Astrid will love this unique fragrance. It’s better than all the flowers on a sunny day.")
		};

		protected override void PreProcessMapScene(Widget map)
		{
			// Objects are matched by their exact scene names, including the parenthesised
			// suffixes, so a node renamed in the scene no longer gets its handler.
			SetDefaultTapHandlerToObjects(map, "BoatBot", "Tap01", "Idle");
			SetDefaultTapHandlerToObjects(map, "BoatTop", "Tap01", "Idle");
			SetDefaultTapHandlerToObjects(map, "Butterfly (Cull 200)", "Tap01", "Loop");
			SetDefaultTapHandlerToObjects(map, "Cat (Cull 300)", "Tap01", "Loop");
			SetDefaultTapHandlerToObjects(map, "CarAlarm", "Tap01", null);
			// Pigeons and snails use the two-tap handler instead. Each instance also gets its own
			// animation speed between 0.8 and 1, so copies do not move in step.
			foreach(var widget in FetchObjects(map, "Pigeon (Cull 200)")) {
				AddClickHandler(widget, HandleTwoTapClickTask);
				((Node)widget).AnimationSpeed = Mathf.RandomFloat(0.8f, 1f);
			}
			foreach(var widget in FetchObjects(map, "Snail (Cull 200)")) {
				AddClickHandler(widget, HandleTwoTapClickTask);
				((Node)widget).AnimationSpeed = Mathf.RandomFloat(0.8f, 1f);
			}
		}

		protected override void CreateCollectibles()
		{
			// The first quest has its own class and data and takes no part in the table loop
			// below.
			new FranceFirstCollectible(this);
			for(int i = 0; i < collectibles.Count; i++) {
				var collectible = collectibles[i];
				// Config entries are read one ahead of the local table: i = 0 reads
				// Collectibles[1] and i = 10 reads Collectibles[11], so the config needs at least
				// 12 entries. The stored KbId is reduced by one before it is passed on.
				int kbId = cityConfig.Collectibles[i + 1].KbId - 1;
				new FranceCollectible(this, kbId, collectible);
			}
		}

		/// <summary>
		/// Always reports the Margaux name, unlike FranceCollectible, which looks its name up from
		/// Cfg.Avatar.
		/// </summary>
		class FranceFirstCollectible : FirstCollectible
		{
			static readonly CollectibleData data = new CollectibleData(
					"[]It’s time to paint! I need more canvas so I can show everyone what I am feeling about France.",
					"[]Collect all the Tubes of Canvas.",
					"[]These are perfect! There is so much in France I want to capture.");

			public FranceFirstCollectible(Match.ScreensAndDialogs.Map.Map owner)
				: base(owner, data)
			{
			}

			public override string GetLocalizableName()
			{
				return "[]Margaux";
			}
		}

		class FranceCollectible : AfterBuildingCollectible
		{
			/// <summary>
			/// Keys are Cfg.Avatar values. An avatar not listed here makes GetLocalizableName throw
			/// KeyNotFoundException.
			/// </summary>
			static readonly Dictionary<string, string> names = new Dictionary<string, string> {
				{ "Margaux", "[]Margaux" },
				{ "Bernard", "[]Bernard" },
				{ "Mine", "[]Lucien" },
				{ "Reymond_lover", "[]Reymond" }
			};

			public FranceCollectible(
				Match.ScreensAndDialogs.Map.Map owner, int kbId, CollectibleData data)
				: base(owner, kbId, data)
			{
			}

			public override string GetLocalizableName()
			{
				return names[Cfg.Avatar];
			}
		}

		/// <summary>
		/// Twelve entries indexed by dish position 0–11; KeyBuildingHelperMessages and the Recipes
		/// keys use the same positions.
		/// </summary>
		public static readonly string[] KeyBuildingNames = {
			"[]Boeuf Bourguignon",
			"[]Cheese Soufflé",
			"[]Veal Dijonnaise",
			"[]Escargot de Bourgogne",
			"[]Spinach and Gruyère Quiche",
			"[]Salmon Rillettes",
			"[]Artichoke Barigoule",
			"[]Touraine Lamb with Herbs",
			"[]Chicken and Mushroom Crêpes",
			"[]Coq au Vin",
			"[]Baked Brie in Puff Pastry",
			"[]Frozen Chocolate Mousse"
		};

		public static readonly string[] KeyBuildingHelperMessages = {
			"[]Let’s see how you do at making the most famous recipe in this region of France.",
			"[]I can’t remember if this French word means to “puff up” or to “flatten”.",
			"[]We need to make something fabulous but all we’ve got is some mustard.",
			"[]Seriously? People eat these? Just use a lot of butter.",
			"[]Think of all the fillings that could be put into a pastry. Do what you think works best.",
			"[]I need something delicious to put on a <sp>baguette</sp>.",
			"[]What exactly is an <sp>“artichoke”</sp>? What can <sp>you</sp> do with it?",
			"[]Do that thing you do where you sprinkle some cool spices on meat.",
			"[]We’re not leaving France without stuffing a <sp>crepe</sp>. I’m sure you’ll think of something tasty.",
			"[]Isn’t meat with some kind of sauce really popular in France?",
			"[]Any reason to melt cheese gets my undivided attention.",
			"[]It’s <sp>rich and chocolate</sp>. what’s not to love?"
		};

		/// <summary>
		/// Keyed 0–11, each with exactly three numbered steps; looking up a position outside that
		/// range throws KeyNotFoundException.
		/// </summary>
		public static readonly Dictionary<int, string[]> Recipes = new Dictionary<int, string[]> {
			{ 0, new[] {
				"[]1. Brown the meat",
				"[]2. Simmer in broth",
				"[]3. Finish with vegetables"
			} },
			{ 1, new[] {
				"[]1. Make a custard with cheese",
				"[]2. Fold in egg whites",
				"[]3. Bake it"
			} },
			{ 2, new[] {
				"[]1. Simmer in veal sauce",
				"[]2. Add the flavor of Dijon",
				"[]3. Slice and decorate"
			} },
			{ 3, new[] {
				"[]1. Blend a butter mixture",
				"[]2. Layer in shells",
				"[]3. Bake it on a bed of rock salt"
			} },
			{ 4, new[] {
				"[]1. Make a Pie Crust",
				"[]2. Make the filling",
				"[]3. Top it with cheese"
			} },
			{ 5, new[] {
				"[]1. Make a creamy sauce",
				"[]2. Flake poached fish",
				"[]3. Serve on baguettes"
			} },
			{ 6, new[] {
				"[]1. Gently cook vegetables",
				"[]2. Add signature vegetables",
				"[]3. Make a broth"
			} },
			{ 7, new[] {
				"[]1. Make a breadcrumb mixture",
				"[]2. Coat the meat",
				"[]3. Add a sauce"
			} },
			{ 8, new[] {
				"[]1. Fry crepes",
				"[]2. Make a white sauce",
				"[]3. Add the meat"
			} },
			{ 9, new[] {
				"[]1. Cook vegetables and bacon",
				"[]2. Simmer marinade and meat",
				"[]3. Add onions and mushrooms"
			} },
			{ 10, new[] {
				"[]1. Honey jam",
				"[]2. Cheese meets puff pastry",
				"[]3. Decorate, glaze, bake"
			} },
			{ 11, new[] {
				"[]1. Marry chocolate with egg cream",
				"[]2. Fold in whipped cream",
				"[]3. Cut and finish with a glaze"
			} }
		};
	}
}
