/*
 * Declares managed interfaces that mirror Java leaderboard, promotion, score, sharing, user and
 * locale types, so C# code can call into a Java library on Android. Each interface extends
 * IJavaObject and IDisposable, so an instance wraps a handle to a Java object. Every member
 * carries a Register attribute with three parts: the Java method name, its JNI signature, and a
 * connector that names a handler on an invoker class. The runtime binds calls through these
 * strings, so they must match the Java side exactly. Methods that take a completion listener
 * return void and report their outcome through that listener. The plain getters return their value
 * directly.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	/// <summary>
	/// On an interface, Register names the Java type in slash form. Its third argument names the
	/// invoker class used to wrap a Java object of that type when no managed subclass exists. The
	/// signature slot is empty because a type has no method signature.
	/// </summary>
	[Register("co/ravesocial/sdk/core/RaveLeaderboardsManager", "", "CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker")]
	public interface IRaveLeaderboardsManager : IJavaObject, IDisposable
	{
		/// <summary>
		/// The property is getter-only, so the list cannot be replaced from C#. Its signature
		/// "()Ljava/util/List;" takes no arguments and returns a java.util.List, which is exposed
		/// here as IList of IRaveLeaderboard.
		/// </summary>
		IList<IRaveLeaderboard> Leaderboards {
			// Each handler string has the form "Method:Type, Assembly". The assembly name WellaVia
			// must match the built assembly, or the handler cannot be resolved.
			[Register("getLeaderboards", "()Ljava/util/List;", "GetGetLeaderboardsHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Returns a boxed Java.Lang.Integer rather than int, matching the Ljava/lang/Integer;
		/// return type. A null result is therefore possible, and callers must check for it before
		/// reading a number.
		/// </summary>
		[Register("getFriendsPosition", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetFriendsPosition_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		Java.Lang.Integer GetFriendsPosition(string leaderboard);

		/// <summary>
		/// The signature "(Ljava/lang/String;II)Ljava/util/List;" decodes as a String followed by
		/// two ints: leaderboard, offset and pageSize, in that order. Reordering the C# parameters
		/// without changing the signature would pass offset where pageSize is expected.
		/// </summary>
		[Register("getFriendsScores", "(Ljava/lang/String;II)Ljava/util/List;", "GetGetFriendsScores_Ljava_lang_String_IIHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		IList<IRaveScore> GetFriendsScores(string leaderboard, int offset, int pageSize);

		/// <summary>
		/// Like GetFriendsPosition, this returns a boxed Integer, so a null result has to be
		/// handled.
		/// </summary>
		[Register("getGlobalPosition", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetGlobalPosition_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		Java.Lang.Integer GetGlobalPosition(string leaderboard);

		/// <summary>
		/// Uses the same (String, int, int) paging shape as GetFriendsScores. For example, offset
		/// 20 with pageSize 10 passes those two ints unchanged to the Java method.
		/// </summary>
		[Register("getGlobalScores", "(Ljava/lang/String;II)Ljava/util/List;", "GetGetGlobalScores_Ljava_lang_String_IIHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		IList<IRaveScore> GetGlobalScores(string leaderboard, int offset, int pageSize);

		/// <summary>
		/// The high score also comes back as a boxed Integer rather than a primitive, so it may be
		/// null.
		/// </summary>
		[Register("getHighScore", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetHighScore_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		Java.Lang.Integer GetHighScore(string leaderboard);

		/// <summary>
		/// Returns one leaderboard wrapped as IRaveLeaderboard. The return type in the signature
		/// must name the Java class exactly for the binding to resolve.
		/// </summary>
		[Register("getLeaderboard", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveLeaderboard;", "GetGetLeaderboard_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		IRaveLeaderboard GetLeaderboard(string leaderboard);

		/// <summary>
		/// The signature "(Ljava/lang/String;I)" carries a single int. Unlike GetFriendsScores,
		/// there is no offset, only a page size.
		/// </summary>
		[Register("getMyFriendsScores", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyFriendsScores_Ljava_lang_String_IHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		IList<IRaveScore> GetMyFriendsScores(string leaderboard, int pageSize);

		/// <summary>
		/// Has the same single-int shape as GetMyFriendsScores. Here the int is named amount rather
		/// than pageSize, and the binding passes it through unchanged either way.
		/// </summary>
		[Register("getMyFriendsScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyFriendsScoresAdjacent_Ljava_lang_String_IHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		IList<IRaveScore> GetMyFriendsScoresAdjacent(string leaderboard, int amount);

		/// <summary>
		/// Global counterpart of GetMyFriendsScores, taking the leaderboard name and one int page
		/// size.
		/// </summary>
		[Register("getMyGlobalScores", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyGlobalScores_Ljava_lang_String_IHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		IList<IRaveScore> GetMyGlobalScores(string leaderboard, int pageSize);

		[Register("getMyGlobalScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyGlobalScoresAdjacent_Ljava_lang_String_IHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		IList<IRaveScore> GetMyGlobalScoresAdjacent(string leaderboard, int amount);

		/// <summary>
		/// Return type V maps to void. The score travels as a primitive int (I), and the result
		/// arrives only through listener, which Java receives as its completion listener type.
		/// </summary>
		[Register("submitScore", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetSubmitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		void SubmitScore(string leaderboard, int score, IRaveCompletionListener listener);

		/// <summary>
		/// Each Update method here mirrors a getter with the same leading parameters plus a
		/// listener. This one pairs with GetFriendsScores: it takes leaderboard, offset and
		/// pageSize, so the same paging values can be given to both.
		/// </summary>
		[Register("updateFriendsScores", "(Ljava/lang/String;IILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		void UpdateFriendsScores(string leaderboard, int offset, int pageSize, IRaveCompletionListener listener);

		/// <summary>
		/// Pairs with GetGlobalScores and uses the same offset and pageSize parameters, followed by
		/// the listener.
		/// </summary>
		[Register("updateGlobalScores", "(Ljava/lang/String;IILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		void UpdateGlobalScores(string leaderboard, int offset, int pageSize, IRaveCompletionListener listener);

		/// <summary>
		/// Pairs with GetLeaderboard, taking the leaderboard name and a listener.
		/// </summary>
		[Register("updateLeaderboard", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		void UpdateLeaderboard(string leaderboard, IRaveCompletionListener listener);

		/// <summary>
		/// Takes only a listener. It pairs with the Leaderboards property rather than with any
		/// per-leaderboard getter.
		/// </summary>
		[Register("updateLeaderboards", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		void UpdateLeaderboards(IRaveCompletionListener listener);

		/// <summary>
		/// Pairs with GetMyFriendsScores: one leaderboard name and one int page size, then the
		/// listener.
		/// </summary>
		[Register("updateMyFriendsScores", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		void UpdateMyFriendsScores(string leaderboard, int pageSize, IRaveCompletionListener listener);

		/// <summary>
		/// Pairs with GetMyFriendsScoresAdjacent, passing amount through as its single int.
		/// </summary>
		[Register("updateMyFriendsScoresAdjacent", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		void UpdateMyFriendsScoresAdjacent(string leaderboard, int amount, IRaveCompletionListener listener);

		/// <summary>
		/// Pairs with GetMyGlobalScores.
		/// </summary>
		[Register("updateMyGlobalScores", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		void UpdateMyGlobalScores(string leaderboard, int pageSize, IRaveCompletionListener listener);

		/// <summary>
		/// Pairs with GetMyGlobalScoresAdjacent.
		/// </summary>
		[Register("updateMyGlobalScoresAdjacent", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardsManagerInvoker, WellaVia")]
		void UpdateMyGlobalScoresAdjacent(string leaderboard, int amount, IRaveCompletionListener listener);
	}

	/// <summary>
	/// Binds a Java promotions manager that has one list getter and one listener-based update.
	/// </summary>
	[Register("co/ravesocial/sdk/core/RavePromotionsManager", "", "CO.Ravesocial.Sdk.Core.IRavePromotionsManagerInvoker")]
	public interface IRavePromotionsManager : IJavaObject, IDisposable
	{
		/// <summary>
		/// Getter-only. The signature returns a java.util.List, exposed here as IList of
		/// IRaveApplication.
		/// </summary>
		IList<IRaveApplication> RecommendedApps {
			[Register("getRecommendedApps", "()Ljava/util/List;", "GetGetRecommendedAppsHandler:CO.Ravesocial.Sdk.Core.IRavePromotionsManagerInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// Returns void and reports through the listener. It pairs with RecommendedApps the same
		/// way the leaderboard Update methods pair with their getters.
		/// </summary>
		[Register("updateRecommendedApps", "(Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateRecommendedApps_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRavePromotionsManagerInvoker, WellaVia")]
		void UpdateRecommendedApps(IRaveCompletionListener listener);
	}

	/// <summary>
	/// Read-only view of one score entry. All five properties are getters only, so nothing on a
	/// score can be changed through this interface.
	/// </summary>
	[Register("co/ravesocial/sdk/core/RaveScore", "", "CO.Ravesocial.Sdk.Core.IRaveScoreInvoker")]
	public interface IRaveScore : IJavaObject, IDisposable
	{
		/// <summary>
		/// Position and Score are boxed Java.Lang.Integer values, matching Ljava/lang/Integer; in
		/// their signatures, so either one can be null.
		/// </summary>
		Java.Lang.Integer Position {
			[Register("getPosition", "()Ljava/lang/Integer;", "GetGetPositionHandler:CO.Ravesocial.Sdk.Core.IRaveScoreInvoker, WellaVia")]
			get;
		}
		Java.Lang.Integer Score {
			[Register("getScore", "()Ljava/lang/Integer;", "GetGetScoreHandler:CO.Ravesocial.Sdk.Core.IRaveScoreInvoker, WellaVia")]
			get;
		}
		/// <summary>
		/// String getters map java.lang.String directly to C# string with no conversion step in the
		/// binding.
		/// </summary>
		string UserDisplayName {
			[Register("getUserDisplayName", "()Ljava/lang/String;", "GetGetUserDisplayNameHandler:CO.Ravesocial.Sdk.Core.IRaveScoreInvoker, WellaVia")]
			get;
		}
		/// <summary>
		/// The URL is kept as a plain string. No Uri type is involved anywhere in the binding.
		/// </summary>
		string UserPictureUrl {
			[Register("getUserPictureUrl", "()Ljava/lang/String;", "GetGetUserPictureUrlHandler:CO.Ravesocial.Sdk.Core.IRaveScoreInvoker, WellaVia")]
			get;
		}
		string UserRaveId {
			[Register("getUserRaveId", "()Ljava/lang/String;", "GetGetUserRaveIdHandler:CO.Ravesocial.Sdk.Core.IRaveScoreInvoker, WellaVia")]
			get;
		}
	}

	/// <summary>
	/// Binds a Java sharing manager. Most methods report through the general completion listener,
	/// but Share and ShareVia use a dedicated request listener.
	/// </summary>
	[Register("co/ravesocial/sdk/core/RaveSharingManager", "", "CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker")]
	public interface IRaveSharingManager : IJavaObject, IDisposable
	{
		/// <summary>
		/// Clears the external id for the given raveAppId and returns void. Its companion
		/// GetExternalIdForShareInstall takes the same key and returns a String.
		/// </summary>
		[Register("clearExternalIdForShareInstall", "(Ljava/lang/String;)V", "GetClearExternalIdForShareInstall_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker, WellaVia")]
		void ClearExternalIdForShareInstall(string raveAppId);

		[Register("getExternalIdForShareInstall", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExternalIdForShareInstall_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker, WellaVia")]
		string GetExternalIdForShareInstall(string raveAppId);

		/// <summary>
		/// Posts a message and reports the outcome through listener. The signature has exactly one
		/// String before the listener.
		/// </summary>
		[Register("postToFacebook", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPostToFacebook_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker, WellaVia")]
		void PostToFacebook(string message, IRaveCompletionListener listener);

		/// <summary>
		/// The WithImage variants add an image URL string between message and listener, so their
		/// signatures gain a second Ljava/lang/String;.
		/// </summary>
		[Register("postToFacebookWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker, WellaVia")]
		void PostToFacebookWithImage(string message, string imageUrl, IRaveCompletionListener listener);

		/// <summary>
		/// Takes the same message, imageUrl and listener shape as PostToFacebookWithImage.
		/// </summary>
		[Register("postToGooglePlusWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetPostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker, WellaVia")]
		void PostToGooglePlusWithImage(string message, string imageUrl, IRaveCompletionListener listener);

		/// <summary>
		/// Takes a list of contacts first, then subject and message. It reports through
		/// IRaveSharingManagerRaveShareRequestsListener instead of the general completion listener.
		/// The $ in that listener's Java type marks a nested Java class.
		/// </summary>
		[Register("share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V", "GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker, WellaVia")]
		void Share(IList<IRaveContact> contacts, string subject, string message, IRaveSharingManagerRaveShareRequestsListener listener);

		/// <summary>
		/// Same as Share with a leading pluginKey string, so the signature starts with an extra
		/// Ljava/lang/String; before the List.
		/// </summary>
		[Register("shareVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V", "GetShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker, WellaVia")]
		void ShareVia(string pluginKey, IList<IRaveContact> contacts, string subject, string message, IRaveSharingManagerRaveShareRequestsListener listener);

		/// <summary>
		/// Same shape as PostToFacebook: one message string and a completion listener.
		/// </summary>
		[Register("tweet", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetTweet_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker, WellaVia")]
		void Tweet(string message, IRaveCompletionListener listener);

		/// <summary>
		/// Adds an image URL string after the message, as the other WithImage methods do.
		/// </summary>
		[Register("tweetWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V", "GetTweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerInvoker, WellaVia")]
		void TweetWithImage(string message, string imageUrl, IRaveCompletionListener listener);
	}

	/// <summary>
	/// The $ in the Java name denotes RaveShareRequestsListener nested inside RaveSharingManager.
	/// Because this interface is declared at namespace level, C# joins the two names into one.
	/// </summary>
	[Register("co/ravesocial/sdk/core/RaveSharingManager$RaveShareRequestsListener", "", "CO.Ravesocial.Sdk.Core.IRaveSharingManagerRaveShareRequestsListenerInvoker")]
	public interface IRaveSharingManagerRaveShareRequestsListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The list of share requests and the exception arrive together in one onComplete call,
		/// matching its single signature "(Ljava/util/List;Lco/...RaveException;)V".
		/// </summary>
		[Register("onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler:CO.Ravesocial.Sdk.Core.IRaveSharingManagerRaveShareRequestsListenerInvoker, WellaVia")]
		void OnComplete(IList<RaveSharingManagerRaveShareRequest> requests, RaveException exception);
	}

	/// <summary>
	/// Wraps a Java user object. Profile fields such as DisplayName, Email and Birthdate have
	/// setters, while the identifiers and account state are getter-only.
	/// </summary>
	[Register("co/ravesocial/sdk/core/RaveUser", "", "CO.Ravesocial.Sdk.Core.IRaveUserInvoker")]
	public interface IRaveUser : IJavaObject, IDisposable
	{
		/// <summary>
		/// Account state uses the nested Java type RaveUser$RaveUserState, surfaced in C# as
		/// RaveUserRaveUserState.
		/// </summary>
		RaveUserRaveUserState AccountState {
			[Register("getAccountState", "()Lco/ravesocial/sdk/core/RaveUser$RaveUserState;", "GetGetAccountStateHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
		}
		/// <summary>
		/// Uses Java.Util.Date rather than DateTime. Each accessor is registered separately:
		/// getBirthdate with "()Ljava/util/Date;" and setBirthdate with "(Ljava/util/Date;)V".
		/// </summary>
		Java.Util.Date Birthdate {
			[Register("getBirthdate", "()Ljava/util/Date;", "GetGetBirthdateHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
			[Register("setBirthdate", "(Ljava/util/Date;)V", "GetSetBirthdate_Ljava_util_Date_Handler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			set;
		}
		/// <summary>
		/// Read-write string properties pair a getter "()Ljava/lang/String;" with a setter
		/// "(Ljava/lang/String;)V", and each accessor has its own handler name.
		/// </summary>
		string DisplayName {
			[Register("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
			[Register("setDisplayName", "(Ljava/lang/String;)V", "GetSetDisplayName_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			set;
		}
		string Email {
			[Register("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
			[Register("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			set;
		}
		/// <summary>
		/// FacebookId, GooglePlusId, RaveId, ThirdPartyId and TwitterId are all getter-only. They
		/// cannot be assigned through this interface.
		/// </summary>
		string FacebookId {
			[Register("getFacebookId", "()Ljava/lang/String;", "GetGetFacebookIdHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
		}
		string Gender {
			[Register("getGender", "()Ljava/lang/String;", "GetGetGenderHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
			[Register("setGender", "(Ljava/lang/String;)V", "GetSetGender_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			set;
		}
		string GooglePlusId {
			[Register("getGooglePlusId", "()Ljava/lang/String;", "GetGetGooglePlusIdHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
		}
		/// <summary>
		/// "()Z" is the JNI boolean type, mapped to bool. The Java getter is isGuest rather than
		/// getGuest, and the registered name follows it.
		/// </summary>
		bool IsGuest {
			[Register("isGuest", "()Z", "GetIsGuestHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
		}
		/// <summary>
		/// The property keeps the Java capitalization of getPictureURL and setPictureURL, so it
		/// reads PictureURL rather than PictureUrl.
		/// </summary>
		string PictureURL {
			[Register("getPictureURL", "()Ljava/lang/String;", "GetGetPictureURLHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
			[Register("setPictureURL", "(Ljava/lang/String;)V", "GetSetPictureURL_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			set;
		}
		string RaveId {
			[Register("getRaveId", "()Ljava/lang/String;", "GetGetRaveIdHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
		}
		string RealName {
			[Register("getRealName", "()Ljava/lang/String;", "GetGetRealNameHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
			[Register("setRealName", "(Ljava/lang/String;)V", "GetSetRealName_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			set;
		}
		string ThirdPartyId {
			[Register("getThirdPartyId", "()Ljava/lang/String;", "GetGetThirdPartyIdHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
		}
		string TwitterId {
			[Register("getTwitterId", "()Ljava/lang/String;", "GetGetTwitterIdHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
		}
		string Username {
			[Register("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			get;
			[Register("setUsername", "(Ljava/lang/String;)V", "GetSetUsername_Ljava_lang_String_Handler:CO.Ravesocial.Sdk.Core.IRaveUserInvoker, WellaVia")]
			set;
		}
	}

	/// <summary>
	/// Wraps a Java locale object through three getter-only string properties.
	/// </summary>
	[Register("co/ravesocial/sdk/core/RaveLocale", "", "CO.Ravesocial.Sdk.Core.IRaveLocaleInvoker")]
	public interface IRaveLocale : IJavaObject, IDisposable
	{
		/// <summary>
		/// Identifier, Language and Region each take no arguments and return a java.lang.String,
		/// which surfaces as a C# string.
		/// </summary>
		string Identifier {
			[Register("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler:CO.Ravesocial.Sdk.Core.IRaveLocaleInvoker, WellaVia")]
			get;
		}
		string Language {
			[Register("getLanguage", "()Ljava/lang/String;", "GetGetLanguageHandler:CO.Ravesocial.Sdk.Core.IRaveLocaleInvoker, WellaVia")]
			get;
		}
		string Region {
			[Register("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler:CO.Ravesocial.Sdk.Core.IRaveLocaleInvoker, WellaVia")]
			get;
		}
	}
}
