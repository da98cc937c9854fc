/*
 * Binds a Java user object as properties, with each accessor registered to its own Java getter or
 * setter. Birthdate, DisplayName, Email, Gender, PictureURL, RealName and Username register both,
 * so assigning them calls the Java setter. AccountState, IsGuest, RaveId and the third-party,
 * Facebook, Google Plus and Twitter ids register only getters.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace CO.Valmelia.Sdk.Core
{
    [Register ("co/valmelia/sdk/core/RaveUser", "", "CO.Valmelia.Sdk.Core.IRaveUserInvoker")]
    public interface IRaveUser : IJavaObject, IDisposable
    {
		/// <summary>
		/// Returns the nested Java type RaveUser$RaveUserState, which surfaces in .NET with the $
		/// dropped, as RaveUserRaveUserState.
		/// </summary>
		RaveUserRaveUserState AccountState {
			[Register ("getAccountState", "()Lco/valmelia/sdk/core/RaveUser$RaveUserState;", "GetGetAccountStateHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
		}
		/// <summary>
		/// Typed as java.util.Date from Java.Util rather than System.DateTime, so callers convert
		/// it themselves; the setter passes the Date object to setBirthdate.
		/// </summary>
		Date Birthdate {
			[Register ("getBirthdate", "()Ljava/util/Date;", "GetGetBirthdateHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
			[Register ("setBirthdate", "(Ljava/util/Date;)V", "GetSetBirthdate_Ljava_util_Date_Handler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			set;
		}
		string DisplayName {
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
			[Register ("setDisplayName", "(Ljava/lang/String;)V", "GetSetDisplayName_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			set;
		}
		string Email {
			[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
			[Register ("setEmail", "(Ljava/lang/String;)V", "GetSetEmail_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			set;
		}
		string FacebookId {
			[Register ("getFacebookId", "()Ljava/lang/String;", "GetGetFacebookIdHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
		}
		string Gender {
			[Register ("getGender", "()Ljava/lang/String;", "GetGetGenderHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
			[Register ("setGender", "(Ljava/lang/String;)V", "GetSetGender_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			set;
		}
		string GooglePlusId {
			[Register ("getGooglePlusId", "()Ljava/lang/String;", "GetGetGooglePlusIdHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
		}
		/// <summary>
		/// The Java getter is isGuest returning Z, a primitive boolean, so unlike the Integer
		/// values on scores it cannot be null.
		/// </summary>
		bool IsGuest {
			[Register ("isGuest", "()Z", "GetIsGuestHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
		}
		/// <summary>
		/// The Java accessor names keep URL in capitals, as getPictureURL and setPictureURL, and
		/// the registered names must match them exactly.
		/// </summary>
		string PictureURL {
			[Register ("getPictureURL", "()Ljava/lang/String;", "GetGetPictureURLHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
			[Register ("setPictureURL", "(Ljava/lang/String;)V", "GetSetPictureURL_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			set;
		}
		string RaveId {
			[Register ("getRaveId", "()Ljava/lang/String;", "GetGetRaveIdHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
		}
		string RealName {
			[Register ("getRealName", "()Ljava/lang/String;", "GetGetRealNameHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
			[Register ("setRealName", "(Ljava/lang/String;)V", "GetSetRealName_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			set;
		}
		string ThirdPartyId {
			[Register ("getThirdPartyId", "()Ljava/lang/String;", "GetGetThirdPartyIdHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
		}
		string TwitterId {
			[Register ("getTwitterId", "()Ljava/lang/String;", "GetGetTwitterIdHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
		}
		string Username {
			[Register ("getUsername", "()Ljava/lang/String;", "GetGetUsernameHandler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			get;
			[Register ("setUsername", "(Ljava/lang/String;)V", "GetSetUsername_Ljava_lang_String_Handler:CO.Valmelia.Sdk.Core.IRaveUserInvoker, ValmeLia")]
			set;
		}
    }
}
