/*
 * Declares the C# side of a Java binding for a gifts manager, its nested callback listeners and a
 * leaderboard, so C# code can call those Java objects through JNI. Each interface member carries a
 * Register attribute with three parts: the Java member name, its JNI signature, and a connector
 * string of the form "HandlerMethod:InvokerType, ValmeLia" that points at a handler on the invoker
 * class in the ValmeLia assembly. Calls whose results arrive later take one of the listener
 * interfaces declared here, and Java reports back through that listener's onComplete. Java lists
 * cross as java.util.List and appear here as IList of a mapped element type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	/// <summary>
	/// Binds the Java type co/valmelia/sdk/core/RaveGiftsManager; the third Register argument names
	/// the invoker class that wraps Java instances returned from native code, so renaming that
	/// class breaks every lookup that reaches it.
	/// </summary>
	[Register ("co/valmelia/sdk/core/RaveGiftsManager", "", "CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker")]
	public interface IRaveGiftsManager : IJavaObject, IDisposable
	{
		/// <summary>
		/// On a property, the Register sits on the get accessor and binds a Java getter.
		/// "()Ljava/util/List;" means no arguments and a java.util.List result. Java generics are
		/// erased, so the signature does not state the element type. The IRaveGiftRequest element
		/// type comes only from this C# declaration.
		/// </summary>
		IList<IRaveGiftRequest> GiftRequests { [Register ("getGiftRequests", "()Ljava/util/List;", "GetGetGiftRequestsHandler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")] get; }
		IList<IRaveGiftType> GiftTypes { [Register ("getGiftTypes", "()Ljava/util/List;", "GetGetGiftTypesHandler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")] get; }
		IList<IRaveGift> Gifts { [Register ("getGifts", "()Ljava/util/List;", "GetGetGiftsHandler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")] get; }

		/// <summary>
		/// The JNI signature lists parameters in the same order as the C# ones: a RaveGift, then a
		/// RaveCompletionListener, with V for a void return. The handler name repeats the Java name
		/// and the signature with slashes and semicolons turned into underscores. Whatever name is
		/// written here must exist on the invoker class.
		/// </summary>
		[Register ("acceptGift", "(Lco/valmelia/sdk/core/RaveGift;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAcceptGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void AcceptGift (IRaveGift p0, IRaveCompletionListener p1);

		/// <summary>
		/// In this ById form, a Java String takes the place of the RaveGift object, and the shape
		/// is otherwise the same as AcceptGift. Nothing is returned, so the listener is the only
		/// result channel in the signature.
		/// </summary>
		[Register ("acceptGiftById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAcceptGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void AcceptGiftById (string p0, IRaveCompletionListener p1);

		/// <summary>
		/// Takes a String, a java.util.List and a completion listener. The
		/// RaveSharingManagerRaveShareRequest element type is the binding's mapping only, because
		/// the JNI signature just says java/util/List.
		/// </summary>
		[Register ("attachGiftWithKey", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAttachGiftWithKey_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void AttachGiftWithKey (string p0, IList<RaveSharingManagerRaveShareRequest> p1, IRaveCompletionListener p2);

		/// <summary>
		/// In JNI form, a nested Java type is written with a dollar sign, as in
		/// RaveGiftsManager$RaveGiftKeyListener. In C# it becomes one flattened name joining the
		/// outer and inner names. Two Strings come before the listener, in that order.
		/// </summary>
		[Register ("detachGiftKeyForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V", "GetDetachGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void DetachGiftKeyForExternalId (string p0, string p1, IRaveGiftsManagerRaveGiftKeyListener p2);

		/// <summary>
		/// The result of this call goes to an IRaveGiftsManagerRaveGiftContentListener, whose
		/// OnComplete receives two strings and a RaveException.
		/// </summary>
		[Register ("fetchGiftContentForShareInstall", "(Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftContentListener;)V", "GetFetchGiftContentForShareInstall_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftContentListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void FetchGiftContentForShareInstall (string p0, IRaveGiftsManagerRaveGiftContentListener p1);

		/// <summary>
		/// This has the same JNI signature as DetachGiftKeyForExternalId. Only the Java name string
		/// selects which Java method runs.
		/// </summary>
		[Register ("fetchGiftKeyForExternalId", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftKeyListener;)V", "GetFetchGiftKeyForExternalId_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftKeyListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void FetchGiftKeyForExternalId (string p0, string p1, IRaveGiftsManagerRaveGiftKeyListener p2);

		/// <summary>
		/// "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGift;" takes one String and returns a
		/// RaveGift object directly, not through a listener.
		/// </summary>
		[Register ("getGiftById", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGift;", "GetGetGiftById_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		IRaveGift GetGiftById (string p0);

		[Register ("getGiftRequestById", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftRequest;", "GetGetGiftRequestById_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		IRaveGiftRequest GetGiftRequestById (string p0);

		[Register ("getGiftTypeByKey", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftType;", "GetGetGiftTypeByKey_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		IRaveGiftType GetGiftTypeByKey (string p0);

		/// <summary>
		/// This shares its signature with GetGiftTypeByKey, and the two differ only in the Java
		/// name they call. A key string and a name string have the same type, so the types cannot
		/// catch one passed in place of the other.
		/// </summary>
		[Register ("getGiftTypeByName", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveGiftType;", "GetGetGiftTypeByName_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		IRaveGiftType GetGiftTypeByName (string p0);

		[Register ("grantGiftRequest", "(Lco/valmelia/sdk/core/RaveGiftRequest;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetGrantGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void GrantGiftRequest (IRaveGiftRequest p0, IRaveCompletionListener p1);

		[Register ("grantGiftRequestById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetGrantGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void GrantGiftRequestById (string p0, IRaveCompletionListener p1);

		/// <summary>
		/// This has the same signature as GrantGiftRequest, a RaveGiftRequest then a completion
		/// listener. The Java method name alone decides whether a request is granted or ignored.
		/// </summary>
		[Register ("ignoreGiftRequest", "(Lco/valmelia/sdk/core/RaveGiftRequest;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetIgnoreGiftRequest_Lco_valmelia_sdk_core_RaveGiftRequest_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void IgnoreGiftRequest (IRaveGiftRequest p0, IRaveCompletionListener p1);

		[Register ("ignoreGiftRequestById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetIgnoreGiftRequestById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void IgnoreGiftRequestById (string p0, IRaveCompletionListener p1);

		/// <summary>
		/// This mirrors AcceptGift's signature exactly, so swapping the two Java names would still
		/// compile and would link to the other operation.
		/// </summary>
		[Register ("rejectGift", "(Lco/valmelia/sdk/core/RaveGift;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetRejectGift_Lco_valmelia_sdk_core_RaveGift_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void RejectGift (IRaveGift p0, IRaveCompletionListener p1);

		[Register ("rejectGiftById", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetRejectGiftById_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void RejectGiftById (string p0, IRaveCompletionListener p1);

		/// <summary>
		/// Here the list holds IRaveUser objects. The ById form below keeps the List slot but types
		/// it IList&lt;string&gt;, and it takes a String instead of a RaveGiftType. Both lists are
		/// plain java/util/List in JNI.
		/// </summary>
		[Register ("requestGiftFromUsers", "(Lco/valmelia/sdk/core/RaveGiftType;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetRequestGiftFromUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void RequestGiftFromUsers (IRaveGiftType p0, IList<IRaveUser> p1, IRaveGiftsManagerRaveGiftResultListener p2);

		[Register ("requestGiftFromUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetRequestGiftFromUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void RequestGiftFromUsersById (string p0, IList<string> p1, IRaveGiftsManagerRaveGiftResultListener p2);

		/// <summary>
		/// The JNI signature is identical to RequestGiftFromUsersById. Nothing in the types
		/// separates a key string in p0 from an id string.
		/// </summary>
		[Register ("requestGiftWithKeyFromUsers", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetRequestGiftWithKeyFromUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void RequestGiftWithKeyFromUsers (string p0, IList<string> p1, IRaveGiftsManagerRaveGiftResultListener p2);

		/// <summary>
		/// Send methods mirror their Request counterparts parameter for parameter and report
		/// through the same RaveGiftResultListener type.
		/// </summary>
		[Register ("sendGiftToUsers", "(Lco/valmelia/sdk/core/RaveGiftType;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetSendGiftToUsers_Lco_valmelia_sdk_core_RaveGiftType_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void SendGiftToUsers (IRaveGiftType p0, IList<IRaveUser> p1, IRaveGiftsManagerRaveGiftResultListener p2);

		[Register ("sendGiftToUsersById", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetSendGiftToUsersById_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void SendGiftToUsersById (string p0, IList<string> p1, IRaveGiftsManagerRaveGiftResultListener p2);

		/// <summary>
		/// This uses RaveContactsGiftResultListener, whose callback reports one list of
		/// RaveGiftsManagerRaveContactGiftResult in place of the three string lists of
		/// RaveGiftResultListener.
		/// </summary>
		[Register ("sendGiftWithKeyToContacts", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener;)V", "GetSendGiftWithKeyToContacts_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveContactsGiftResultListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void SendGiftWithKeyToContacts (string p0, IList<IRaveContact> p1, IRaveGiftsManagerRaveContactsGiftResultListener p2);

		/// <summary>
		/// There are five JNI parameters in order: String, List, String, String, listener. The C#
		/// p0 to p4 follow that order, so swapping the two trailing strings would still compile but
		/// would hand them to the other Java parameter.
		/// </summary>
		[Register ("sendGiftWithKeyToContactsAndShare", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V", "GetSendGiftWithKeyToContactsAndShare_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void SendGiftWithKeyToContactsAndShare (string p0, IList<IRaveContact> p1, string p2, string p3, IRaveGiftsManagerRaveGiftAndShareResultListener p4);

		/// <summary>
		/// A second leading String is added ahead of the AndShare layout, giving six parameters.
		/// The contact list moves to p2 and the two trailing strings become p3 and p4.
		/// </summary>
		[Register ("sendGiftWithKeyToContactsAndShareVia", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener;)V", "GetSendGiftWithKeyToContactsAndShareVia_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftAndShareResultListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void SendGiftWithKeyToContactsAndShareVia (string p0, string p1, IList<IRaveContact> p2, string p3, string p4, IRaveGiftsManagerRaveGiftAndShareResultListener p5);

		[Register ("sendGiftWithKeyToUsers", "(Ljava/lang/String;Ljava/util/List;Lco/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener;)V", "GetSendGiftWithKeyToUsers_Ljava_lang_String_Ljava_util_List_Lco_valmelia_sdk_core_RaveGiftsManager_RaveGiftResultListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void SendGiftWithKeyToUsers (string p0, IList<string> p1, IRaveGiftsManagerRaveGiftResultListener p2);

		/// <summary>
		/// "(Lco/valmelia/sdk/RaveCompletionListener;)V" takes only a listener and returns nothing.
		/// The same shape repeats for UpdateGiftTypes and UpdateGifts.
		/// </summary>
		[Register ("updateGiftRequests", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateGiftRequests_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void UpdateGiftRequests (IRaveCompletionListener p0);

		[Register ("updateGiftTypes", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateGiftTypes_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void UpdateGiftTypes (IRaveCompletionListener p0);

		[Register ("updateGifts", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateGifts_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerInvoker, ValmeLia")]
		void UpdateGifts (IRaveCompletionListener p0);
	}
	/// <summary>
	/// The dollar sign marks an interface nested in RaveGiftsManager. onComplete is its only
	/// member, so a managed implementation supplies a single method.
	/// </summary>
	[Register ("co/valmelia/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener", "", "CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListenerInvoker")]
	public interface IRaveGiftsManagerRaveContactsGiftResultListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// One call delivers both the result list and a RaveException, per
		/// "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V".
		/// </summary>
		[Register ("onComplete", "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveContactsGiftResultListenerInvoker, ValmeLia")]
		void OnComplete (IList<RaveGiftsManagerRaveContactGiftResult> p0, RaveException p1);
	}
	[Register ("co/valmelia/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener", "", "CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftAndShareResultListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// The Java parameter order is kept: the share-request list first, then the contact gift
		/// results, then the exception.
		/// </summary>
		[Register ("onComplete", "(Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftAndShareResultListenerInvoker, ValmeLia")]
		void OnComplete (IList<RaveSharingManagerRaveShareRequest> p0, IList<RaveGiftsManagerRaveContactGiftResult> p1, RaveException p2);
	}
	[Register ("co/valmelia/sdk/core/RaveGiftsManager$RaveGiftContentListener", "", "CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftContentListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftContentListener : IJavaObject, IDisposable
	{

		[Register ("onComplete", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftContentListenerInvoker, ValmeLia")]
		void OnComplete (string p0, string p1, RaveException p2);
	}
	[Register ("co/valmelia/sdk/core/RaveGiftsManager$RaveGiftKeyListener", "", "CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftKeyListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// This takes one String and the exception. It is the callback shape used by both
		/// FetchGiftKeyForExternalId and DetachGiftKeyForExternalId.
		/// </summary>
		[Register ("onComplete", "(Ljava/lang/String;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_lang_String_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftKeyListenerInvoker, ValmeLia")]
		void OnComplete (string p0, RaveException p1);
	}
	[Register ("co/valmelia/sdk/core/RaveGiftsManager$RaveGiftResultListener", "", "CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftResultListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// There are three java.util.List parameters, each mapped to IList&lt;string&gt;, followed
		/// by the exception. The signature cannot tell the lists apart, so only their position
		/// identifies each one.
		/// </summary>
		[Register ("onComplete", "(Ljava/util/List;Ljava/util/List;Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftResultListenerInvoker, ValmeLia")]
		void OnComplete (IList<string> p0, IList<string> p1, IList<string> p2, RaveException p3);
	}
	/// <summary>
	/// This onComplete signature text is identical to RaveContactsGiftResultListener's. The two
	/// differ only in the declaring Java type and in the IRaveGiftType element type given here.
	/// </summary>
	[Register ("co/valmelia/sdk/core/RaveGiftsManager$RaveGiftTypeListener", "", "CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftTypeListenerInvoker")]
	public interface IRaveGiftsManagerRaveGiftTypeListener : IJavaObject, IDisposable
	{

		[Register ("onComplete", "(Ljava/util/List;Lco/valmelia/sdk/RaveException;)V", "GetOnComplete_Ljava_util_List_Lco_valmelia_sdk_RaveException_Handler:CO.Valmelia.Sdk.Core.IRaveGiftsManagerRaveGiftTypeListenerInvoker, ValmeLia")]
		void OnComplete (IList<IRaveGiftType> p0, RaveException p1);
	}
	/// <summary>
	/// Binds co/valmelia/sdk/core/RaveLeaderboard; its position and score properties are boxed Java
	/// integers, not int, so they can be null.
	/// </summary>
	[Register ("co/valmelia/sdk/core/RaveLeaderboard", "", "CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker")]
	public interface IRaveLeaderboard : IJavaObject, IDisposable
	{
		/// <summary>
		/// String getters return a Java String that the binding hands back as a C# string.
		/// </summary>
		string Desc { [Register ("getDesc", "()Ljava/lang/String;", "GetGetDescHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")] get; }
		/// <summary>
		/// "Ljava/lang/Integer;" is Java's boxed integer. To get a C# int, read it through
		/// Java.Lang.Integer's IntValue() after checking for null.
		/// </summary>
		Java.Lang.Integer FriendsPosition { [Register ("getFriendsPosition", "()Ljava/lang/Integer;", "GetGetFriendsPositionHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")] get; }
		Java.Lang.Integer GlobalPosition { [Register ("getGlobalPosition", "()Ljava/lang/Integer;", "GetGetGlobalPositionHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")] get; }
		Java.Lang.Integer HighScore { [Register ("getHighScore", "()Ljava/lang/Integer;", "GetGetHighScoreHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")] get; }
		/// <summary>
		/// "()Z" is a Java boolean primitive mapped to bool. Unlike the Integer getters around it,
		/// it has no null state.
		/// </summary>
		bool IsAscending { [Register ("isAscending", "()Z", "GetIsAscendingHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")] get; }
		string Key { [Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")] get; }
		string Name { [Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")] get; }
		/// <summary>
		/// Sorter is also a boxed Java.Lang.Integer rather than an int, like the position and score
		/// getters.
		/// </summary>
		Java.Lang.Integer Sorter { [Register ("getSorter", "()Ljava/lang/Integer;", "GetGetSorterHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")] get; }

		/// <summary>
		/// "(II)Ljava/util/List;" means two Java int arguments, passed as p0 then p1, and a List of
		/// IRaveScore returned directly.
		/// </summary>
		[Register ("getFriendsScores", "(II)Ljava/util/List;", "GetGetFriendsScores_IIHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		IList<IRaveScore> GetFriendsScores (int p0, int p1);

		[Register ("getGlobalScores", "(II)Ljava/util/List;", "GetGetGlobalScores_IIHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		IList<IRaveScore> GetGlobalScores (int p0, int p1);

		/// <summary>
		/// The My... getters take a single int, "(I)". Each Adjacent form has exactly the same
		/// signature and differs only by Java name.
		/// </summary>
		[Register ("getMyFriendsScores", "(I)Ljava/util/List;", "GetGetMyFriendsScores_IHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		IList<IRaveScore> GetMyFriendsScores (int p0);

		[Register ("getMyFriendsScoresAdjacent", "(I)Ljava/util/List;", "GetGetMyFriendsScoresAdjacent_IHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		IList<IRaveScore> GetMyFriendsScoresAdjacent (int p0);

		[Register ("getMyGlobalScores", "(I)Ljava/util/List;", "GetGetMyGlobalScores_IHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		IList<IRaveScore> GetMyGlobalScores (int p0);

		[Register ("getMyGlobalScoresAdjacent", "(I)Ljava/util/List;", "GetGetMyGlobalScoresAdjacent_IHandler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		IList<IRaveScore> GetMyGlobalScoresAdjacent (int p0);

		/// <summary>
		/// "(ILco/valmelia/sdk/RaveCompletionListener;)V" means one int, then a completion
		/// listener, with a void return.
		/// </summary>
		[Register ("submitScore", "(ILco/valmelia/sdk/RaveCompletionListener;)V", "GetSubmitScore_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		void SubmitScore (int p0, IRaveCompletionListener p1);

		/// <summary>
		/// Each update method repeats the int parameters of its matching get method and adds a
		/// trailing completion listener. For example, GetFriendsScores is (II) returning a List,
		/// while UpdateFriendsScores is (II) plus a listener returning void.
		/// </summary>
		[Register ("updateFriendsScores", "(IILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateFriendsScores_IILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		void UpdateFriendsScores (int p0, int p1, IRaveCompletionListener p2);

		[Register ("updateGlobalScores", "(IILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateGlobalScores_IILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		void UpdateGlobalScores (int p0, int p1, IRaveCompletionListener p2);

		[Register ("updateMyFriendsScores", "(ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScores_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		void UpdateMyFriendsScores (int p0, IRaveCompletionListener p1);

		/// <summary>
		/// This shares its "(ILco/valmelia/sdk/RaveCompletionListener;)V" signature with
		/// UpdateMyFriendsScores. Only the Java name picks the adjacent variant.
		/// </summary>
		[Register ("updateMyFriendsScoresAdjacent", "(ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyFriendsScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		void UpdateMyFriendsScoresAdjacent (int p0, IRaveCompletionListener p1);

		[Register ("updateMyGlobalScores", "(ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScores_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		void UpdateMyGlobalScores (int p0, IRaveCompletionListener p1);

		[Register ("updateMyGlobalScoresAdjacent", "(ILco/valmelia/sdk/RaveCompletionListener;)V", "GetUpdateMyGlobalScoresAdjacent_ILco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveLeaderboardInvoker, ValmeLia")]
		void UpdateMyGlobalScoresAdjacent (int p0, IRaveCompletionListener p1);
	}
}
