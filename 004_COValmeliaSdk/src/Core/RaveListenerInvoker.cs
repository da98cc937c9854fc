/*
 * Declares managed bindings for several Java types in the core package: a token listener, an
 * achievement record with its manager, and an application record. Each member's Register attribute
 * pairs the Java name and JNI signature with a handler getter on the matching invoker type in the
 * WellaVia assembly. Achievement lookup and unlocking go through the manager, which hands back
 * IRaveAchievement wrappers exposing read-only accessors.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Runtime;
using CO.Valmelia.Sdk.Core;

namespace CO.Valmelia.Sdk.Core {
	/// <summary>
	/// Single-callback listener: Java delivers the access token string and a RaveException together
	/// in one OnComplete call, following the (String, RaveException) signature below.
	/// </summary>
	[Register("co/valmelia/sdk/core/AccessTokenListener", "", "CO.Valmelia.Sdk.Core.IAccessTokenListenerInvoker")]
	public interface IAccessTokenListener : IJavaObject, IDisposable {
		[Register("onComplete", "(Ljava/lang/String;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IAccessTokenListenerInvoker, WellaVia")]
		void OnComplete(string accessToken, RaveException exception);
	}

	[Register("co/valmelia/sdk/core/RaveAchievement", "", "CO.Valmelia.Sdk.Core.IRaveAchievementInvoker")]
	public interface IRaveAchievement : IJavaObject, IDisposable {
		string AchievementDescription {
			[Register("getAchievementDescription", "()Ljava/lang/String;", "GetGetAchievementDescriptionHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, WellaVia")]
			get;
		}

		string ImageUrl {
			[Register("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, WellaVia")]
			get;
		}

		string Key {
			[Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, WellaVia")]
			get;
		}

		string Name {
			[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Unlike getters declared with Z, the Java return type here is the boxed
		/// java/lang/Boolean, bound as Java.Lang.Boolean. That is a reference type that can be
		/// null, so check it before treating it as a bool.
		/// </summary>
		[Register("isUnlocked", "()Ljava/lang/Boolean;", "GetIsUnlockedHandler:CO.Valmelia.Sdk.Core.IRaveAchievementInvoker, WellaVia")]
		Java.Lang.Boolean IsUnlocked();
	}

	[Register("co/valmelia/sdk/core/RaveAchievementsManager", "", "CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker")]
	public interface IRaveAchievementsManager : IJavaObject, IDisposable {
		/// <summary>
		/// The Java java/util/List is exposed as IList&lt;IRaveAchievement&gt;, so each element is
		/// a Java object wrapped through the IRaveAchievement binding.
		/// </summary>
		IList<IRaveAchievement> Achievements {
			[Register("getAchievements", "()Ljava/util/List;", "GetGetAchievementsHandler:CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Takes a java/lang/String and returns co/valmelia/sdk/core/RaveAchievement bound as
		/// IRaveAchievement. The result is a reference, so it can be null.
		/// </summary>
		[Register("getAchievementByKey", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAchievement;", "GetGetAchievementByKey_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker, WellaVia")]
		IRaveAchievement GetAchievementByKey(string key);

		/// <summary>
		/// Both mutating calls return void and report completion through IRaveCompletionListener
		/// from the CO.Valmelia.Sdk namespace, the same listener type the connect plugin uses.
		/// </summary>
		[Register("unlockAchievement", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUnlockAchievement_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker, WellaVia")]
		void UnlockAchievement(string key, IRaveCompletionListener listener);

		[Register("updateAchievements", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateAchievements_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveAchievementsManagerInvoker, WellaVia")]
		void UpdateAchievements(IRaveCompletionListener listener);
	}

	/// <summary>
	/// IRaveApplication and IRaveAchievement both bind Java getters named getImageUrl and getName.
	/// Each connector points at its own invoker type, so the handlers do not collide.
	/// </summary>
	[Register("co/valmelia/sdk/core/RaveApplication", "", "CO.Valmelia.Sdk.Core.IRaveApplicationInvoker")]
	public interface IRaveApplication : IJavaObject, IDisposable {
		string ApplicationDescription {
			[Register("getApplicationDescription", "()Ljava/lang/String;", "GetGetApplicationDescriptionHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, WellaVia")]
			get;
		}

		string ApplicationId {
			[Register("getApplicationId", "()Ljava/lang/String;", "GetGetApplicationIdHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, WellaVia")]
			get;
		}

		string DefaultLeaderboardKey {
			[Register("getDefaultLeaderboardKey", "()Ljava/lang/String;", "GetGetDefaultLeaderboardKeyHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, WellaVia")]
			get;
		}

		string FacebookObjectId {
			[Register("getFacebookObjectId", "()Ljava/lang/String;", "GetGetFacebookObjectIdHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, WellaVia")]
			get;
		}

		string ImageUrl {
			[Register("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, WellaVia")]
			get;
		}

		string Name {
			[Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:CO.Valmelia.Sdk.Core.IRaveApplicationInvoker, WellaVia")]
			get;
		}
	}
}
