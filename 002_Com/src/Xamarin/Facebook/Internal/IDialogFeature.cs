/*
 * Binds a Java interface that describes a dialog feature with two values and a name() method.
 * Because name() has no get prefix, it stays a method, while getAction and getMinVersion become
 * read-only properties.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Xamarin.Facebook.Internal {
	/// <java-name>
	/// com/facebook/internal/DialogFeature
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/internal/DialogFeature", "", "Xamarin.Facebook.Internal.IDialogFeatureInvoker")]
	public partial interface IDialogFeature : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The string comes from getAction with signature ()Ljava/lang/String;.
		/// </summary>
		string Action {
			/// <java-name>
			/// getAction
			/// </java-name>
			[global::Android.Runtime.Register ("getAction", "()Ljava/lang/String;", "GetGetActionHandler:Xamarin.Facebook.Internal.IDialogFeatureInvoker, TalriTia")]
			get;
		}

		/// <summary>
		/// The int comes from getMinVersion with signature ()I.
		/// </summary>
		int MinVersion {
			/// <java-name>
			/// getMinVersion
			/// </java-name>
			[global::Android.Runtime.Register ("getMinVersion", "()I", "GetGetMinVersionHandler:Xamarin.Facebook.Internal.IDialogFeatureInvoker, TalriTia")]
			get;
		}

		/// <java-name>
		/// name
		/// </java-name>
		[global::Android.Runtime.Register ("name", "()Ljava/lang/String;", "GetNameHandler:Xamarin.Facebook.Internal.IDialogFeatureInvoker, TalriTia")]
		string Name ();
	}
}
