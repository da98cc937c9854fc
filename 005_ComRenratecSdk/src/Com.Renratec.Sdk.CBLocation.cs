/*
 * Exposes the Java location-name constants of com/renratec/sdk/CBLocation to C# as string
 * constants, each tied to its Java field by a Register attribute. Other assemblies cannot
 * construct either class here, because CBLocation has only an internal constructor and
 * CBLocationConsts only a private one. Both therefore act purely as holders of names.
 * CBLocationConsts is an obsolete alias registered against the same Java class, and it inherits
 * every constant, so older code that reads CBLocationConsts.LocationDefault still gets "Default".
 */
namespace Com.Renratec.Sdk {
	//Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']"
	[Android.Runtime.Register ("com/renratec/sdk/CBLocation", DoNotGenerateAcw=true)]
	public abstract class CBLocation : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_ACHIEVEMENTS']"
		[Android.Runtime.RegisterAttribute ("LOCATION_ACHIEVEMENTS")]
		public const string LocationAchievements = (string) "Achievements";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_DEFAULT']"
		[Android.Runtime.RegisterAttribute ("LOCATION_DEFAULT")]
		public const string LocationDefault = (string) "Default";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_GAMEOVER']"
		[Android.Runtime.RegisterAttribute ("LOCATION_GAMEOVER")]
		public const string LocationGameover = (string) "Game Over";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_GAME_SCREEN']"
		[Android.Runtime.RegisterAttribute ("LOCATION_GAME_SCREEN")]
		public const string LocationGameScreen = (string) "Game Screen";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_HOME_SCREEN']"
		[Android.Runtime.RegisterAttribute ("LOCATION_HOME_SCREEN")]
		public const string LocationHomeScreen = (string) "Home Screen";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_IAP_STORE']"
		[Android.Runtime.RegisterAttribute ("LOCATION_IAP_STORE")]
		public const string LocationIapStore = (string) "IAP Store";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_ITEM_STORE']"
		[Android.Runtime.RegisterAttribute ("LOCATION_ITEM_STORE")]
		public const string LocationItemStore = (string) "Item Store";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_LEADERBOARD']"
		[Android.Runtime.RegisterAttribute ("LOCATION_LEADERBOARD")]
		public const string LocationLeaderboard = (string) "Leaderboard";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_LEVEL_COMPLETE']"
		[Android.Runtime.RegisterAttribute ("LOCATION_LEVEL_COMPLETE")]
		public const string LocationLevelComplete = (string) "Level Complete";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_LEVEL_START']"
		[Android.Runtime.RegisterAttribute ("LOCATION_LEVEL_START")]
		public const string LocationLevelStart = (string) "Level Start";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_MAIN_MENU']"
		[Android.Runtime.RegisterAttribute ("LOCATION_MAIN_MENU")]
		public const string LocationMainMenu = (string) "Main Menu";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_PAUSE']"
		[Android.Runtime.RegisterAttribute ("LOCATION_PAUSE")]
		public const string LocationPause = (string) "Pause";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_QUESTS']"
		[Android.Runtime.RegisterAttribute ("LOCATION_QUESTS")]
		public const string LocationQuests = (string) "Quests";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_QUIT']"
		[Android.Runtime.RegisterAttribute ("LOCATION_QUIT")]
		public const string LocationQuit = (string) "Quit";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_SETTINGS']"
		[Android.Runtime.RegisterAttribute ("LOCATION_SETTINGS")]
		public const string LocationSettings = (string) "Settings";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_STARTUP']"
		[Android.Runtime.RegisterAttribute ("LOCATION_STARTUP")]
		public const string LocationStartup = (string) "Startup";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renratec.sdk']/class[@name='CBLocation']/field[@name='LOCATION_TURN_COMPLETE']"
		[Android.Runtime.RegisterAttribute ("LOCATION_TURN_COMPLETE")]
		public const string LocationTurnComplete = (string) "Turn Complete";

		/// <summary>
		/// Internal, so the abstract type can be subclassed only within this assembly. No member
		/// needs an instance. Because the fields above are C# const, their values are copied into
		/// calling assemblies at compile time. If LocationGameover were changed from "Game Over",
		/// callers would see the new value only after being rebuilt, while its Register attribute
		/// would still name LOCATION_GAMEOVER.
		/// </summary>
		internal CBLocation () {}
	}

	/// <summary>
	/// Marked obsolete, so every use of this name raises a compiler warning carrying the message
	/// below. As with CBLocation, DoNotGenerateAcw=true means no Android callable wrapper is
	/// produced, so registering both types against one Java class name does not emit two Java
	/// classes.
	/// </summary>
	[System.Obsolete ("Use the 'CBLocation' type. This type will be removed in a future release.")]
	[Android.Runtime.Register ("com/renratec/sdk/CBLocation", DoNotGenerateAcw=true)]
	public abstract class CBLocationConsts : Com.Renratec.Sdk.CBLocation {

		/// <summary>
		/// Private, so outside code can neither construct nor subclass this alias. Its inherited
		/// constants are still reachable through the type name.
		/// </summary>
		private CBLocationConsts () {}
	}
}
