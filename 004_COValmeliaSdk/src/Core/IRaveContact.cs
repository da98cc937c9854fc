/*
 * Exposes a read-only Java contact record: every member is a get-only property mapped to a Java
 * getter through its Register attribute. Values are converted at the boundary: Java strings to
 * string, booleans to bool, a HashMap to IDictionary, a List to IList, and a nested user object to
 * IRaveUser. No setters are declared, so a contact cannot be changed through this interface.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveContact", "", "CO.Ravesocial.Sdk.Core.IRaveContactInvoker")]
	public interface IRaveContact : global::Android.Runtime.IJavaObject, global::System.IDisposable
{

		string DisplayName {
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		/// <summary>
		/// The Java getter's declared return type is HashMap rather than Map, so the JNI signature
		/// names java/util/HashMap; it must keep matching the Java method exactly for the binding
		/// to resolve.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string> ExternalIds {
			[global::Android.Runtime.Register ("getExternalIds", "()Ljava/util/HashMap;", "GetGetExternalIdsHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		/// <summary>
		/// The four boolean getters, IsEmail through IsRaveSocial, map to Java is methods with
		/// signature ()Z; nothing in this interface makes them mutually exclusive.
		/// </summary>
		bool IsEmail {
			[global::Android.Runtime.Register ("isEmail", "()Z", "GetIsEmailHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		bool IsFacebook {
			[global::Android.Runtime.Register ("isFacebook", "()Z", "GetIsFacebookHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		bool IsGooglePlus {
			[global::Android.Runtime.Register ("isGooglePlus", "()Z", "GetIsGooglePlusHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		bool IsRaveSocial {
			[global::Android.Runtime.Register ("isRaveSocial", "()Z", "GetIsRaveSocialHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		string Key {
			[global::Android.Runtime.Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		string PictureURL {
			[global::Android.Runtime.Register ("getPictureURL", "()Ljava/lang/String;", "GetGetPictureURLHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		string RaveId {
			[global::Android.Runtime.Register ("getRaveId", "()Ljava/lang/String;", "GetGetRaveIdHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		/// <summary>
		/// Source is a list of strings, while ThirdPartySource below is a single string; each is
		/// read from its own Java getter.
		/// </summary>
		global::System.Collections.Generic.IList<string> Source {
			[global::Android.Runtime.Register ("getSource", "()Ljava/util/List;", "GetGetSourceHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		string ThirdPartySource {
			[global::Android.Runtime.Register ("getThirdPartySource", "()Ljava/lang/String;", "GetGetThirdPartySourceHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

		/// <summary>
		/// Returns the bound IRaveUser type, mapped from the Java RaveUser class named in the
		/// signature.
		/// </summary>
		global::CO.Valmelia.Sdk.Core.IRaveUser User {
			[global::Android.Runtime.Register ("getUser", "()Lco/ravesocial/sdk/core/RaveUser;", "GetGetUserHandler:CO.Ravesocial.Sdk.Core.IRaveContactInvoker, WellaVia")] get;
		}

}
}
