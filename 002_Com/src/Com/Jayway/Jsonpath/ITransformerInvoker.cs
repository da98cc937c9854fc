/*
 * Wraps a Java object that implements com.jayway.jsonpath.Transformer so managed code can use it
 * as ITransformer. The constructor first checks the handle, then holds the object's own runtime
 * class as a global reference, which ThresholdClass and Transform use and Dispose releases.
 * Transform calls out to Java through JNI, while n_Transform serves the other direction, when Java
 * calls transform on a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath {
	[global::Android.Runtime.Register ("com/jayway/jsonpath/Transformer", DoNotGenerateAcw=true)]
	internal partial class ITransformerInvoker : global::Java.Lang.Object, global::Com.Jayway.Jsonpath.ITransformer {

		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/jayway/jsonpath/Transformer");

		public static new ITransformer? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITransformer> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a Transformer is rejected with
		/// InvalidCastException, naming its real class, before any wrapper takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.jayway.jsonpath.Transformer"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a repeated Dispose skips the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransformerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class comes back as a local reference. It is promoted to a global one
			// so it outlives this call, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITransformerInvoker); }
		}

		static Delegate? cb_transform_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetTransform_Ljava_lang_Object_Handler ()
		{
			if (cb_transform_Ljava_lang_Object_ == null)
				cb_transform_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Transform_Ljava_lang_Object_);
			return cb_transform_Ljava_lang_Object_;
		}

		static IntPtr n_Transform_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ITransformer __this = global::Java.Lang.Object.GetObject<ITransformer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Transform (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept per instance, because the method ID is looked up on this object's own class.
		/// </summary>
		IntPtr id_transform_Ljava_lang_Object_;

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.jayway.jsonpath']/interface[@name='Transformer']/method[@name='transform' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe global::Java.Lang.Object? Transform (global::Java.Lang.Object? @object)
		{

			if (id_transform_Ljava_lang_Object_ == IntPtr.Zero)
				id_transform_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "transform", "(Ljava/lang/Object;)Ljava/lang/Object;");
			global::Java.Lang.Object? __ret;
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (@object);
			// TransferLocalRef lets the returned wrapper own the local reference that
			// CallObjectMethod produced.
			__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(JNIEnv.CallObjectMethod (Handle, id_transform_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
