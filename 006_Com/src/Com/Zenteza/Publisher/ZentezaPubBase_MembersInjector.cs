/*
 * Wraps a Java members injector that fills in the dependencies of a ZentezaPubBase object. The
 * typed InjectMembers sends the object through JNI to the Java injectMembers method, whose ID is
 * resolved once and cached. The Dagger.IMembersInjector form accepts a general Java object and
 * forwards it to the typed overload after casting. The wrapper is only created from an existing
 * JNI handle.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/ZentezaPubBase_MembersInjector
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/ZentezaPubBase_MembersInjector", DoNotGenerateAcw=true)]
	public sealed partial class ZentezaPubBase_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/ZentezaPubBase_MembersInjector", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZentezaPubBase_MembersInjector); }
		}

		/// <summary>
		/// Wraps an existing Java injector; the internal constructor is the only way to build it.
		/// </summary>
		internal ZentezaPubBase_MembersInjector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_injectContext_Lcom_zenteza_publisher_ZentezaPubBase_Ljavax_inject_Provider_;
		static IntPtr id_injectDemographic_Lcom_zenteza_publisher_ZentezaPubBase_Ljavax_inject_Provider_;
		static IntPtr id_injectGlobalAdConfig_Lcom_zenteza_publisher_ZentezaPubBase_Ljavax_inject_Provider_;
		static IntPtr id_injectMembers_Lcom_zenteza_publisher_ZentezaPubBase_;
		[Register ("injectMembers", "(Lcom/zenteza/publisher/ZentezaPubBase;)V", "")]
		public unsafe void InjectMembers (global::Com.Zenteza.Publisher.ZentezaPubBase p0)
		{
			// Looks up the injectMembers method ID only while it is still zero.
			if (id_injectMembers_Lcom_zenteza_publisher_ZentezaPubBase_ == IntPtr.Zero)
				id_injectMembers_Lcom_zenteza_publisher_ZentezaPubBase_ = JNIEnv.GetMethodID (class_ref, "injectMembers", "(Lcom/zenteza/publisher/ZentezaPubBase;)V");
			// One JValue slot on the stack carries the reference to p0 for the JNI call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Calls the Java injectMembers on this injector with the target object as its only
			// argument.
			JNIEnv.CallVoidMethod (Handle, id_injectMembers_Lcom_zenteza_publisher_ZentezaPubBase_, __args);
		}

		// This method is implemented to satisfy the requirements of the implemented interface 'Dagger.IMembersInjector'.
		void global::Dagger.IMembersInjector.InjectMembers (global::Java.Lang.Object p0)
		{
			// JavaCast fails when the object is not an ZentezaPubBase, before any injection takes
			// place.
			InjectMembers (p0.JavaCast<global::Com.Zenteza.Publisher.ZentezaPubBase> ());
		}

	}
}
