/*
 * Maps the Java type Person$Name onto twelve read-only .NET properties: six name parts, each a
 * String getter, and six matching has methods returning booleans. Every getter's Register
 * attribute gives the Java method name, its JNI signature and a connector into IPersonNameInvoker.
 * The properties are listed alphabetically, so each has property sits apart from the value it
 * names.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus.Model.People {
	/// <summary>
	/// Because it inherits IJavaObject and IDisposable, every implementation exposes a Java object
	/// handle and must support Dispose. IFreezable comes from the Gms common data namespace.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/plus/model/people/Person$Name", "", "Android.Gms.Plus.Model.People.IPersonNameInvoker")]
	public interface IPersonName : global::Android.Gms.Common.Data.IFreezable, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		 /// <summary>
		 /// getFamilyName has signature ()Ljava/lang/String;, meaning no parameters and a
		 /// java.lang.String result. Renaming the C# property is harmless, but changing the quoted
		 /// name or signature breaks the lookup at run time instead of at compile time.
		 /// </summary>
		 string FamilyName {
            [global::Android.Runtime.Register("getFamilyName", "()Ljava/lang/String;", "GetGetFamilyNameHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 string Formatted {
            [global::Android.Runtime.Register("getFormatted", "()Ljava/lang/String;", "GetGetFormattedHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 string GivenName {
            [global::Android.Runtime.Register("getGivenName", "()Ljava/lang/String;", "GetGetGivenNameHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 /// <summary>
		 /// The Java method hasFamilyName becomes HasFamilyName with its has prefix kept. Getters
		 /// lose their get prefix instead, as FamilyName from getFamilyName shows.
		 /// </summary>
		 bool HasFamilyName {
            [global::Android.Runtime.Register("hasFamilyName", "()Z", "GetHasFamilyNameHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 bool HasFormatted {
            [global::Android.Runtime.Register("hasFormatted", "()Z", "GetHasFormattedHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 bool HasGivenName {
            [global::Android.Runtime.Register("hasGivenName", "()Z", "GetHasGivenNameHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 /// <summary>
		 /// HasHonorificPrefix and HasHonorificSuffix differ only in their quoted Java names and
		 /// connectors. Swapping those strings would silently swap which Java method each property
		 /// calls.
		 /// </summary>
		 bool HasHonorificPrefix {
            [global::Android.Runtime.Register("hasHonorificPrefix", "()Z", "GetHasHonorificPrefixHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 bool HasHonorificSuffix {
            [global::Android.Runtime.Register("hasHonorificSuffix", "()Z", "GetHasHonorificSuffixHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 bool HasMiddleName {
            [global::Android.Runtime.Register("hasMiddleName", "()Z", "GetHasMiddleNameHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 string HonorificPrefix {
            [global::Android.Runtime.Register("getHonorificPrefix", "()Ljava/lang/String;", "GetGetHonorificPrefixHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 string HonorificSuffix {
            [global::Android.Runtime.Register("getHonorificSuffix", "()Ljava/lang/String;", "GetGetHonorificSuffixHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

		 string MiddleName {
            [global::Android.Runtime.Register("getMiddleName", "()Ljava/lang/String;", "GetGetMiddleNameHandler:Android.Gms.Plus.Model.People.IPersonNameInvoker, google-play-services_lib")]
            get;
        }

	} // Android.Gms.Plus.Model.People.IPersonName
}
