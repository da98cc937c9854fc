/*
 * Presents the Java type Person$AgeRange as four read-only .NET properties: hasMax and hasMin
 * return booleans and getMax and getMin return ints. Every handler is resolved on
 * IPersonAgeRangeInvoker.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus.Model.People {
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/plus/model/people/Person$AgeRange", "", "Android.Gms.Plus.Model.People.IPersonAgeRangeInvoker")]
	public interface IPersonAgeRange : global::Android.Gms.Common.Data.IFreezable, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		/// <summary>
		/// HasMax is bound as a separate Java method from Max, and nothing in this interface ties a
		/// read of Max to HasMax.
		/// </summary>
		bool HasMax {
            [global::Android.Runtime.Register("hasMax", "()Z", "GetHasMaxHandler:Android.Gms.Plus.Model.People.IPersonAgeRangeInvoker, google-play-services_lib")]
            get;
        }

		bool HasMin {
            [global::Android.Runtime.Register("hasMin", "()Z", "GetHasMinHandler:Android.Gms.Plus.Model.People.IPersonAgeRangeInvoker, google-play-services_lib")]
            get;
        }

		/// <summary>
		/// Max and Min arrive as 32-bit Java ints through ()I. No ordering between them is enforced
		/// here.
		/// </summary>
		int Max {
            [global::Android.Runtime.Register("getMax", "()I", "GetGetMaxHandler:Android.Gms.Plus.Model.People.IPersonAgeRangeInvoker, google-play-services_lib")]
            get;
        }

		int Min {
            [global::Android.Runtime.Register("getMin", "()I", "GetGetMinHandler:Android.Gms.Plus.Model.People.IPersonAgeRangeInvoker, google-play-services_lib")]
            get;
        }

	} // Android.Gms.Plus.Model.People.IPersonAgeRange
}
