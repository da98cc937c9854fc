/*
 * Wraps a Java members injector that supplies the dependencies of a FullScreenAdActivity. The
 * typed InjectMembers passes the activity straight to the Java method. The Dagger.IMembersInjector
 * form accepts any Java object and casts it to FullScreenAdActivity first, so both paths reach the
 * same Java injectMembers call. The method ID is resolved once and cached in a static field.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher {
	/// <java-name>
	/// com/zenteza/publisher/FullScreenAdActivity_MembersInjector
	/// </java-name>
	[global::Android.Runtime.Register ("com/zenteza/publisher/FullScreenAdActivity_MembersInjector", DoNotGenerateAcw=true)]
	public sealed partial class FullScreenAdActivity_MembersInjector : global::Java.Lang.Object, global::Dagger.IMembersInjector {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/FullScreenAdActivity_MembersInjector", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FullScreenAdActivity_MembersInjector); }
		}

		/// <summary>
		/// Wraps an existing Java injector reference; there is no public way to create a new one.
		/// </summary>
		internal FullScreenAdActivity_MembersInjector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_injectMembers_Lcom_zenteza_publisher_FullScreenAdActivity_;
		[Register ("injectMembers", "(Lcom/zenteza/publisher/FullScreenAdActivity;)V", "")]
		public unsafe void InjectMembers (global::Com.Zenteza.Publisher.FullScreenAdActivity p0)
		{
			// The injectMembers method ID is looked up on first use and kept for later calls.
			if (id_injectMembers_Lcom_zenteza_publisher_FullScreenAdActivity_ == IntPtr.Zero)
				id_injectMembers_Lcom_zenteza_publisher_FullScreenAdActivity_ = JNIEnv.GetMethodID (class_ref, "injectMembers", "(Lcom/zenteza/publisher/FullScreenAdActivity;)V");
			// The single argument is packed into a stack-allocated JValue buffer that lives only
			// for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Runs the Java injectMembers on this injector; it returns nothing, so the effect is
			// on p0.
			JNIEnv.CallVoidMethod (Handle, id_injectMembers_Lcom_zenteza_publisher_FullScreenAdActivity_, __args);
		}

		// This method is implemented to satisfy the requirements of the implemented interface 'Dagger.IMembersInjector'.
		void global::Dagger.IMembersInjector.InjectMembers (global::Java.Lang.Object p0)
		{
			// Casting to FullScreenAdActivity before calling the typed overload makes sure the
			// Java signature gets the argument type it expects.
			InjectMembers (p0.JavaCast<global::Com.Zenteza.Publisher.FullScreenAdActivity> ());
		}

	}
}
