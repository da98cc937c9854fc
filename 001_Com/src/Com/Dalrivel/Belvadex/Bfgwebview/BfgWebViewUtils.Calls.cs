/*
 * Asks the Java object whether it has a URL string cached, passing the string as a temporary Java
 * string and returning Java's boolean.
 */
namespace Com.Dalrivel.Belvadex.Bfgwebview {

	// The isURLinCache call whose Java callback BfgWebViewUtils.cs declares.
	public partial class BfgWebViewUtils {

		[global::Android.Runtime.RegisterAttribute ("isURLinCache", "(Ljava/lang/String;)Z", "GetIsURLinCache_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsURLinCache (string p0)
		{
			// The method id is looked up on the first call and reused after that.
			if (id_isURLinCache_Ljava_lang_String_ == global::System.IntPtr.Zero)
				id_isURLinCache_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "isURLinCache", "(Ljava/lang/String;)Z");
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				// A managed subclass gets a nonvirtual call to the bound Java method, so an
				// override that calls base does not recurse back into itself.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_isURLinCache_Ljava_lang_String_, __args);
				else
					return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "isURLinCache", "(Ljava/lang/String;)Z"), __args);
			} finally {
				// Done in finally, so the temporary Java string is released even when the call
				// throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
