using System;
using System.Collections.Generic;
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace CO.Valmelia.Sdk.Connect
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']"
	[Register ("co/valmelia/sdk/connect/RaveConnectPlugin", "", "CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker")]
	public interface IRaveConnectPlugin : IJavaObject {
		/// <summary>
		/// Read-only because the Java side only exposes getCurrentToken(). The overload
		/// GetCurrentToken takes a RaveConnectPluginRaveTokenType and is bound separately by its
		/// own signature. Both share the Java name, so they are told apart only by the parameter
		/// list in the descriptor.
		/// </summary>
		string CurrentToken {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getCurrentToken' and count(parameter)=0]"
			[Register ("getCurrentToken", "()Ljava/lang/String;", "GetGetCurrentTokenHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// Strings cross from Java as java.lang.String. The language allows a Java String return to
		/// be null, so callers should not assume a value.
		/// </summary>
		string CurrentUid {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getCurrentUid' and count(parameter)=0]"
			[Register ("getCurrentUid", "()Ljava/lang/String;", "GetGetCurrentUidHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// Bound to getDisplayName. The handler name in the attribute must stay in step with the
		/// invoker class named there, or the override from Java cannot be dispatched.
		/// </summary>
		string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getDisplayName' and count(parameter)=0]"
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		/// <summary>
		/// The type is the Java nested enum RaveConnectPlugin$RaveFriendsSyncState. The "$" in the
		/// descriptor marks a nested Java type, and the managed name flattens it to
		/// RaveConnectPluginRaveFriendsSyncState.
		/// </summary>
		CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveFriendsSyncState FriendsSyncState {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getFriendsSyncState' and count(parameter)=0]"
			[Register ("getFriendsSyncState", "()Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveFriendsSyncState;", "GetGetFriendsSyncStateHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// The Java return is the primitive "Z", so this maps to a non-nullable bool.
		/// </summary>
		bool HasMigratableTokenData {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='hasMigratableTokenData' and count(parameter)=0]"
			[Register ("hasMigratableTokenData", "()Z", "GetHasMigratableTokenDataHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// This is also a primitive boolean. Keeping the "is" prefix in the Java name while the
		/// managed side exposes a property depends only on the Register name string, not on the C#
		/// name.
		/// </summary>
		bool IsServiceAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='isServiceAvailable' and count(parameter)=0]"
			[Register ("isServiceAvailable", "()Z", "GetIsServiceAvailableHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// Bound to getKeyName. The C# property name is free to differ from the Java method name
		/// because the binding goes through the Register string.
		/// </summary>
		string KeyName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getKeyName' and count(parameter)=0]"
			[Register ("getKeyName", "()Ljava/lang/String;", "GetGetKeyNameHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// This returns Java.Util.Date, not System.DateTime, and no conversion happens here. A Java
		/// Date reference may be null, for example before any sync date exists on the Java side.
		/// </summary>
		Java.Util.Date LastFriendsSyncDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getLastFriendsSyncDate' and count(parameter)=0]"
			[Register ("getLastFriendsSyncDate", "()Ljava/util/Date;", "GetGetLastFriendsSyncDateHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// The Java primitive "Z" maps to bool. This property only reads the value the Java side
		/// holds; CheckReadiness is the call that takes a listener.
		/// </summary>
		bool LastKnownReadiness {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getLastKnownReadiness' and count(parameter)=0]"
			[Register ("getLastKnownReadiness", "()Z", "GetGetLastKnownReadinessHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// The Java return type is a raw java.util.Map. Its values are exposed as object, so
		/// callers must cast each entry themselves.
		/// </summary>
		System.Collections.Generic.IDictionary<string, object> RaveAuthDictionary {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getRaveAuthDictionary' and count(parameter)=0]"
			[Register ("getRaveAuthDictionary", "()Ljava/util/Map;", "GetGetRaveAuthDictionaryHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// Bound to getRaveAuthKey and returns a java.lang.String. Changing the descriptor would
		/// break the runtime lookup of the Java method.
		/// </summary>
		string RaveAuthKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getRaveAuthKey' and count(parameter)=0]"
			[Register ("getRaveAuthKey", "()Ljava/lang/String;", "GetGetRaveAuthKeyHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// Bound to getShareInstallId. As with every String return here, null is possible per the
		/// Java type.
		/// </summary>
		string ShareInstallId {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getShareInstallId' and count(parameter)=0]"
			[Register ("getShareInstallId", "()Ljava/lang/String;", "GetGetShareInstallIdHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		/// <summary>
		/// Bound to getThirdPartySource, a read-only String getter with no parameters ("()").
		/// </summary>
		string ThirdPartySource {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getThirdPartySource' and count(parameter)=0]"
			[Register ("getThirdPartySource", "()Ljava/lang/String;", "GetGetThirdPartySourceHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='attemptTokenMigration' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("attemptTokenMigration", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAttemptTokenMigration_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void AttemptTokenMigration (CO.Valmelia.Sdk.IRaveCompletionListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='checkReadiness' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveAuthenticationManager.RaveReadinessListener']]"
		[Register ("checkReadiness", "(Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveReadinessListener;)V", "GetCheckReadiness_Lco_valmelia_sdk_core_RaveAuthenticationManager_RaveReadinessListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void CheckReadiness (CO.Valmelia.Sdk.Core.IRaveAuthenticationManagerRaveReadinessListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='fetchExternalContacts' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.core.RaveContactsManager.RaveContactsListener']]"
		[Register ("fetchExternalContacts", "(Lco/valmelia/sdk/core/RaveContactsManager$RaveContactsListener;)V", "GetFetchExternalContacts_Lco_valmelia_sdk_core_RaveContactsManager_RaveContactsListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void FetchExternalContacts (CO.Valmelia.Sdk.Core.IRaveContactsManagerRaveContactsListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getCurrentToken' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.connect.RaveConnectPlugin.RaveTokenType']]"
		[Register ("getCurrentToken", "(Lco/valmelia/sdk/connect/RaveConnectPlugin$RaveTokenType;)Ljava/lang/String;", "GetGetCurrentToken_Lco_valmelia_sdk_connect_RaveConnectPlugin_RaveTokenType_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		string GetCurrentToken (CO.Valmelia.Sdk.Connect.RaveConnectPluginRaveTokenType p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='getNewToken' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("getNewToken", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetGetNewToken_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void GetNewToken (CO.Valmelia.Sdk.IRaveCompletionListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initialize", "(Landroid/content/Context;)V", "GetInitialize_Landroid_content_Context_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void Initialize (Android.Content.Context p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='logOut' and count(parameter)=0]"
		[Register ("logOut", "()V", "GetLogOutHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void LogOut ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='mapConnectResponse' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("mapConnectResponse", "(Lorg/json/JSONObject;)Lco/valmelia/sdk/connect/RaveConnectPlugin$ConnectState;", "GetMapConnectResponse_Lorg_json_JSONObject_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		CO.Valmelia.Sdk.Connect.RaveConnectPluginConnectState MapConnectResponse (Org.Json.JSONObject p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='mirrorSubmitScore' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("mirrorSubmitScore", "(Ljava/lang/String;FLco/valmelia/sdk/RaveCompletionListener;)V", "GetMirrorSubmitScore_Ljava_lang_String_FLco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void MirrorSubmitScore (string p0, float p1, CO.Valmelia.Sdk.IRaveCompletionListener p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='mirrorUnlockAchievement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("mirrorUnlockAchievement", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetMirrorUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void MirrorUnlockAchievement (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='onActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[Register ("onActivityResult", "(IILandroid/content/Intent;)Z", "GetOnActivityResult_IILandroid_content_Intent_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		bool OnActivityResult (int p0, int p1, Android.Content.Intent p2);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void OnSaveInstanceState (Android.OS.Bundle p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='onStart' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("onStart", "(Landroid/app/Activity;)V", "GetOnStart_Landroid_app_Activity_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void OnStart (Android.App.Activity p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void OnStop ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='post' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("post", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPost_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void Post (string p0, string p1, string p2, CO.Valmelia.Sdk.IRaveCompletionListener p3);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='setAchievementKeyMap' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setAchievementKeyMap", "(Ljava/util/Map;)V", "GetSetAchievementKeyMap_Ljava_util_Map_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void SetAchievementKeyMap (System.Collections.Generic.IDictionary<string, string> p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='setFriendsSyncEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFriendsSyncEnabled", "(Z)V", "GetSetFriendsSyncEnabled_ZHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void SetFriendsSyncEnabled (bool p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='setLeaderboardKeyMap' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[Register ("setLeaderboardKeyMap", "(Ljava/util/Map;)V", "GetSetLeaderboardKeyMap_Ljava_util_Map_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void SetLeaderboardKeyMap (System.Collections.Generic.IDictionary<string, string> p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='share' and count(parameter)=4 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='co.valmelia.sdk.connect.RaveConnectPluginShareRequestsListener']]"
		[Register ("share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/connect/RaveConnectPluginShareRequestsListener;)V", "GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_connect_RaveConnectPluginShareRequestsListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void Share (System.Collections.Generic.IList<string> p0, string p1, string p2, CO.Valmelia.Sdk.Connect.IRaveConnectPluginShareRequestsListener p3);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='startActivityForResult' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='int']]"
		[Register ("startActivityForResult", "(Landroid/content/Intent;I)V", "GetStartActivityForResult_Landroid_content_Intent_IHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void StartActivityForResult (Android.Content.Intent p0, int p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='startIntentSenderForResult' and count(parameter)=6 and parameter[1][@type='android.content.IntentSender'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("startIntentSenderForResult", "(Landroid/content/IntentSender;ILandroid/content/Intent;III)V", "GetStartIntentSenderForResult_Landroid_content_IntentSender_ILandroid_content_Intent_IIIHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void StartIntentSenderForResult (Android.Content.IntentSender p0, int p1, Android.Content.Intent p2, int p3, int p4, int p5);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='supportsExternalContacts' and count(parameter)=0]"
		[Register ("supportsExternalContacts", "()Z", "GetSupportsExternalContactsHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		bool SupportsExternalContacts ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='supportsPost' and count(parameter)=0]"
		[Register ("supportsPost", "()Z", "GetSupportsPostHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		bool SupportsPost ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='supportsShare' and count(parameter)=0]"
		[Register ("supportsShare", "()Z", "GetSupportsShareHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		bool SupportsShare ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='supportsShareInstalled' and count(parameter)=0]"
		[Register ("supportsShareInstalled", "()Z", "GetSupportsShareInstalledHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		bool SupportsShareInstalled ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='supportsTokenMigration' and count(parameter)=0]"
		[Register ("supportsTokenMigration", "()Z", "GetSupportsTokenMigrationHandler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		bool SupportsTokenMigration ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='syncFriends' and count(parameter)=1 and parameter[1][@type='co.valmelia.sdk.RaveCompletionListener']]"
		[Register ("syncFriends", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetSyncFriends_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void SyncFriends (CO.Valmelia.Sdk.IRaveCompletionListener p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.connect']/interface[@name='RaveConnectPlugin']/method[@name='useTokenForRaveUpgrade' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("useTokenForRaveUpgrade", "(Ljava/lang/String;)V", "GetUseTokenForRaveUpgrade_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Connect.IRaveConnectPluginInvoker, ValmeLia")]
		void UseTokenForRaveUpgrade (string p0);
	}
	
}
