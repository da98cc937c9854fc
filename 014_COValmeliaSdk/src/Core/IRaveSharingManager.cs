/*
 * Binds a Java sharing manager to .NET. The Facebook, Google Plus and Twitter members take text,
 * or text plus an image string, and report through an IRaveCompletionListener. Share and ShareVia
 * take a list of IRaveContact and report through the separate RaveShareRequestsListener, whose
 * OnComplete receives the resulting share requests. GetExternalIdForShareInstall and
 * ClearExternalIdForShareInstall each take a single string and form a get and clear pair.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using CO.Valmelia.Sdk;

namespace CO.Valmelia.Sdk.Core
{
    [Register ("co/valmelia/sdk/core/RaveSharingManager", "", "CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker")]
    public interface IRaveSharingManager : IJavaObject, IDisposable
	{
		/// <summary>
		/// This is the only void member here without a listener argument, so no callback is
		/// declared for it.
		/// </summary>
		[Register ("clearExternalIdForShareInstall", "(Ljava/lang/String;)V", "GetClearExternalIdForShareInstall_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker, ValmeLia")]
		void ClearExternalIdForShareInstall (string p0);
		/// <summary>
		/// The Java method returns java.lang.String directly, which the binding marshals to a .NET
		/// string that can be null.
		/// </summary>
		[Register ("getExternalIdForShareInstall", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetExternalIdForShareInstall_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker, ValmeLia")]
		string GetExternalIdForShareInstall (string p0);
		[Register ("postToFacebook", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPostToFacebook_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker, ValmeLia")]
		void PostToFacebook (string p0, IRaveCompletionListener p1);
		/// <summary>
		/// Two Java String parameters come before the listener, and the signature fixes their order
		/// as p0 then p1. Because both have the same type, swapping the arguments still compiles.
		/// </summary>
		[Register ("postToFacebookWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPostToFacebookWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker, ValmeLia")]
		void PostToFacebookWithImage (string p0, string p1, IRaveCompletionListener p2);
		[Register ("postToGooglePlusWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPostToGooglePlusWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker, ValmeLia")]
		void PostToGooglePlusWithImage (string p0, string p1, IRaveCompletionListener p2);
		/// <summary>
		/// The java.util.List parameter is marshalled from an IList of IRaveContact. The listener
		/// is RaveShareRequestsListener rather than RaveCompletionListener, so results arrive as a
		/// list of share requests plus an exception.
		/// </summary>
		[Register ("share", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V", "GetShare_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker, ValmeLia")]
		void Share (IList<IRaveContact> p0, string p1, string p2, IRaveSharingManagerRaveShareRequestsListener p3);
		/// <summary>
		/// Same as Share with one extra leading String, which the JNI signature places before the
		/// contact list.
		/// </summary>
		[Register ("shareVia", "(Ljava/lang/String;Ljava/util/List;Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/core/RaveSharingManager$RaveShareRequestsListener;)V", "GetShareVia_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_core_RaveSharingManager_RaveShareRequestsListener_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker, ValmeLia")]
		void ShareVia (string p0, IList<IRaveContact> p1, string p2, string p3, IRaveSharingManagerRaveShareRequestsListener p4);
		[Register ("tweet", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetTweet_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker, ValmeLia")]
		void Tweet (string p0, IRaveCompletionListener p1);
		[Register ("tweetWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetTweetWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler:CO.Valmelia.Sdk.Core.IRaveSharingManagerInvoker, ValmeLia")]
		void TweetWithImage (string p0, string p1, IRaveCompletionListener p2);
    }
}
