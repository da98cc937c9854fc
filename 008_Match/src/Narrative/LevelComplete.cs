/*
 * Holds the fixed lines of text and the animation names used when a level ends. Four nested
 * classes group win texts, lose texts, win animations and lose animations, each as public static
 * string arrays whose field name names the situation, with several variants per array; no code
 * here picks among them. Every text line starts with the same "[]" prefix, and some embed a
 * {player_name} placeholder that these arrays store unfilled. Four text arrays are empty, so any
 * reader of these arrays needs a length check before taking an entry.
 */
namespace Match.Narrative
{
	public static class LevelComplete
	{
		/// <summary>
		/// Win lines, one array per winning situation; nothing in this class ranks the situations
		/// against each other.
		/// </summary>
		public static class WinText
		{
			/// <summary>
			/// Three variants; each spells LAST MOVE in capitals.
			/// </summary>
			public static string[] WinWithPerfectMatch = new[] {
				"[]WHAM! A LAST MOVE victory!",
				"[]Whipped cream is the only thing better than a LAST MOVE win!",
				"[]Inspirational! An epic LAST MOVE victory!"
			};
			/// <summary>
			/// Three variants, each about finishing before the timer.
			/// </summary>
			public static string[] WinAtTimedLevel = new[] {
				"[]PERFECTION! The ideal food at the ideal time!",
				"[]You beat the time! You’re a genius at Fast Food!",
				"[]You’re lightning! You finished before the timer went off."
			};
			/// <summary>
			/// Three variants; the second carries the {player_name} placeholder, stored here
			/// unfilled.
			/// </summary>
			public static string[] WinAtHardLevel = new[] {
				"[]You’re the MASTER! If it was easy, everyone could do it.",
				"[]Cooking isn’t hard in the masterful hands of Chef {player_name}!",
				"[]WHAM! You just beat a HARD level. You can do anything, Chef!",
			};
			/// <summary>
			/// Three variants; the field name sets the count at two losses, but nothing in this
			/// file counts them.
			/// </summary>
			public static string[] WinAfterLosing2OrMoreTimes = new[] {
				"[]An epic comeback by my protégé!",
				"[]Not even Swiss chocolate is sweeter than winning after a loss.",
				"[]The best chefs overcome setbacks and TRIUMPH!"
			};
			/// <summary>
			/// Three variants, each naming Cleaver twice.
			/// </summary>
			public static string[] WinUsingCleaverCleaverOnLastTurn = new[] {
				"[]Cleaver plus Cleaver! That’s what I call the joy of cooking!",
				"[]Cleaver plus Cleaver! The BEST of everything!",
				"[]Cleaver meets Cleaver! A piñata of sliced goodies!"
			};
			/// <summary>
			/// Two variants, both naming Chef’s Power.
			/// </summary>
			public static string[] WinUsingChefsPowerOnLastTurn = new[] {
				"[]Chef’s Power! What a clever final move!",
				"[]Chef’s Power is a particularly brilliant way to finish!",
			};
			/// <summary>
			/// Three variants; their text calls the tool the Tenderizer while the field says
			/// Shovel, so renaming one does not change the other.
			/// </summary>
			public static string[] WinUsingShovelOnLastTurn = new[] {
				"[]WHAM! A Tenderizer win!",
				"[]You TENDERIZED your way to victory!",
				"[]The TENDERIZER! What a great way to pound out a victory!"
			};
			/// <summary>
			/// Two lines: the first equals the only line of WinUsingWaterfallOnLastTurn, the second
			/// equals the first line of WinUsingPowerUpOnLastTurn.
			/// </summary>
			public static string[] WinUsingEarthquakeOnLastTurn = new[] {
				"[]Help in the kitchen? That Cooking Tool did the trick!",
				"[]A great chef uses the right tool for the job."
			};
			/// <summary>
			/// A single entry, so picking from it always yields the same line.
			/// </summary>
			public static string[] WinUsingWaterfallOnLastTurn = new[] {
				"[]Help in the kitchen? That Cooking Tool did the trick!"
			};
			/// <summary>
			/// Five lines that name no particular tool.
			/// </summary>
			public static string[] WinUsingPowerUpOnLastTurn = new[] {
				"[]A great chef uses the right tool for the job.",
				"[]Master craftsmen use the best tools!",
				"[]Just the right thyme for a Cooking Tool!",
				"[]A creative use of tools is a great path for success!",
				"[]Using that cooking tool was a well-equipped win!"
			};
			/// <summary>
			/// Three variants about leftover moves; the 12 in the field name appears in none of the
			/// lines.
			/// </summary>
			public static string[] WinWithAtLeast12MovesLeft = new[] {
				"[]You made it look easy! Lots of EXTRA MOVES to cash in!",
				"[]Brilliant! The most efficient use of moves I’ve ever seen!",
				"[]What? You did it FASTER than ME!"
			};
			/// <summary>
			/// Four variants; two lines state the combo size as 8 or more, so they must stay in
			/// step with whatever threshold selects this array.
			/// </summary>
			public static string[] WinWithHugeCombo = new[] {
				"[]You are a master at combos, Chef {player_name}!",
				"[]Superb! I need to learn your combo technique!",
				"[]Making a combo of 8 or more is dazzling to behold!",
				"[]It takes a Chef de Cuisine like you to combo 8 or more!",
			};
			/// <summary>
			/// Five variants about plates.
			/// </summary>
			public static string[] WinCompletingDrops = new[] {
				"[]Grab those plates, it’s time for dinner!",
				"[]You have plates. The “canvas” to display your masterpieces.",
				"[]If you have a restaurant, there is never enough plates!",
				"[]You don’t need wishes to collect those dishes.",
				"[]These are my lucky plates. I used them my whole career.",
			};
			/// <summary>
			/// Seven variants, all about flour.
			/// </summary>
			public static string[] WinCompletingTiles = new[] {
				"[]That was a success! We’re both covered in flour.",
				"[]A cloud of flour means the chef’s having fun!",
				"[]I love flour in the air! A chef is creating!",
				"[]Flour in the air makes me feel at home.",
				"[]Where there is no flour, there can be no bread.",
				"[]Flour is a dream and bread is the dream come true.",
				"[]Flour is kneaded to make bread."
			};
			/// <summary>
			/// Two variants naming Waste Paper.
			/// </summary>
			public static string[] WinCompletingTrash = new[] {
				"[]Good-bye Waste Paper. Victory for the clean kitchen.",
				"[]Congratulations! The Waste Paper got trashed!"
			};
			/// <summary>
			/// Four lines; the first uses the {player_name} placeholder.
			/// </summary>
			public static string[] WinCompletingKnives = new[] {
				"[]Chef {player_name}, you are a Knife warrior!",
				"[]Your skill with cutlery is second to none!",
				"[]All knives accounted for. A razor sharp win!",
				"[]Your Knife use is a cut above the rest.",
			};
			/// <summary>
			/// Three variants naming Cleavers.
			/// </summary>
			public static string[] WinCompletingAxes = new[] {
				"[]You met your Cleaver goal! Slicing, dicing action at its best.",
				"[]All Cleavers in action! Slicing everywhere at once! BRAVO!",
				"[]Nowhere to hide. Your Cleavers got them all!",
			};
			/// <summary>
			/// Two lines; the first names Flambé Bombs.
			/// </summary>
			public static string[] WinCompletingBombs = new[] {
				"[]You exploded all the Flambé Bombs! A HOT and spicy triumph!",
				"[]Bombs away! A blazing success story.",
			};
			/// <summary>
			/// Five variants about Blender blades.
			/// </summary>
			public static string[] WinCompletingKites = new[] {
				"[]That was fun! I love watching Blender blades fly.",
				"[]Why do I like Blender blades so much?... PINWHEELS!",
				"[]Must be some kind of Blender blade holiday today. They’re everywhere!",
				"[]Haha! The Blender blades are blending into the kitchen.",
				"[]That felt like a Blender blade square dance.",
			};
			/// <summary>
			/// Two variants about collected tablecloths.
			/// </summary>
			public static string[] WinCompletingHiddenObject = new[] {
				"[]The tablecloths are out! Time for dinner.",
				"[]The tablecloths are collected! The dining room is yours!"
			};
			/// <summary>
			/// Two variants; the second mentions cutting through boards.
			/// </summary>
			public static string[] WinCompletingObstacles = new[] {
				"[]You’re crushing it! The Let’s Cook! show ratings are soaring!",
				"[]Well Done! You cut through the boards like Danish butter!"
			};
			/// <summary>
			/// Four variants, all about raspberries.
			/// </summary>
			public static string[] WinCompletingEggs = new[] {
				"[]A mouthful of raspberries is ecstasy!",
				"[]All I want for my birthday is the syrupy goodness of a mouthful of raspberries.",
				"[]Raspberries jam like musicians… an improvisation of divine tastes.",
				"[]Your talent for collecting raspberries is only surpassed by my love for eating them.",
			};
			/// <summary>
			/// Six lines; the last escapes its inner quotes with backslashes so the literal ends in
			/// the right place.
			/// </summary>
			public static string[] WinCompletingButter = new[] {
				"[]Are you trying to butter me up, Chef? Because it's working!",
				"[]I think that's why they call me butter fingers!",
				"[]We're a winning team! Spread it around!",
				"[]What a win! You're the toast of the town!",
				"[]Your talent just makes me melt, Chef!",
				"[]You're my \"butter\" half, Chef!",
			};
			/// <summary>
			/// Four lines about baking and muffins under a Waffles field name.
			/// </summary>
			public static string[] WinCompletingWaffles = new[] {
				"[]Sweet! Another delicious win!",
				"[]Just like Gramma used to bake! But not as crumby.",
				"[]No one can top you when it comes to muffins, Chef!",
				"[]Fresh muffins are here! Good news! I didn't bake them.",
			};
			/// <summary>
			/// Five coffee lines for WinCompletingDesert.
			/// </summary>
			public static string[] WinCompletingDesert = new[] {
				"[]Nothing like waking up and smelling the coffee, Chef!",
				"[]You must have had your half-caf, no foam latte this morning, Chef!",
				"[]Being head chef definitely has some perks!",
				"[]Coffee for the win!",
				"[]You woke up and smelled the coffee, Chef!",
			};
			/// <summary>
			/// Empty array with zero entries, so even index 0 throws IndexOutOfRangeException.
			/// </summary>
			public static string[] WinCompletingResources = new string[] { };
			/// <summary>
			/// Twelve generic lines with no tie to any goal or event.
			/// </summary>
			public static string[] WinGeneric = new[] {
				"[]As my grandfather the chef used to say… yumtastic!",
				"[]I don’t eat your food. I taste it! I savor it! Perfection!",
				"[]Everyone has talent. You’re the great chef, I’m the great eater.",
				"[]Mastering this country’s fare is making you a Let’s Cook! immortal.",
				"[]Other chefs make hospital food compared to yours!",
				"[]I’m stuffed to the gills, but I need more of your ambrosia!",
				"[]Keep mastering these recipes! Your restaurant is paradise!",
				"[]You make food for the gods, others make food for cat tins.",
				"[]Stellar! Your cooking is out of this world!",
				"[]Cookbooks selling. Restaurants booming. We’re stars! Bravo!",
				"[]You may be my protégé, but I am also your biggest fan!",
				"[]WHAM! Your latest creation even beats my own!",
			};
		}

		/// <summary>
		/// Lose lines; unlike its three siblings this is a plain class, not static, though every
		/// member is static.
		/// </summary>
		public class LoseText
		{
			/// <summary>
			/// Two variants for a lost hard level.
			/// </summary>
			public static string[] LoseAtHardLevel = new[] {
				"[]Even with the best ingredients some dishes are hard and need practice.",
				"[]That was a hard one. Have some cappuccino, and give it another go.",
			};
			/// <summary>
			/// Three lines; the third says some items earn extra seconds on timed levels.
			/// </summary>
			public static string[] LoseAtTimedLevel = new[] {
				"[]When dealing with timers, keep calm… like me, and give it another go.",
				"[]Timers turn cooking into a fast food business. Stay sharp as your knife.",
				 "[]Some foods have numbers. Match them to earn more seconds on timed levels.",
			};
			/// <summary>
			/// Empty: zero entries, needing the same length check as WinCompletingResources.
			/// </summary>
			public static string[] LoseWith1LastGoalItemFailed = new string[] {
			};
			/// <summary>
			/// Two variants, both advising matches around big items.
			/// </summary>
			public static string[] LoseWithMatchAroundGoalFailed = new[] {
				"[]I love big food. A few more matches will collect them.",
				"[]Huge food to remove? Just match more ingredients around it. You can do it!",
			};
			/// <summary>
			/// Four variants about ingredients and vegetables.
			/// </summary>
			public static string[] LoseWithItemsOrResourcesGoalFailed = new[] {
				"[]Be the master of your ingredients! Just go get ‘em!",
				"[]Vegetable problems? Be fearless, and above all have fun!",
				"[]Juggling around with vegetables makes me smile. Keep going.",
				"[]Those ingredients want to be eaten! Taste buds are waiting.",
			};
			/// <summary>
			/// Two variants about dropping items off the board.
			/// </summary>
			public static string[] LoseWithDropsGoalFailed = new[] {
				"[]Don’t worry. Nothing’s broken. Drop it off the board and be a star!",
				"[]Crabapples! Dropping what you need off the board takes some practice.",
			};
			/// <summary>
			/// Two variants about flour.
			/// </summary>
			public static string[] LoseWithTilesGoalFailed = new[] {
				"[]Ah-chooo! That flour took my breath away.",
				"[]Flour can get everywhere. Just be patient to get it from tricky places.",
			};
			/// <summary>
			/// Two variants about tablecloths.
			/// </summary>
			public static string[] LoseWithHiddenObjectGoalFailed = new[] {
				"[]Get back on the horse. Just don’t serve it like other chefs.",
				"[]Get the tablecloths ready! This time we’re going to feast.",
			};
			/// <summary>
			/// Two variants about Waste Paper.
			/// </summary>
			public static string[] LoseWithTrashGoalFailed = new[] {
				"[]Add some oil to slide it in the garbage. Try again!",
				"[]Too much Waste Paper this time. Wad it up and try again.",
			};
			/// <summary>
			/// Four variants; shares its Butter theme with WinCompletingButter.
			/// </summary>
			public static string[] LoseAtButter = new[] {
				"[]Aww! Just a little slip up!",
				"[]That slipped right through your fingers! Try again!",
				"[]No worries! You'll melt that obstacle next time!",
				"[]I believe in you! You're like me, only much smarter!",
			};
			/// <summary>
			/// Four lines about batter and frosting under a Waffles field name.
			/// </summary>
			public static string[] LoseAtWaffles = new[] {
				"[]That wasn't quite what I meant by batter up!",
				"[]Way to go! That batter will grow up to be a muffin one day!",
				"[]Your frosting really takes the cake, Chef!",
				"[]Now that's what I mean by batter up!",
			};
			/// <summary>
			/// Four coffee lines, the same theme as WinCompletingDesert.
			/// </summary>
			public static string[] LoseAtDesert = new[] {
				"[]Don't worry! We'll get cooking again!",
				"[]Nice try, but maybe you need to cut back on the coffee.",
				"[]It's ok to cry over spilt coffee!",
				"[]Let's try that again after you've had your coffee!",
			};
			/// <summary>
			/// Four lines about jelly holding on to berries.
			/// </summary>
			public static string[] LoseAtEggs = new[] {
				"[]Jelly is sticky. It doesn’t want to let go of those scrumptious berries.",
				"[]That jelly knows I love raspberries. It’s holding on tight.",
				"[]That jelly needs to leave us the berries and go back to the peanut butter it came from.",
				"[]Free the berries! Put the jelly in the belly.",
			};
			/// <summary>
			/// Four lines about Blender blades; the first names square matches as their source.
			/// </summary>
			public static string[] LoseAtKites = new[] {
				"[]Make matches in a square to get more Blender blades.",
				"[]All that Blender spinning is making me dizzy. Let’s try a new direction.",
				"[]The Blender blade is a chef’s ninja weapon. Try again and send them flying!",
				"[]Let’s give the Blender blades another whirl.",
			};
			/// <summary>
			/// Empty: zero entries.
			/// </summary>
			public static string[] LoseOnLevelWithAtLeast3TastyItems = new string[] {
			};
			/// <summary>
			/// Empty too; three of the four empty text arrays sit in LoseText.
			/// </summary>
			public static string[] Lose1stTime = new string[] {
			};
			/// <summary>
			/// Two encouraging lines; the tiers in the field name are not tracked anywhere in this
			/// file.
			/// </summary>
			public static string[] LoseOn2ndOr3rdTier = new[] {
				"[]Lard almighty. You’re going to sizzle it next time!",
				"[]My mouth has been watering for your next dish. I can’t wait!"
			};
			/// <summary>
			/// Two lines; with Lose1stTime empty, the loss-count arrays that hold text are this one
			/// and Lose3OrMoreTimes.
			/// </summary>
			public static string[] Lose2ndTime = new[] {
				"[]You won the show. You’ve got the skills. You can do this!",
				"[]Customers will wait. The dish is ready when you say it is."
			};
			/// <summary>
			/// Three lines for repeated losses.
			/// </summary>
			public static string[] Lose3OrMoreTimes = new[] {
				"[]Time for pie! Stress cannot exist with a mouthful of pie.",
				"[]Fans know you always finish the job. It’s inspirational!",
				"[]Trial and error. That’s how cooking masterpieces are born.",
			};
			/// <summary>
			/// Seven generic lines with no tie to any goal or event.
			/// </summary>
			public static string[] LoseGeneric = new[] {
				"[]Mise en place! Everything in place to try again.",
				"[]Stir things up, give it another toss.",
				"[]Have a cookie and try again!",
				"[]Cooking is a labor of love. Try again!",
				"[]You’ve got this! The Let’s Cook! champion can do anything!",
				"[]Rome wasn’t built in a day. Be patient, you’ll get it.",
				"[]You have to break some eggs to make an omelet. Try again."
			};
		}

		/// <summary>
		/// Animation names for wins, held as plain strings the compiler does not check; fourteen
		/// fields in all.
		/// </summary>
		public static class WinAnimation
		{
			/// <summary>
			/// Four names; Happy02 is also the only entry of PerfectMatch.
			/// </summary>
			public static string[] Happy = { "Happy01", "Happy02", "Happy03", "Happy04" };
			public static string[] Eat = { "Eat01" };
			public static string[] PerfectMatch = { "Happy02" };
			public static string[] Tiles = { "Flour01", "Flour02" };
			public static string[] ChefsPower = { "ChiefPower01" };
			public static string[] TimedLevel = { "TimeOut01", };
			/// <summary>
			/// Single name, HammerBooster01; HammerBooster02 sits in SillyAnimation.
			/// </summary>
			public static string[] Shovel = { "HammerBooster01", };
			public static string[] Plates = { "PlateDrop01" };
			public static string[] Trash = { "Paper01" };
			public static string[] HiddenObject = { "Focus01" };
			public static string[] Earthquake = { "PanShake" };
			public static string[] Waterfall = { "Spatula" };
			/// <summary>
			/// Three names; PanFail01 is also the only entry of LoseAnimation.SillyAnimation, so
			/// both lists refer to one name.
			/// </summary>
			public static string[] SillyAnimation = { "DoughFail01", "HammerBooster02", "PanFail01" };
			/// <summary>
			/// Single name; LoseAnimation.Butter holds the matching fail name.
			/// </summary>
			public static string[] Butter = { "Butterbread_eat" };
		}

		/// <summary>
		/// Animation names for losses, eight fields in all.
		/// </summary>
		public static class LoseAnimation
		{
			public static string[] Sad = { "Sad01" };
			/// <summary>
			/// Three names, the only lose list with more than one entry.
			/// </summary>
			public static string[] Tiles = { "FlourSad01", "FlourSad02", "Sneeze01" };
			public static string[] MatchAround = { "Sad02" };
			/// <summary>
			/// Eat02, where WinAnimation.Eat uses Eat01.
			/// </summary>
			public static string[] Eat = { "Eat02" };
			public static string[] TimedLevel = { "TimeOutSad01" };
			/// <summary>
			/// PlateDrop02, numbered next to WinAnimation.Plates' PlateDrop01.
			/// </summary>
			public static string[] Plates = { "PlateDrop02" };
			public static string[] SillyAnimation = { "PanFail01" };
			public static string[] Butter = { "Butterbread_fail" };
		}
	}
}
