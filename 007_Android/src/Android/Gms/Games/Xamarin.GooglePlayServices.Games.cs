/*
 * Wraps Java classes of the Play Games services library for C# through JNI: a data buffer read by
 * index, an options object with its builder, and the static Games entry class with its fields and
 * helper methods. Each wrapper finds its Java class through class_ref on first use. Each method or
 * field ID is then looked up once and kept in a static IntPtr, so later calls reuse it. Arguments
 * go out as JValue, and returned references are wrapped by GetObject or GetString, which take over
 * the local reference. Options are made by calling the static InvokeBuilder, then chaining Builder
 * setters, then calling Build.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Common.Data;
using Android.Gms.Games;
using Android.Gms.Games.Achievement;
using Java.Lang;

namespace Android.Gms.Games {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='GameBuffer']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/GameBuffer", DoNotGenerateAcw=true)]
	public sealed class GameBuffer : global::Android.Gms.Common.Data.DataBuffer {
		/// <summary>
		/// Holds the handle of the Java GameBuffer class once it has been looked up; it starts as
		/// IntPtr.Zero and is filled through the class_ref getter.
		/// </summary>
		internal static  IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref with `new`, so method IDs in this type are resolved against
		/// GameBuffer, whose get signature returns Game, rather than against DataBuffer.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass write the found handle back into
				// the cache field for later calls.
				return JNIEnv.FindClass ("com/google/android/gms/games/GameBuffer", ref java_class_handle);
			}
		}
		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GameBuffer); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the base how to treat the reference in
		/// javaReference, for example TransferLocalRef when it comes straight from a JNI call.
		/// </summary>
		internal GameBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the (DataHolder) signature; it stays zero until the first
		/// instance is built through the public constructor.
		/// </summary>
		private static  IntPtr id_ctor_Lcom_google_android_gms_common_data_DataHolder_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/common/data/DataHolder;)V", "")]
		public unsafe GameBuffer (global::Android.Gms.Common.Data.DataHolder p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so no second Java object is made
			// for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (GameBuffer)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/common/data/DataHolder;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/common/data/DataHolder;)V", new JValue (p0));
				return;
			}

			// Resolves the <init> ID on the first construction and keeps it for later ones, using
			// the same signature as the Register attribute above.
			if (id_ctor_Lcom_google_android_gms_common_data_DataHolder_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_gms_common_data_DataHolder_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/common/data/DataHolder;)V");
			// StartCreateInstance returns the new object's local reference, which SetHandle takes
			// over. FinishCreateInstance then receives that Handle with the same constructor ID
			// and argument, so SetHandle has to come first.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_common_data_DataHolder_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_common_data_DataHolder_, new JValue (p0));
		}

		/// <summary>
		/// Cached ID for the Java get(int) method. It is static, so every GameBuffer instance
		/// shares one lookup.
		/// </summary>
		static IntPtr id_get_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='GameBuffer']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Lcom/google/android/gms/games/Game;", "")]
		public override unsafe global::Java.Lang.Object Get (int p0)
		{
			// Zero means the ID has not been resolved yet; after the first call the stored ID is
			// reused.
			if (id_get_I == IntPtr.Zero)
				id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lcom/google/android/gms/games/Game;");
			// The Java method returns a Game, but this override keeps DataBuffer's
			// Java.Lang.Object return type, so callers cast to reach Game members. Get(3), for
			// example, passes 3 as the Java int argument. TransferLocalRef lets the wrapper own
			// the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']"
	[global::Android.Runtime.Register ("com/google/android/gms/games/Games", DoNotGenerateAcw=true)]
	public sealed class GamesClass : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games.GamesOptions']"
		[global::Android.Runtime.Register ("com/google/android/gms/games/Games$GamesOptions", DoNotGenerateAcw=true)]
		public sealed class GamesOptions : global::Java.Lang.Object, global::Android.Gms.Common.Apis.Api.IApiOptionsOptional, global::Android.Gms.Common.Apis.Api.IApiOptionsHasOptions, global::Android.Gms.Common.Apis.Api.IApiOptionsNotRequiredOptions, global::Android.Gms.Common.Apis.Api.IApiOptions {
			/// <summary>
			/// Class handle cache for the nested Java class Games$GamesOptions. It is kept apart
			/// from the outer Games cache because the $ name is a different Java class.
			/// </summary>
			internal static  IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref, so InvokeBuilder resolves builder() on Games$GamesOptions
			/// and not on Games.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/games/Games$GamesOptions", ref java_class_handle);
				}
			}
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (GamesOptions); }
			}

			/// <summary>
			/// Used when a GamesOptions reference comes back from Java, as in Builder.Build, to
			/// wrap it without creating a new Java object.
			/// </summary>
			internal GamesOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static method ID for builder(). JNI method IDs belong to the class, so one static
			/// field serves every call.
			/// </summary>
			static IntPtr id_builder;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games.GamesOptions']/method[@name='builder' and count(parameter)=0]"
			[global::Android.Runtime.Register ("builder", "()Lcom/google/android/gms/games/Games$GamesOptions$Builder;", "")]
			public static unsafe global::Android.Gms.Games.GamesClass.GamesOptions.Builder InvokeBuilder ()
			{
				// Uses GetStaticMethodID because builder is static in Java and is invoked below
				// with CallStaticObjectMethod.
				if (id_builder == IntPtr.Zero)
					id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lcom/google/android/gms/games/Games$GamesOptions$Builder;");
				// Calls the method on the class reference with no arguments and wraps the returned
				// Builder reference. This is the start of the options chain: InvokeBuilder, then
				// the setters, then Build.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games.GamesOptions.Builder']"
			[global::Android.Runtime.Register ("com/google/android/gms/games/Games$GamesOptions$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : global::Java.Lang.Object {
				/// <summary>
				/// Separate cache for Games$GamesOptions$Builder, so Builder lookups do not reuse
				/// the GamesOptions class handle.
				/// </summary>
				internal static  IntPtr java_class_handle;
				internal static new IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/google/android/gms/games/Games$GamesOptions$Builder", ref java_class_handle);
					}
				}
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Builder); }
				}

				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Cached ID for build(); every Builder instance shares it.
				/// </summary>
				static IntPtr id_build;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games.GamesOptions.Builder']/method[@name='build' and count(parameter)=0]"
				[global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/games/Games$GamesOptions;", "")]
				public unsafe global::Android.Gms.Games.GamesClass.GamesOptions Build ()
				{
					if (id_build == IntPtr.Zero)
						id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/games/Games$GamesOptions;");
					// Calls build on this builder's Java object and wraps the returned reference
					// through the internal GamesOptions constructor.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// ID cache for setSdkVariant(int). p0 is passed on unchanged as a Java int, and no
				/// range is checked on this side.
				/// </summary>
				static IntPtr id_setSdkVariant_I;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games.GamesOptions.Builder']/method[@name='setSdkVariant' and count(parameter)=1 and parameter[1][@type='int']]"
				[global::Android.Runtime.Register ("setSdkVariant", "(I)Lcom/google/android/gms/games/Games$GamesOptions$Builder;", "")]
				public unsafe global::Android.Gms.Games.GamesClass.GamesOptions.Builder SetSdkVariant (int p0)
				{
					if (id_setSdkVariant_I == IntPtr.Zero)
						id_setSdkVariant_I = JNIEnv.GetMethodID (class_ref, "setSdkVariant", "(I)Lcom/google/android/gms/games/Games$GamesOptions$Builder;");
					// Returns a wrapper for the builder that Java returns, which allows chaining
					// such as InvokeBuilder().SetSdkVariant(p0).Build().
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setSdkVariant_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// ID for the one-argument setShowConnectingPopup(boolean). It is kept apart from
				/// the (boolean, int) overload because JNI IDs depend on the signature, and a
				/// shared cache would call the wrong overload.
				/// </summary>
				static IntPtr id_setShowConnectingPopup_Z;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games.GamesOptions.Builder']/method[@name='setShowConnectingPopup' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[global::Android.Runtime.Register ("setShowConnectingPopup", "(Z)Lcom/google/android/gms/games/Games$GamesOptions$Builder;", "")]
				public unsafe global::Android.Gms.Games.GamesClass.GamesOptions.Builder SetShowConnectingPopup (bool p0)
				{
					// The "(Z)" signature selects the boolean-only overload; JValue turns the bool
					// p0 into a JNI boolean.
					if (id_setShowConnectingPopup_Z == IntPtr.Zero)
						id_setShowConnectingPopup_Z = JNIEnv.GetMethodID (class_ref, "setShowConnectingPopup", "(Z)Lcom/google/android/gms/games/Games$GamesOptions$Builder;");
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setShowConnectingPopup_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				}

				/// <summary>
				/// ID cache for the two-argument overload with the "(ZI)" signature.
				/// </summary>
				static IntPtr id_setShowConnectingPopup_ZI;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games.GamesOptions.Builder']/method[@name='setShowConnectingPopup' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='int']]"
				[global::Android.Runtime.Register ("setShowConnectingPopup", "(ZI)Lcom/google/android/gms/games/Games$GamesOptions$Builder;", "")]
				public unsafe global::Android.Gms.Games.GamesClass.GamesOptions.Builder SetShowConnectingPopup (bool p0, int p1)
				{
					if (id_setShowConnectingPopup_ZI == IntPtr.Zero)
						id_setShowConnectingPopup_ZI = JNIEnv.GetMethodID (class_ref, "setShowConnectingPopup", "(ZI)Lcom/google/android/gms/games/Games$GamesOptions$Builder;");
					// Passes the arguments in Java parameter order, p0 as the boolean and p1 as
					// the int, to match the "(ZI)" signature.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.GamesClass.GamesOptions.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setShowConnectingPopup_ZI, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				}

			}
		}



		/// <summary>
		/// Handle cache for the outer Java class Games, used by every static field and method
		/// lookup below.
		/// </summary>
		internal static  IntPtr java_class_handle;
		/// <summary>
		/// Every static member of GamesClass resolves against this reference, so the class name
		/// here governs all of them.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/games/Games", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GamesClass); }
		}

		/// <summary>
		/// Lets references to Games objects that come back from Java be wrapped; no public
		/// constructor is declared.
		/// </summary>
		internal GamesClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constant reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/field[@name='EXTRA_PLAYER_IDS']"
		[global::Android.Runtime.Register ("EXTRA_PLAYER_IDS")]
		public const string ExtraPlayerIds = (string) "players";

		/// <summary>
		/// Static field ID for the Java field API. The getter and setter share it, and whichever
		/// runs first fills it.
		/// </summary>
		static  IntPtr API_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/field[@name='API']"
		[global::Android.Runtime.Register ("API")]
		public static global::Android.Gms.Common.Apis.Api Api {
			// Each read goes to the JVM. GetStaticObjectField returns a local reference, which
			// GetObject wraps and takes over, so a later change to the Java field shows up on the
			// next read.
			get {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Api> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes directly into the Java static field, so Java code reading Games.API also sees
			// the new value, as does this getter.
			set {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// ToLocalJniHandle gives a local reference for value. Once SetStaticField has
				// stored it in the field, DeleteLocalRef drops the local one, so repeated sets on
				// one thread do not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, API_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID cache for Achievements, typed by the achievement/Achievements interface
		/// descriptor.
		/// </summary>
		static  IntPtr Achievements_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/field[@name='Achievements']"
		[global::Android.Runtime.Register ("Achievements")]
		public static global::Android.Gms.Games.Achievement.IAchievements Achievements {
			// Reads the field the same way the Api getter does, but GetObject wraps the reference
			// as the IAchievements interface.
			get {
				if (Achievements_jfieldId == IntPtr.Zero)
					Achievements_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Achievements", "Lcom/google/android/gms/games/achievement/Achievements;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Achievements_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.Achievement.IAchievements> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Follows the same order as the Api setter: resolve the ID, make a local reference,
			// store it, then delete the local reference.
			set {
				if (Achievements_jfieldId == IntPtr.Zero)
					Achievements_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Achievements", "Lcom/google/android/gms/games/achievement/Achievements;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Achievements_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field ID cache for MI, which is read as a Scope.
		/// </summary>
		static  IntPtr MI_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/field[@name='MI']"
		[global::Android.Runtime.Register ("MI")]
		public static global::Android.Gms.Common.Apis.Scope Mi {
			// Reads MI from Java on every access and wraps it as a Scope; only the field ID is
			// cached.
			get {
				if (MI_jfieldId == IntPtr.Zero)
					MI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MI", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MI_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Scope> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java value of MI and releases the local reference made for value right
			// after the store.
			set {
				if (MI_jfieldId == IntPtr.Zero)
					MI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MI", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MI_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ID cache for MJ. It has the same Api descriptor as API but is a separate Java field with
		/// its own ID.
		/// </summary>
		static  IntPtr MJ_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/field[@name='MJ']"
		[global::Android.Runtime.Register ("MJ")]
		public static global::Android.Gms.Common.Apis.Api Mj {
			// Has the same Api type as the Api property but reads the MJ field, so the two can
			// hold different objects.
			get {
				if (MJ_jfieldId == IntPtr.Zero)
					MJ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MJ", "Lcom/google/android/gms/common/api/Api;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MJ_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Api> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MJ_jfieldId == IntPtr.Zero)
					MJ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MJ", "Lcom/google/android/gms/common/api/Api;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MJ_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ID cache for Notifications, typed by the games Notifications interface descriptor.
		/// </summary>
		static  IntPtr Notifications_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/field[@name='Notifications']"
		[global::Android.Runtime.Register ("Notifications")]
		public static global::Android.Gms.Games.INotifications Notifications {
			// Resolves the ID once, then reads the field and wraps it as INotifications on each
			// access.
			get {
				if (Notifications_jfieldId == IntPtr.Zero)
					Notifications_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notifications", "Lcom/google/android/gms/games/Notifications;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, Notifications_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Games.INotifications> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Keeps the same resolve, convert, store and release order as the other static field
			// setters.
			set {
				if (Notifications_jfieldId == IntPtr.Zero)
					Notifications_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "Notifications", "Lcom/google/android/gms/games/Notifications;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, Notifications_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ID cache for SCOPE_GAMES, which is read as a Scope like MI.
		/// </summary>
		static  IntPtr SCOPE_GAMES_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/field[@name='SCOPE_GAMES']"
		[global::Android.Runtime.Register ("SCOPE_GAMES")]
		public static global::Android.Gms.Common.Apis.Scope ScopeGames {
			// Each get returns a new wrapper over the current Java value of SCOPE_GAMES.
			get {
				if (SCOPE_GAMES_jfieldId == IntPtr.Zero)
					SCOPE_GAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCOPE_GAMES", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCOPE_GAMES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Scope> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the Java field itself, which affects every later reader of
			// Games.SCOPE_GAMES in the process.
			set {
				if (SCOPE_GAMES_jfieldId == IntPtr.Zero)
					SCOPE_GAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCOPE_GAMES", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SCOPE_GAMES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ID cache for the static getAppId(GoogleApiClient).
		/// </summary>
		static IntPtr id_getAppId_Lcom_google_android_gms_common_api_GoogleApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/method[@name='getAppId' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient']"
		[global::Android.Runtime.Register ("getAppId", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;", "")]
		public static unsafe string GetAppId (global::Android.Gms.Common.Apis.IGoogleApiClient p0)
		{
			// Resolved on the first call only; later calls skip the lookup.
			if (id_getAppId_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getAppId_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "getAppId", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;");
			// The client p0 is passed as an object JValue. GetString converts the returned Java
			// string reference to a .NET string and takes over the local reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppId_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// ID cache for the static getCurrentAccountName(GoogleApiClient).
		/// </summary>
		static IntPtr id_getCurrentAccountName_Lcom_google_android_gms_common_api_GoogleApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/method[@name='getCurrentAccountName' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient']"
		[global::Android.Runtime.Register ("getCurrentAccountName", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;", "")]
		public static unsafe string GetCurrentAccountName (global::Android.Gms.Common.Apis.IGoogleApiClient p0)
		{
			if (id_getCurrentAccountName_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getCurrentAccountName_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "getCurrentAccountName", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Ljava/lang/String;");
			// Uses the same path as GetAppId: a static call on Games, then GetString on the
			// returned reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getCurrentAccountName_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// ID cache for the static getSdkVariant(GoogleApiClient), whose Java return type is int
		/// ("I").
		/// </summary>
		static IntPtr id_getSdkVariant_Lcom_google_android_gms_common_api_GoogleApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/method[@name='getSdkVariant' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient']"
		[global::Android.Runtime.Register ("getSdkVariant", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I", "")]
		public static unsafe int GetSdkVariant (global::Android.Gms.Common.Apis.IGoogleApiClient p0)
		{
			if (id_getSdkVariant_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getSdkVariant_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "getSdkVariant", "(Lcom/google/android/gms/common/api/GoogleApiClient;)I");
			// CallStaticIntMethod returns the primitive directly, so unlike the string and object
			// getters there is no reference to wrap or release.
			int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getSdkVariant_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// ID cache for the static getSettingsIntent(GoogleApiClient).
		/// </summary>
		static IntPtr id_getSettingsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/method[@name='getSettingsIntent' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient']"
		[global::Android.Runtime.Register ("getSettingsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;", "")]
		public static unsafe global::Android.Content.Intent GetSettingsIntent (global::Android.Gms.Common.Apis.IGoogleApiClient p0)
		{
			if (id_getSettingsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getSettingsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "getSettingsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;");
			// Wraps the returned Intent reference as Android.Content.Intent, and the wrapper owns
			// the local reference.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getSettingsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// ID cache for the static setGravityForPopups(GoogleApiClient, int).
		/// </summary>
		static IntPtr id_setGravityForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/method[@name='setGravityForPopups' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setGravityForPopups", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V", "")]
		public static unsafe void SetGravityForPopups (global::Android.Gms.Common.Apis.IGoogleApiClient p0, int p1)
		{
			if (id_setGravityForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_I == IntPtr.Zero)
				id_setGravityForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_I = JNIEnv.GetStaticMethodID (class_ref, "setGravityForPopups", "(Lcom/google/android/gms/common/api/GoogleApiClient;I)V");
			// A void call that passes the client first and the int second, in signature order, and
			// returns nothing.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setGravityForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_I, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// ID cache for the static setViewForPopups(GoogleApiClient, View).
		/// </summary>
		static IntPtr id_setViewForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_view_View_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/method[@name='setViewForPopups' and count(parameter)=2 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient'] and parameter[2][@type='android.view.View']]"
		[global::Android.Runtime.Register ("setViewForPopups", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/view/View;)V", "")]
		public static unsafe void SetViewForPopups (global::Android.Gms.Common.Apis.IGoogleApiClient p0, global::Android.Views.View p1)
		{
			if (id_setViewForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_view_View_ == IntPtr.Zero)
				id_setViewForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_view_View_ = JNIEnv.GetStaticMethodID (class_ref, "setViewForPopups", "(Lcom/google/android/gms/common/api/GoogleApiClient;Landroid/view/View;)V");
			// Passes both p0 and p1 as object references; the call returns nothing.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_setViewForPopups_Lcom_google_android_gms_common_api_GoogleApiClient_Landroid_view_View_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// ID cache for the static signOut(GoogleApiClient), which returns a PendingResult.
		/// </summary>
		static IntPtr id_signOut_Lcom_google_android_gms_common_api_GoogleApiClient_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.games']/class[@name='Games']/method[@name='signOut' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.common.api.GoogleApiClient']"
		[global::Android.Runtime.Register ("signOut", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;", "")]
		public static unsafe global::Android.Gms.Common.Apis.IPendingResult SignOut (global::Android.Gms.Common.Apis.IGoogleApiClient p0)
		{
			if (id_signOut_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_signOut_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetStaticMethodID (class_ref, "signOut", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Lcom/google/android/gms/common/api/PendingResult;");
			// Wraps the Java PendingResult reference as IPendingResult and hands it to the caller,
			// who reads the outcome through it.
			global::Android.Gms.Common.Apis.IPendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.IPendingResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_signOut_Lcom_google_android_gms_common_api_GoogleApiClient_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
