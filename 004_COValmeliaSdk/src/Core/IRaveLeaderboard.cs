/*
 * Describes a Java leaderboard object to C#. Eight read-only properties expose its text fields,
 * positions, high score, sort flag and sorter. Six Get methods return lists of IRaveScore
 * directly, and seven void methods, SubmitScore plus six Update methods, report their outcome
 * through an IRaveCompletionListener. Each Get method has an Update counterpart with the same name
 * stem and the same leading int arguments, but the interface itself imposes no order between the
 * two. Every member is bound by a Register attribute to a Java method name and a JNI signature.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveLeaderboard", "", "CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker")]
	public interface IRaveLeaderboard : IJavaObject, IDisposable
	{
		string Desc {
			// The connector GetGetDescHandler is built as Get, then the Java method name, then
			// Handler. Renaming the Java method means changing both the first argument and this
			// handler name.
			[Register ("getDesc", "()Ljava/lang/String;", "GetGetDescHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")] get;
		}

		/// <summary>
		/// The type is Java.Lang.Integer, not int, because the JNI return type is the boxed
		/// Ljava/lang/Integer; rather than the primitive I. The value can therefore be null and
		/// must be unwrapped, for example with IntValue(), before it is compared or used in
		/// arithmetic.
		/// </summary>
		Java.Lang.Integer FriendsPosition {
			[Register ("getFriendsPosition", "()Ljava/lang/Integer;", "GetGetFriendsPositionHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")] get;
		}

		/// <summary>
		/// Boxed for the same reason as FriendsPosition, so a null check is needed before reading
		/// the number.
		/// </summary>
		Java.Lang.Integer GlobalPosition {
			[Register ("getGlobalPosition", "()Ljava/lang/Integer;", "GetGetGlobalPositionHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")] get;
		}

		/// <summary>
		/// Also returned as a boxed java.lang.Integer, so it can be null, and any code that reads
		/// it should check for null before unboxing.
		/// </summary>
		Java.Lang.Integer HighScore {
			[Register ("getHighScore", "()Ljava/lang/Integer;", "GetGetHighScoreHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")] get;
		}

		/// <summary>
		/// The signature ()Z is the primitive Java boolean, so unlike the Integer properties this
		/// one maps to bool and is never null. The Java getter uses the is prefix, so the C# name
		/// keeps Is.
		/// </summary>
		bool IsAscending {
			[Register ("isAscending", "()Z", "GetIsAscendingHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")] get;
		}

		/// <summary>
		/// Plain java.lang.String getter. As a Java reference it may be null.
		/// </summary>
		string Key {
			[Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")] get;
		}

		string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")] get;
		}

		/// <summary>
		/// Another boxed Integer, so it is nullable in the same way as the position and score
		/// properties above.
		/// </summary>
		Java.Lang.Integer Sorter {
			// The connector names a handler on IRaveLeaderboardInvoker in the WellaVia assembly.
			// That invoker is the type used when a Java-side leaderboard is wrapped as this
			// interface.
			[Register ("getSorter", "()Ljava/lang/Integer;", "GetGetSorterHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")] get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='getFriendsScores' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getFriendsScores", "(II)Ljava/util/List;", "GetGetFriendsScores_IIHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		IList<IRaveScore> GetFriendsScores (int p0, int p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='getGlobalScores' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getGlobalScores", "(II)Ljava/util/List;", "GetGetGlobalScores_IIHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		IList<IRaveScore> GetGlobalScores (int p0, int p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='getMyFriendsScores' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMyFriendsScores", "(I)Ljava/util/List;", "GetGetMyFriendsScores_IHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		IList<IRaveScore> GetMyFriendsScores (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='getMyFriendsScoresAdjacent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMyFriendsScoresAdjacent", "(I)Ljava/util/List;", "GetGetMyFriendsScoresAdjacent_IHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		IList<IRaveScore> GetMyFriendsScoresAdjacent (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='getMyGlobalScores' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMyGlobalScores", "(I)Ljava/util/List;", "GetGetMyGlobalScores_IHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		IList<IRaveScore> GetMyGlobalScores (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='getMyGlobalScoresAdjacent' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMyGlobalScoresAdjacent", "(I)Ljava/util/List;", "GetGetMyGlobalScoresAdjacent_IHandler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		IList<IRaveScore> GetMyGlobalScoresAdjacent (int p0);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='submitScore' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("submitScore", "(ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetSubmitScore_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		void SubmitScore (int p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='updateFriendsScores' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateFriendsScores", "(IILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateFriendsScores_IILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		void UpdateFriendsScores (int p0, int p1, IRaveCompletionListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='updateGlobalScores' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateGlobalScores", "(IILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateGlobalScores_IILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		void UpdateGlobalScores (int p0, int p1, IRaveCompletionListener p2);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='updateMyFriendsScores' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateMyFriendsScores", "(ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScores_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		void UpdateMyFriendsScores (int p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='updateMyFriendsScoresAdjacent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateMyFriendsScoresAdjacent", "(ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		void UpdateMyFriendsScoresAdjacent (int p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='updateMyGlobalScores' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateMyGlobalScores", "(ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScores_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		void UpdateMyGlobalScores (int p0, IRaveCompletionListener p1);
	
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveLeaderboard']/method[@name='updateMyGlobalScoresAdjacent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='co.ravesocial.sdk.RaveCompletionListener']]"
		[Register ("updateMyGlobalScoresAdjacent", "(ILco/ravesocial/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScoresAdjacent_ILco_ravesocial_sdk_RaveCompletionListener_Handler:CO.Ravesocial.Sdk.Core.IRaveLeaderboardInvoker, WellaVia")]
		void UpdateMyGlobalScoresAdjacent (int p0, IRaveCompletionListener p1);
	}
}
