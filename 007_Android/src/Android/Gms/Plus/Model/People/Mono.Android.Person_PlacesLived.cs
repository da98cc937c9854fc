/*
 * Binds the Java type Person$PlacesLived to a .NET interface of four getters: a string value, a
 * primary flag, and a has method for each. All four are resolved through
 * IPersonPlacesLivedInvoker.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus.Model.People {
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/plus/model/people/Person$PlacesLived", "", "Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker")]
	public interface IPersonPlacesLived : global::Android.Gms.Common.Data.IFreezable, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		 bool HasPrimary {
            [global::Android.Runtime.Register("hasPrimary", "()Z", "GetHasPrimaryHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, google-play-services_lib")]
            get;
        }

		 bool HasValue {
            [global::Android.Runtime.Register("hasValue", "()Z", "GetHasValueHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, google-play-services_lib")]
            get;
        }

		 /// <summary>
		 /// isPrimary and hasPrimary are separate ()Z methods. Changing either quoted name changes
		 /// which Java method the property reaches, and the compiler reports no error.
		 /// </summary>
		 bool IsPrimary {
            [global::Android.Runtime.Register("isPrimary", "()Z", "GetIsPrimaryHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, google-play-services_lib")]
            get;
        }

		 string Value {
            [global::Android.Runtime.Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Android.Gms.Plus.Model.People.IPersonPlacesLivedInvoker, google-play-services_lib")]
            get;
        }

	} // Android.Gms.Plus.Model.People.IPersonPlacesLived

}
