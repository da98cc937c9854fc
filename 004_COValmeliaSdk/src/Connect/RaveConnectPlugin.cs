/*
 * Declares the managed view of a Java plugin interface and its share-completion listener, so C#
 * code can call the Java object and Java can call C# implementations. Each getter and method
 * carries a Register attribute with three parts: the Java name, its JNI type signature, and a
 * connector. The connector names a static handler getter on an invoker type in the WellaVia
 * assembly, and calls are matched by name plus signature. Java nested types written with $ appear
 * here as flattened C# names. Java Map and List parameters surface as IDictionary and IList.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Org.Json;
using CO.Valmelia.Sdk;
using CO.Valmelia.Sdk.Core;

namespace CO.Valmelia.Sdk.Connect
{
	/// <summary>
	/// Binds the Java interface co/valmelia/sdk/connect/RaveConnectPlugin; calls from Java are
	/// routed through IRaveConnectPluginInvoker, so the type name in the third Register argument
	/// must match a class in this assembly.
	/// </summary>
	[Register("co/valmelia/sdk/connect/RaveConnectPlugin", "", "CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker")]
	public interface IRaveConnectPlugin : IJavaObject, IDisposable
	{
		/// <summary>
		/// Bound to the Java getter getCurrentToken with no arguments. The same Java name is bound
		/// again below to an overload taking a token type, and the two are told apart only by their
		/// JNI signatures: ()Ljava/lang/String; here versus one starting
		/// (Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;.
		/// </summary>
		string CurrentToken
		{
			[Register("getCurrentToken", "()Ljava/lang/String;", "GetGetCurrentTokenHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		string CurrentUid
		{
			[Register("getCurrentUid", "()Ljava/lang/String;", "GetGetCurrentUidHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		string DisplayName
		{
			[Register("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// The Java return type is the nested type RaveConnectPlugin$RaveFriendsSyncState, and the
		/// managed name RaveConnectPluginRaveFriendsSyncState drops the $ separator. The same
		/// pattern gives RaveConnectPluginRaveTokenType and RaveConnectPluginConnectState below.
		/// </summary>
		RaveConnectPluginRaveFriendsSyncState FriendsSyncState
		{
			[Register("getFriendsSyncState", "()Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;", "GetGetFriendsSyncStateHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Z in a JNI signature is the primitive boolean, so getters declared ()Z come back as a
		/// plain C# bool and cannot be null.
		/// </summary>
		bool HasMigratableTokenData
		{
			[Register("hasMigratableTokenData", "()Z", "GetHasMigratableTokenDataHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		bool IsServiceAvailable
		{
			[Register("isServiceAvailable", "()Z", "GetIsServiceAvailableHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		string KeyName
		{
			[Register("getKeyName", "()Ljava/lang/String;", "GetGetKeyNameHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// The result is the Java peer type Java.Util.Date, because the signature names
		/// java/util/Date, not a DateTime. Convert it explicitly where a managed date is needed.
		/// </summary>
		Java.Util.Date LastFriendsSyncDate
		{
			[Register("getLastFriendsSyncDate", "()Ljava/util/Date;", "GetGetLastFriendsSyncDateHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		bool LastKnownReadiness
		{
			[Register("getLastKnownReadiness", "()Z", "GetGetLastKnownReadinessHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Declared as java/util/Map in the JNI signature and exposed as IDictionary&lt;string,
		/// object&gt;, so values arrive typed as object and callers must cast them.
		/// </summary>
		IDictionary<string, object> RaveAuthDictionary
		{
			[Register("getRaveAuthDictionary", "()Ljava/util/Map;", "GetGetRaveAuthDictionaryHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		string RaveAuthKey
		{
			[Register("getRaveAuthKey", "()Ljava/lang/String;", "GetGetRaveAuthKeyHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		string ShareInstallId
		{
			[Register("getShareInstallId", "()Ljava/lang/String;", "GetGetShareInstallIdHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		string ThirdPartySource
		{
			[Register("getThirdPartySource", "()Ljava/lang/String;", "GetGetThirdPartySourceHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Methods that take an IRaveCompletionListener return void (V) in Java and report their
		/// outcome through that listener instead of a return value.
		/// </summary>
		[Register("attemptTokenMigration", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAttemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void AttemptTokenMigration(IRaveCompletionListener listener);

		[Register("checkReadiness", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V", "GetCheckReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void CheckReadiness(IRaveAuthenticationManagerRaveReadinessListener listener);

		[Register("fetchExternalContacts", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V", "GetFetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void FetchExternalContacts(IRaveContactsManagerRaveContactsListener listener);

		/// <summary>
		/// Overload of getCurrentToken chosen by its RaveTokenType argument. Its connector names a
		/// separate handler from the property getter's GetGetCurrentTokenHandler, so the two
		/// overloads are dispatched independently.
		/// </summary>
		[Register("getCurrentToken", "(Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;", "GetGetCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		string GetCurrentToken(RaveConnectPluginRaveTokenType tokenType);

		[Register("getNewToken", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetGetNewToken_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void GetNewToken(IRaveCompletionListener listener);

		[Register("initialize", "(Landroid/content/Context;)V", "GetInitialize_Landroid_content_Context_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void Initialize(Context context);

		[Register("logOut", "()V", "GetLogOutHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void LogOut();

		/// <summary>
		/// Takes an org.json JSONObject and returns the nested RaveConnectPlugin$ConnectState type.
		/// How the response is mapped is left to the class that implements this interface.
		/// </summary>
		[Register("mapConnectResponse", "(Lorg/json/JSONObject;)Lco/valmelia/sdk/connect/RaveConnectPlugin$ConnectState;", "GetMapConnectResponse_Lorg_json_JSONObject_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		RaveConnectPluginConnectState MapConnectResponse(JSONObject response);

		/// <summary>
		/// Worked signature: (Ljava/lang/String;FLco/valmelia/sdk/RaveCompletionListener;)V reads
		/// as a String, then F for a primitive float, then the listener, then V for void. That
		/// matches leaderboardKey, score and listener in that order. Changing score to double would
		/// need D in place of F.
		/// </summary>
		[Register("mirrorSubmitScore", "(Ljava/lang/String;FLco/valmelia/sdk/RaveCompletionListener;)V", "GetMirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void MirrorSubmitScore(string leaderboardKey, float score, IRaveCompletionListener listener);

		[Register("mirrorUnlockAchievement", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetMirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void MirrorUnlockAchievement(string achievementKey, IRaveCompletionListener listener);

		/// <summary>
		/// The signature (IILandroid/content/Intent;)Z maps to two ints for requestCode and
		/// resultCode, then an Intent, then a boolean result.
		/// </summary>
		[Register("onActivityResult", "(IILandroid/content/Intent;)Z", "GetOnActivityResult_IILandroid_content_Intent_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		bool OnActivityResult(int requestCode, int resultCode, Intent data);

		[Register("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void OnSaveInstanceState(Bundle outState);

		[Register("onStart", "(Landroid/app/Activity;)V", "GetOnStart_Landroid_app_Activity_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void OnStart(Activity activity);

		[Register("onStop", "()V", "GetOnStopHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void OnStop();

		/// <summary>
		/// The parameters first, second and third are tied only by position to the three
		/// java/lang/String arguments in the signature. Reordering them here would swap what the
		/// Java side receives without any type error.
		/// </summary>
		[Register("post", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPost_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void Post(string first, string second, string third, IRaveCompletionListener listener);

		/// <summary>
		/// The Java parameter is java/util/Map, exposed as IDictionary&lt;string, string&gt;.
		/// SetLeaderboardKeyMap below has the same shape.
		/// </summary>
		[Register("setAchievementKeyMap", "(Ljava/util/Map;)V", "GetSetAchievementKeyMap_Ljava_util_Map_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void SetAchievementKeyMap(IDictionary<string, string> keyMap);

		[Register("setFriendsSyncEnabled", "(Z)V", "GetSetFriendsSyncEnabled_ZHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void SetFriendsSyncEnabled(bool enabled);

		[Register("setLeaderboardKeyMap", "(Ljava/util/Map;)V", "GetSetLeaderboardKeyMap_Ljava_util_Map_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void SetLeaderboardKeyMap(IDictionary<string, string> keyMap);

		/// <summary>
		/// The listener's JNI type co/valmelia/sdk/connect/RaveConnectPluginShareRequestsListener
		/// is the Java name registered on the interface declared after this one, so the two strings
		/// must stay identical. recipients is a java/util/List exposed as IList&lt;string&gt;.
		/// </summary>
		[Register("share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPluginShareRequestsListener;)V", "GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void Share(IList<string> recipients, string first, string second, IRaveConnectPluginShareRequestsListener listener);

		[Register("startActivityForResult", "(Landroid/content/Intent;I)V", "GetStartActivityForResult_Landroid_content_Intent_IHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void StartActivityForResult(Intent intent, int requestCode);

		/// <summary>
		/// The signature (Landroid/content/IntentSender;ILandroid/content/Intent;III)V lists an
		/// IntentSender, an int request code, a fill-in Intent and three ints. Those three ints
		/// line up with flagsMask, flagsValues and extraFlags in that order.
		/// </summary>
		[Register("startIntentSenderForResult", "(Landroid/content/IntentSender;ILandroid/content/Intent;III)V", "GetStartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIIHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void StartIntentSenderForResult(IntentSender intentSender, int requestCode, Intent fillInIntent, int flagsMask, int flagsValues, int extraFlags);

		[Register("supportsExternalContacts", "()Z", "GetSupportsExternalContactsHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		bool SupportsExternalContacts();

		[Register("supportsPost", "()Z", "GetSupportsPostHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		bool SupportsPost();

		[Register("supportsShare", "()Z", "GetSupportsShareHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		bool SupportsShare();

		[Register("supportsShareInstalled", "()Z", "GetSupportsShareInstalledHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		bool SupportsShareInstalled();

		[Register("supportsTokenMigration", "()Z", "GetSupportsTokenMigrationHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		bool SupportsTokenMigration();

		[Register("syncFriends", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetSyncFriends_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void SyncFriends(IRaveCompletionListener listener);

		[Register("useTokenForRaveUpgrade", "(Ljava/lang/String;)V", "GetUseTokenForRaveUpgrade_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, WellaVia")]
		void UseTokenForRaveUpgrade(string token);
	}

	/// <summary>
	/// Callback type passed to Share. Java reaches a managed implementation of OnComplete through
	/// the handler that the connector names on IRaveConnectPluginShareRequestsListenerInvoker.
	/// </summary>
	[Register("co/valmelia/sdk/connect/RaveConnectPluginShareRequestsListener", "", "CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListenerInvoker")]
	public interface IRaveConnectPluginShareRequestsListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// Receives two java/util/List values as IList&lt;string&gt; plus a RaveException. All
		/// three are references, and the signature does not say which are set on success or
		/// failure, so check each for null.
		/// </summary>
		[Register("onComplete", "(Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListenerInvoker, WellaVia")]
		void OnComplete(IList<string> requests, IList<string> recipients, RaveException exception);
	}
}
