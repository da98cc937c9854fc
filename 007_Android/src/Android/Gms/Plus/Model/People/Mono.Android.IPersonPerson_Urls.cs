/*
 * Presents the Java type Person$Urls to .NET as a read-only interface of six getters. Each getter
 * is bound to a Java method through a Register attribute that gives the method's name and JNI
 * signature. Its connector string names a handler on IPersonUrlsInvoker in the
 * google-play-services_lib assembly, so the quoted names must match on both sides.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus.Model.People {
	/// <summary>
	/// The first argument is the JNI class name, where $ separates the nested class Urls from
	/// Person. The third argument names the invoker type that wraps a Java instance as this
	/// interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/plus/model/people/Person$Urls", "", "Android.Gms.Plus.Model.People.IPersonUrlsInvoker")]
	public interface IPersonUrls : global::Android.Gms.Common.Data.IFreezable, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		bool HasLabel {
            // Signature ()Z means no parameters and a Java boolean result, which marshals to a
            // .NET bool. A wrong quoted name or signature compiles fine and fails only at run
            // time.
            [global::Android.Runtime.Register("hasLabel", "()Z", "GetHasLabelHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, google-play-services_lib")]
            get;
        }

		bool HasType {
            [global::Android.Runtime.Register("hasType", "()Z", "GetHasTypeHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, google-play-services_lib")]
            get;
        }

		bool HasValue {
            [global::Android.Runtime.Register("hasValue", "()Z", "GetHasValueHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, google-play-services_lib")]
            get;
        }

		string Label {
            [global::Android.Runtime.Register("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, google-play-services_lib")]
            get;
        }

		int Type {
            [global::Android.Runtime.Register("getType", "()I", "GetGetTypeHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, google-play-services_lib")]
            get;
        }

		string Value {
            [global::Android.Runtime.Register("getValue", "()Ljava/lang/String;", "GetGetValueHandler:Android.Gms.Plus.Model.People.IPersonUrlsInvoker, google-play-services_lib")]
            get;
        }

	} // Android.Gms.Plus.Model.People.IPersonUrls
}
