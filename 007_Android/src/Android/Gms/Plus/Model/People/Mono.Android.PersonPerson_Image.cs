/*
 * Binds the Java type Person$Image to a .NET interface with two getters: hasUrl returns a JNI
 * boolean, and getUrl returns a java.lang.String marshaled to a .NET string.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus.Model.People {
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/plus/model/people/Person$Image", "", "Android.Gms.Plus.Model.People.IPersonImageInvoker")]
	public interface IPersonImage : global::Android.Gms.Common.Data.IFreezable, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		 bool HasUrl {
            [global::Android.Runtime.Register("hasUrl", "()Z", "GetHasUrlHandler:Android.Gms.Plus.Model.People.IPersonImageInvoker, google-play-services_lib")]
            get;
        }

		 /// <summary>
		 /// The URL stays a plain string, with no Uri parsing or validation in this binding.
		 /// </summary>
		 string Url {
            [global::Android.Runtime.Register("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Android.Gms.Plus.Model.People.IPersonImageInvoker, google-play-services_lib")]
            get;
        }

	} // Android.Gms.Plus.Model.People.IPersonImage
}
