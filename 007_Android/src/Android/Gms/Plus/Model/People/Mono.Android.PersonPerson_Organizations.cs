/*
 * Presents the Java type Person$Organizations as a read-only .NET interface of eighteen
 * properties. Seven are String getters, one is an int getter for Type, and one, IsPrimary, is a
 * boolean. The other nine are has methods, one for each of those nine fields. Each getter's
 * Register attribute fixes the Java name and JNI signature and names a handler on
 * IPersonOrganizationsInvoker in google-play-services_lib.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus.Model.People {
	/// <summary>
	/// The $ in the registered name marks Organizations as a class nested in the Java Person class.
	/// The C# interface flattens this into one name at namespace level.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/plus/model/people/Person$Organizations", "", "Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker")]
	public interface IPersonOrganizations : global::Android.Gms.Common.Data.IFreezable, global::System.IDisposable, global::Android.Runtime.IJavaObject {
		string Department {
            [global::Android.Runtime.Register("getDepartment", "()Ljava/lang/String;", "GetGetDepartmentHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		string Description {
            [global::Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		/// <summary>
		/// StartDate and EndDate are bound as ()Ljava/lang/String;, so dates arrive as text. This
		/// binding does no date parsing or format check.
		/// </summary>
		string EndDate {
            [global::Android.Runtime.Register("getEndDate", "()Ljava/lang/String;", "GetGetEndDateHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		bool HasDepartment {
            [global::Android.Runtime.Register("hasDepartment", "()Z", "GetHasDepartmentHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		bool HasDescription {
            [global::Android.Runtime.Register("hasDescription", "()Z", "GetHasDescriptionHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		bool HasEndDate {
            [global::Android.Runtime.Register("hasEndDate", "()Z", "GetHasEndDateHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		bool HasLocation {
            [global::Android.Runtime.Register("hasLocation", "()Z", "GetHasLocationHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		bool HasName {
            [global::Android.Runtime.Register("hasName", "()Z", "GetHasNameHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		/// <summary>
		/// HasPrimary and IsPrimary both use signature ()Z but are bound to distinct Java methods,
		/// hasPrimary and isPrimary. Swapping the quoted names would silently swap which method
		/// each property reaches.
		/// </summary>
		bool HasPrimary {
            [global::Android.Runtime.Register("hasPrimary", "()Z", "GetHasPrimaryHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		bool HasStartDate {
            [global::Android.Runtime.Register("hasStartDate", "()Z", "GetHasStartDateHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		bool HasTitle {
            [global::Android.Runtime.Register("hasTitle", "()Z", "GetHasTitleHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		/// <summary>
		/// HasType and Type share names with members of IPersonUrls. Their connectors name
		/// IPersonOrganizationsInvoker, so each interface binds to its own handlers.
		/// </summary>
		bool HasType {
            [global::Android.Runtime.Register("hasType", "()Z", "GetHasTypeHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		/// <summary>
		/// The property IsPrimary keeps the is prefix of isPrimary, while get-prefixed getters drop
		/// theirs.
		/// </summary>
		bool IsPrimary {
            [global::Android.Runtime.Register("isPrimary", "()Z", "GetIsPrimaryHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		string Location {
            [global::Android.Runtime.Register("getLocation", "()Ljava/lang/String;", "GetGetLocationHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		string Name {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		string StartDate {
            [global::Android.Runtime.Register("getStartDate", "()Ljava/lang/String;", "GetGetStartDateHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		string Title {
            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

		/// <summary>
		/// Type is a raw Java int from ()I, with no enum mapping or range check here.
		/// </summary>
		int Type {
            [global::Android.Runtime.Register("getType", "()I", "GetGetTypeHandler:Android.Gms.Plus.Model.People.IPersonOrganizationsInvoker, google-play-services_lib")]
            get;
        }

	} // Android.Gms.Plus.Model.People.IPersonOrganizations
}
