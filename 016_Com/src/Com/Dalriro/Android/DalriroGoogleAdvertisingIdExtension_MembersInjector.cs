/*
 * Wraps an existing Java object of the members-injector class for the advertising id extension.
 * Only code in this assembly can build one, from a handle and an ownership mode. class_ref finds
 * the Java class once and caches it in java_class_handle, and both threshold members point at this
 * class and this type.
 */
using Android.Runtime;
using System;

namespace Com.Dalriro.Android
{

	// Metadata.xml XPath reference: path="/api/package[@name='com.dalriro.android']/class[@name='DalriroGoogleAdvertisingIdExtension_MembersInjector']"
	[global::Android.Runtime.Register("com/dalriro/android/DalriroGoogleAdvertisingIdExtension_MembersInjector", DoNotGenerateAcw = true)]
	public sealed class DalriroGoogleAdvertisingIdExtension_MembersInjector : global::Java.Lang.Object
	{
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/dalriro/android/DalriroGoogleAdvertisingIdExtension_MembersInjector", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(DalriroGoogleAdvertisingIdExtension_MembersInjector); }
		}

		internal DalriroGoogleAdvertisingIdExtension_MembersInjector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Ljavax_inject_Provider_;
	}
}
