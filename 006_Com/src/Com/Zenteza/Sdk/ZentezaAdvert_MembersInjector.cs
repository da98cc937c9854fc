/*
 * Wraps a Java members injector for ZentezaAdvert objects. The typed InjectMembers passes the
 * advert to the Java injectMembers method through a cached method ID. The Dagger.IMembersInjector
 * form casts a general Java object to ZentezaAdvert and forwards it to the typed overload, so both
 * routes end in the same Java call.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Sdk {
	/// <java-name>
	/// com/zenteza/sdk/ZentezaAdvert_MembersInjector
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/sdk/ZentezaAdvert_MembersInjector", DoNotGenerateAcw=true)]
	public sealed partial class ZentezaAdvert_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/sdk/ZentezaAdvert_MembersInjector", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZentezaAdvert_MembersInjector); }
		}

		/// <summary>
		/// Only wraps an existing JNI handle; there is no public constructor.
		/// </summary>
		internal ZentezaAdvert_MembersInjector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_injectMembers_Lcom_zenteza_sdk_ZentezaAdvert_;
		[Register ("injectMembers", "(Lcom/zenteza/sdk/ZentezaAdvert;)V", "")]
		public unsafe void InjectMembers (global::Com.Zenteza.Sdk.ZentezaAdvert p0)
		{
			// The method ID is resolved on the first injection and stored for later ones.
			if (id_injectMembers_Lcom_zenteza_sdk_ZentezaAdvert_ == IntPtr.Zero)
				id_injectMembers_Lcom_zenteza_sdk_ZentezaAdvert_ = JNIEnv.GetMethodID (class_ref, "injectMembers", "(Lcom/zenteza/sdk/ZentezaAdvert;)V");
			// The advert reference is passed in a one-slot JValue array allocated on the stack for
			// this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_injectMembers_Lcom_zenteza_sdk_ZentezaAdvert_, __args);
		}

		// This method is implemented to satisfy the requirements of the implemented interface 'Dagger.IMembersInjector'.
		void global::Dagger.IMembersInjector.InjectMembers (global::Java.Lang.Object p0)
		{
			// JavaCast fails when the object is not an ZentezaAdvert, so the wrong type never
			// reaches the injector.
			InjectMembers (p0.JavaCast<global::Com.Zenteza.Sdk.ZentezaAdvert> ());
		}

	}
}
