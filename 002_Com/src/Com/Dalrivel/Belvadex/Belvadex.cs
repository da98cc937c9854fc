/*
 * A managed Android binding over a Java class that holds placement name and key strings and
 * declares two abstract calls, logPlacement and setSuppressPlacement, plus a static sharedInstance
 * accessor. The Java class reference and the JNI method IDs are each looked up on first use and
 * then cached in static fields, and every member that talks to Java goes through class_ref. For
 * calls from Java into managed code, each Register attribute names a Get…Handler method, and the
 * delegate that method returns points at an n_ callback. That callback turns the raw JNI handles
 * into a managed object and arguments and then dispatches to the subclass override. The
 * constructor builds a Java peer of the subclass's own class when it runs for a subclass, and an
 * instance of the bound class when it runs for this exact type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.CodeDom;
using Android.Content;

namespace Com.Dalrivel.Belvadex {
	// Metadata.xml XPath class reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaPlacements", DoNotGenerateAcw=true)]
	public abstract class LorvozaPlacements : Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_CLOSED']"
		[Register ("LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_CLOSED")]
		[Obsolete ("deprecated")]
		public const string LorvozaNotificationPlacementContentClosed = (string) "LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_CLOSED";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_LOADED']"
		[Register ("LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_LOADED")]
		[Obsolete ("deprecated")]
		public const string LorvozaNotificationPlacementContentLoaded = (string) "LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_LOADED";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_START_PURCHASE']"
		[Register ("LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_START_PURCHASE")]
		public const string LorvozaNotificationPlacementContentStartPurchase = (string) "LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_START_PURCHASE";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_UNLOCK_REWARD']"
		[Register ("LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_UNLOCK_REWARD")]
		public const string LorvozaNotificationPlacementContentUnlockReward = (string) "LORVOZA_NOTIFICATION_PLACEMENT_CONTENT_UNLOCK_REWARD";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_NOTIFICATION_PLACEMENT_PAYLOAD']"
		[Register ("LORVOZA_NOTIFICATION_PLACEMENT_PAYLOAD")]
		public const string LorvozaNotificationPlacementPayload = (string) "LORVOZA_NOTIFICATION_PLACEMENT_PAYLOAD";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_ACHEIVEMENT_EARNED']"
		[Register ("LORVOZA_PLACEMENT_ACHEIVEMENT_EARNED")]
		public const string LorvozaPlacementAcheivementEarned = (string) "achievement_earned";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_CONTENT_NAME_KEY']"
		[Register ("LORVOZA_PLACEMENT_CONTENT_NAME_KEY")]
		public const string LorvozaPlacementContentNameKey = (string) "contentName";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_END_PAYWALL_CLOSED']"
		[Register ("LORVOZA_PLACEMENT_END_PAYWALL_CLOSED")]
		public const string LorvozaPlacementEndPaywallClosed = (string) "end_paywall_closed";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_END_PAYWALL_OPENED']"
		[Register ("LORVOZA_PLACEMENT_END_PAYWALL_OPENED")]
		public const string LorvozaPlacementEndPaywallOpened = (string) "end_paywall_opened";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_GAME_COMPLETED']"
		[Register ("LORVOZA_PLACEMENT_GAME_COMPLETED")]
		public const string LorvozaPlacementGameCompleted = (string) "game_completed";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_GAME_HINT']"
		[Register ("LORVOZA_PLACEMENT_GAME_HINT")]
		public const string LorvozaPlacementGameHint = (string) "game_hint";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_GAME_LAUNCHED']"
		[Register ("LORVOZA_PLACEMENT_GAME_LAUNCHED")]
		public const string LorvozaPlacementGameLaunched = (string) "game_launched";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_GAME_RESUMED']"
		[Register ("LORVOZA_PLACEMENT_GAME_RESUMED")]
		public const string LorvozaPlacementGameResumed = (string) "game_resumed";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_LEVEL_FINISHED']"
		[Register ("LORVOZA_PLACEMENT_LEVEL_FINISHED")]
		public const string LorvozaPlacementLevelFinished = (string) "level_finished";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_LEVEL_STARTED']"
		[Register ("LORVOZA_PLACEMENT_LEVEL_STARTED")]
		public const string LorvozaPlacementLevelStarted = (string) "level_started";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_MAINMENU_PAYWALL_CLOSED']"
		[Register ("LORVOZA_PLACEMENT_MAINMENU_PAYWALL_CLOSED")]
		public const string LorvozaPlacementMainmenuPaywallClosed = (string) "mainmenu_paywall_closed";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_MAINMENU_PAYWALL_OPENED']"
		[Register ("LORVOZA_PLACEMENT_MAINMENU_PAYWALL_OPENED")]
		public const string LorvozaPlacementMainmenuPaywallOpened = (string) "mainmenu_paywall_opened";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_MAINMENU_SHOWN']"
		[Register ("LORVOZA_PLACEMENT_MAINMENU_SHOWN")]
		public const string LorvozaPlacementMainmenuShown = (string) "mainmenu_shown";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_MINIGAME_FINISHED']"
		[Register ("LORVOZA_PLACEMENT_MINIGAME_FINISHED")]
		public const string LorvozaPlacementMinigameFinished = (string) "minigame_finished";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_MINIGAME_SKIPPED']"
		[Register ("LORVOZA_PLACEMENT_MINIGAME_SKIPPED")]
		public const string LorvozaPlacementMinigameSkipped = (string) "minigame_skipped";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_MINIGAME_STARTED']"
		[Register ("LORVOZA_PLACEMENT_MINIGAME_STARTED")]
		public const string LorvozaPlacementMinigameStarted = (string) "minigame_started";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_MOREGAMES_CLOSED']"
		[Register ("LORVOZA_PLACEMENT_MOREGAMES_CLOSED")]
		public const string LorvozaPlacementMoregamesClosed = (string) "moregames_closed";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_MOREGAMES_OPENED']"
		[Register ("LORVOZA_PLACEMENT_MOREGAMES_OPENED")]
		public const string LorvozaPlacementMoregamesOpened = (string) "moregames_opened";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_OPTIONS_SHOWN']"
		[Register ("LORVOZA_PLACEMENT_OPTIONS_SHOWN")]
		public const string LorvozaPlacementOptionsShown = (string) "options_shown";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_PURCHASE_ITEM_KEY']"
		[Register ("LORVOZA_PLACEMENT_PURCHASE_ITEM_KEY")]
		public const string LorvozaPlacementPurchaseItemKey = (string) "purchaseItem";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_PURCHASE_PRODUCTID_KEY']"
		[Register ("LORVOZA_PLACEMENT_PURCHASE_PRODUCTID_KEY")]
		public const string LorvozaPlacementPurchaseProductidKey = (string) "purchaseProductID";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_PURCHASE_QUANTITY_KEY']"
		[Register ("LORVOZA_PLACEMENT_PURCHASE_QUANTITY_KEY")]
		public const string LorvozaPlacementPurchaseQuantityKey = (string) "purchaseQuantity";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_RATE_GAME']"
		[Register ("LORVOZA_PLACEMENT_RATE_GAME")]
		public const string LorvozaPlacementRateGame = (string) "rate_game";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_REWARD_NAME_KEY']"
		[Register ("LORVOZA_PLACEMENT_REWARD_NAME_KEY")]
		public const string LorvozaPlacementRewardNameKey = (string) "rewardName";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_REWARD_QUANTITY_KEY']"
		[Register ("LORVOZA_PLACEMENT_REWARD_QUANTITY_KEY")]
		public const string LorvozaPlacementRewardQuantityKey = (string) "rewardQuantity";
		// Metadata.xml XPath field reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/field[@name='LORVOZA_PLACEMENT_REWARD_RECEIPT_KEY']"
		[Register ("LORVOZA_PLACEMENT_REWARD_RECEIPT_KEY")]
		public const string LorvozaPlacementRewardReceiptKey = (string) "rewardReceipts";
		/// <summary>
		/// Holds the cached JNI class reference. It starts as IntPtr.Zero and is filled through the
		/// ref argument the first time class_ref is read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Read by ThresholdClass, the constructor and SharedInstance. The class name string here
		/// has to match the one in this type's Register attribute, or lookups go to a different
		/// Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the found reference there,
				// so later reads return the cached handle without a new lookup.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/lorvozaPlacements", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which class is the
		/// boundary of the binding. The base uses it to tell calls on this exact type apart from
		/// calls on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaPlacements); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped. The transfer value decides whether this
		/// wrapper takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected LorvozaPlacements(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI method ID of the no-argument Java constructor. It is set on the first
		/// construction that takes the exact-type path.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/constructor[@name='lorvozaPlacements' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LorvozaPlacements () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this wrapper. Returning
			// here avoids creating a second Java object for the same managed one.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java peer of its own registered class, so that Java can
			// reach its overrides of LogPlacement and SetSuppressPlacement. StartCreateInstance
			// resolves that class from the managed type and the "()V" signature.
			if (GetType () != typeof (LorvozaPlacements)) {
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it and manages its release.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above. SetHandle has to come
				// first, because this call reads Handle.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Skips the exact-type path, which would otherwise build a second object of the
				// bound class.
				return;
			}

			// The constructor ID is looked up only once; every later construction reuses it.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates an instance of the bound Java class itself and takes ownership of its
			// local reference, in the same order as the subclass path.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef);
			// Completes construction with the cached class reference and constructor ID.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the delegate that Java uses to call the managed LogPlacement. It stays null until
		/// the connector method named in LogPlacement's Register attribute first runs.
		/// </summary>
		static Delegate cb_logPlacement_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and returns that same instance on every later call.
		/// JNINativeWrapper.CreateDelegate wraps n_LogPlacement_Ljava_lang_String_ so that a
		/// managed exception does not cross the JNI boundary unhandled.
		/// </summary>
		static Delegate GetLogPlacement_Ljava_lang_String_Handler ()
		{
			if (cb_logPlacement_Ljava_lang_String_ == null)
				cb_logPlacement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LogPlacement_Ljava_lang_String_);
			// Returning the cached delegate keeps it referenced, so the garbage collector cannot
			// collect it while Java still holds a pointer to it.
			return cb_logPlacement_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point with the JNI environment, the Java object it was called on,
		/// and the string argument, all as raw handles.
		/// </summary>
		static void n_LogPlacement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI caller owns these references, so the wrapper
			// must not release them. GetObject returns the managed object bound to that Java
			// object.
			LorvozaPlacements __this = global::Java.Lang.Object.GetObject<LorvozaPlacements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. A null Java reference becomes null,
			// which is passed through unchanged.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the subclass's override of the abstract LogPlacement receives the
			// value.
			__this.LogPlacement (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for Java calls to setSuppressPlacement, which has the JNI signature
		/// (Z)V, a single boolean argument.
		/// </summary>
		static Delegate cb_setSuppressPlacement_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Follows the same create-once pattern as the LogPlacement handler. Its delegate type
		/// declares the third argument as bool, so the JNI boolean arrives already converted.
		/// </summary>
		static Delegate GetSetSuppressPlacement_ZHandler ()
		{
			// The delegate is created only while the field is still null, so later calls reuse it.
			if (cb_setSuppressPlacement_Z == null)
				cb_setSuppressPlacement_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSuppressPlacement_Z);
			// Keeps the delegate referenced for as long as Java may call through it.
			return cb_setSuppressPlacement_Z;
		}

		/// <summary>
		/// Receives the JNI environment, the Java object it was called on, and the boolean value.
		/// </summary>
		static void n_SetSuppressPlacement_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			// Looks up the managed wrapper without taking ownership of the caller's reference.
			LorvozaPlacements __this = global::Java.Lang.Object.GetObject<LorvozaPlacements> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Sends the flag on to the subclass's override of SetSuppressPlacement.
			__this.SetSuppressPlacement (p0);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/method[@name='logPlacement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("logPlacement", "(Ljava/lang/String;)V", "GetLogPlacement_Ljava_lang_String_Handler")]
		public abstract void LogPlacement (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/method[@name='setSuppressPlacement' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSuppressPlacement", "(Z)V", "GetSetSuppressPlacement_ZHandler")]
		public abstract void SetSuppressPlacement (bool p0);

		/// <summary>
		/// Caches the static method ID of sharedInstance, which is looked up on the first call to
		/// SharedInstance.
		/// </summary>
		static IntPtr id_sharedInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='belvadex']/class[@name='lorvozaPlacements']/method[@name='sharedInstance' and count(parameter)=0]"
		[Register ("sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaPlacements;", "")]
		public static unsafe LorvozaPlacements SharedInstance ()
		{
			// The static method ID is looked up once against class_ref, by name and signature.
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaPlacements;");
			// CallStaticObjectMethod returns a local reference, and TransferLocalRef lets
			// GetObject take it over and release it. A null Java result becomes a null return.
			// Otherwise the caller gets the managed wrapper for the object the Java method
			// returned.
			return global::Java.Lang.Object.GetObject<LorvozaPlacements> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}
	}
}
