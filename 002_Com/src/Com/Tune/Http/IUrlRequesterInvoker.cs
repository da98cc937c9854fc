/*
 * Lets managed code call a Java object of class com/tune/http/UrlRequester over JNI, and lets
 * native calls reach a managed IUrlRequester through static n_ callbacks. The handle is checked
 * against the Java class before the base constructor runs. The object's runtime class is held as a
 * global reference until Dispose. Method IDs are looked up on first use and cached per instance.
 * Unlike the object arguments, string arguments must be turned into Java strings for each call and
 * released right after it.
 */
using System;
using Android.Runtime;

namespace Com.Tune.Http;

[global::Android.Runtime.RegisterAttribute ("com/tune/http/UrlRequester", DoNotGenerateAcw=true)]
internal class IUrlRequesterInvoker : global::Java.Lang.Object, global::Com.Tune.Http.IUrlRequester {
	
	IntPtr class_ref;
	
	protected override global::System.IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (IUrlRequesterInvoker); }
	}

	public static new global::Com.Tune.Http.IUrlRequester? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IUrlRequester> (handle, transfer);
	}
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.tune.http.UrlRequester"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// Validate throws before construction completes when the handle is not a
	/// com/tune/http/UrlRequester; the class reference obtained afterwards is promoted to global
	/// and its local copy freed.
	/// </summary>
	public IUrlRequesterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		IntPtr __class = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (__class);
		JNIEnv.DeleteLocalRef (__class);
	}

	/// <summary>
	/// Static class reference used only by Validate's instance-of check.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("com/tune/http/UrlRequester");
	private static Delegate cb_requestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_;
#pragma warning disable 0169
	static Delegate GetRequestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_Handler ()
	{
		if (cb_requestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_ == null)
			cb_requestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RequestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_);
		return cb_requestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_;
	}

	/// <summary>
	/// Native entry point: each Java string is copied into a managed string, and the listener is
	/// wrapped without taking ownership, before the call is forwarded to the managed
	/// implementation.
	/// </summary>
	static void n_RequestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Com.Tune.Http.IUrlRequester __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IUrlRequester> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Tune.ITuneDeeplinkListener p2 = global::Java.Lang.Object.GetObject<global::Com.Tune.ITuneDeeplinkListener> (native_p2, JniHandleOwnership.DoNotTransfer)!;
		__this.RequestDeeplink (p0, p1, p2);
	}
#pragma warning restore 0169

	IntPtr id_requestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_;
	/// <summary>
	/// Calls the Java requestDeeplink method, whose signature ends in V, so nothing is returned.
	/// </summary>
	public unsafe void RequestDeeplink (string? p0, string? p1, global::Com.Tune.ITuneDeeplinkListener? p2)
	{
		if (id_requestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_ == IntPtr.Zero)
			id_requestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_ = JNIEnv.GetMethodID (class_ref, "requestDeeplink", "(Ljava/lang/String;Ljava/lang/String;Lcom/tune/TuneDeeplinkListener;)V");
		// NewString creates local references the caller owns; both are deleted after
		// CallVoidMethod, so each call leaves no new local references behind.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		IntPtr native_p1 = JNIEnv.NewString (p1);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (native_p1);
		// The listener needs no conversion; JValue carries its existing handle.
		__args [2] = new JValue (p2);
		JNIEnv.CallVoidMethod  (Handle, id_requestDeeplink_Ljava_lang_String_Ljava_lang_String_Lcom_tune_TuneDeeplinkListener_, __args);
		JNIEnv.DeleteLocalRef (native_p0);
		JNIEnv.DeleteLocalRef (native_p1);
	}

	private static Delegate cb_requestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z;
#pragma warning disable 0169
	static Delegate GetRequestUrl_Ljava_lang_String_Lorg_json_JSONObject_ZHandler ()
	{
		if (cb_requestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z == null)
			cb_requestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_RequestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z);
		return cb_requestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z;
	}

	/// <summary>
	/// Native entry point returning the managed result as a new local reference for the JNI caller;
	/// the boolean flag arrives as a plain bool and needs no conversion.
	/// </summary>
	static IntPtr n_RequestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
	{
		global::Com.Tune.Http.IUrlRequester __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IUrlRequester> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Json.JSONObject p1 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RequestUrl (p0, p1, p2));
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_requestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z;
	/// <summary>
	/// Calls the Java requestUrl method with a string, a JSON object and a boolean, and wraps the
	/// returned JSON object.
	/// </summary>
	public unsafe global::Org.Json.JSONObject? RequestUrl (string? p0, global::Org.Json.JSONObject? p1, bool p2)
	{
		if (id_requestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z == IntPtr.Zero)
			id_requestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID (class_ref, "requestUrl", "(Ljava/lang/String;Lorg/json/JSONObject;Z)Lorg/json/JSONObject;");
		// Only the string argument needs a temporary Java object; the JSON object and the boolean
		// are passed through JValue directly.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_p0);
		__args [1] = new JValue (p1);
		__args [2] = new JValue (p2);
		// The result's local reference goes to the wrapper with TransferLocalRef, so only
		// native_p0 still needs freeing.
		global::Org.Json.JSONObject __ret = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_requestUrl_Ljava_lang_String_Lorg_json_JSONObject_Z, __args), JniHandleOwnership.TransferLocalRef)!;
		// Freed after the result is wrapped, because Java has finished with the string once
		// CallObjectMethod returns.
		JNIEnv.DeleteLocalRef (native_p0);
		return __ret;
	}

}
