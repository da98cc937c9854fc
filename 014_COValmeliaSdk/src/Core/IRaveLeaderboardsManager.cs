/*
 * Exposes a Java leaderboard manager to .NET as a binding interface, where every member carries a
 * Register attribute tying it to a Java method by name and JNI signature. Read members return data
 * directly, while SubmitScore and the update members return void and take an
 * IRaveCompletionListener as their last argument. Each list-returning read, and GetLeaderboard,
 * has an update counterpart with the same leading arguments plus that listener.
 * GetFriendsPosition, GetGlobalPosition and GetHighScore have no counterpart.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using CO.Valmelia.Sdk;
using Java.Lang;

namespace CO.Valmelia.Sdk.Core
{
    /// <summary>
    /// The first argument is the Java type this interface binds to, and the third names the invoker
    /// class that wraps a Java instance of it. Every member connector below points at that invoker
    /// in the ValmeLia assembly, so renaming the invoker or the assembly breaks handler lookup at
    /// runtime.
    /// </summary>
    [Register ("co/valmelia/sdk/core/RaveLeaderboardsManager", "", "CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker")]
    public interface IRaveLeaderboardsManager : IJavaObject, IDisposable
	{
		/// <summary>
		/// Read-only, since only a getter is registered; the Java method returns java.util.List,
		/// which the binding surfaces as an IList of IRaveLeaderboard.
		/// </summary>
		IList<IRaveLeaderboard> Leaderboards {
			[Register ("getLeaderboards", "()Ljava/util/List;", "GetGetLeaderboardsHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
			get;
		}
		/// <summary>
		/// The signature ends in Ljava/lang/Integer;, so the result is a java.lang.Integer object
		/// rather than an int. As a reference it can be null, so check it before unwrapping.
		/// </summary>
		[Register ("getFriendsPosition", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetFriendsPosition_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		Integer GetFriendsPosition (string p0);
		/// <summary>
		/// The II in the signature maps the two int parameters in order, so the Java side must
		/// declare exactly (String, int, int) returning List for this registration to resolve.
		/// </summary>
		[Register ("getFriendsScores", "(Ljava/lang/String;II)Ljava/util/List;", "GetGetFriendsScores_Ljava_lang_String_IIHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		IList<IRaveScore> GetFriendsScores (string p0, int p1, int p2);
		[Register ("getGlobalPosition", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetGlobalPosition_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		Integer GetGlobalPosition (string p0);
		[Register ("getGlobalScores", "(Ljava/lang/String;II)Ljava/util/List;", "GetGetGlobalScores_Ljava_lang_String_IIHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		IList<IRaveScore> GetGlobalScores (string p0, int p1, int p2);
		[Register ("getHighScore", "(Ljava/lang/String;)Ljava/lang/Integer;", "GetGetHighScore_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		Integer GetHighScore (string p0);
		[Register ("getLeaderboard", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveLeaderboard;", "GetGetLeaderboard_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		IRaveLeaderboard GetLeaderboard (string p0);
		[Register ("getMyFriendsScores", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyFriendsScores_Ljava_lang_String_IHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		IList<IRaveScore> GetMyFriendsScores (string p0, int p1);
		[Register ("getMyFriendsScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyFriendsScoresAdjacent_Ljava_lang_String_IHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		IList<IRaveScore> GetMyFriendsScoresAdjacent (string p0, int p1);
		[Register ("getMyGlobalScores", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyGlobalScores_Ljava_lang_String_IHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		IList<IRaveScore> GetMyGlobalScores (string p0, int p1);
		[Register ("getMyGlobalScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;", "GetGetMyGlobalScoresAdjacent_Ljava_lang_String_IHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		IList<IRaveScore> GetMyGlobalScoresAdjacent (string p0, int p1);
		/// <summary>
		/// The V return type means the call itself returns nothing, and the only callback declared
		/// for it is the IRaveCompletionListener passed as p2.
		/// </summary>
		[Register ("submitScore", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetSubmitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		void SubmitScore (string p0, int p1, IRaveCompletionListener p2);
		/// <summary>
		/// Takes the same (String, int, int) arguments as GetFriendsScores with the listener
		/// appended, so keep both signatures aligned if either changes.
		/// </summary>
		[Register ("updateFriendsScores", "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		void UpdateFriendsScores (string p0, int p1, int p2, IRaveCompletionListener p3);
		[Register ("updateGlobalScores", "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		void UpdateGlobalScores (string p0, int p1, int p2, IRaveCompletionListener p3);
		[Register ("updateLeaderboard", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		void UpdateLeaderboard (string p0, IRaveCompletionListener p1);
		/// <summary>
		/// The only update member without a string argument; its read counterpart is the
		/// Leaderboards property rather than a get method.
		/// </summary>
		[Register ("updateLeaderboards", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		void UpdateLeaderboards (IRaveCompletionListener p0);
		[Register ("updateMyFriendsScores", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		void UpdateMyFriendsScores (string p0, int p1, IRaveCompletionListener p2);
		[Register ("updateMyFriendsScoresAdjacent", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		void UpdateMyFriendsScoresAdjacent (string p0, int p1, IRaveCompletionListener p2);
		[Register ("updateMyGlobalScores", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		void UpdateMyGlobalScores (string p0, int p1, IRaveCompletionListener p2);
		[Register ("updateMyGlobalScoresAdjacent", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardsManagerInvoker, ValmeLia")]
		void UpdateMyGlobalScoresAdjacent (string p0, int p1, IRaveCompletionListener p2);
    }
}
