/*
 * Lets managed code call a Java object of class com/tune/http/Api over JNI, and lets calls coming
 * from native code reach a managed IApi through static n_ callbacks. The handle is checked by
 * Validate before the base constructor runs. The constructor then pins the object's runtime class
 * as a global reference, which Dispose releases. Each Java method ID is looked up against that
 * class on first use and cached in a per-instance field. Every managed member marshals its
 * arguments into a JValue buffer, makes one JNI call, and wraps or returns the result.
 */
using System;
using Android.Runtime;

namespace Com.Tune.Http;

[global::Android.Runtime.RegisterAttribute ("com/tune/http/Api", DoNotGenerateAcw=true)]
internal class IApiInvoker : global::Java.Lang.Object, global::Com.Tune.Http.IApi {
	
	/// <summary>
	/// Global reference to the wrapped object's runtime class; set in the constructor, zeroed in
	/// Dispose, and used for every GetMethodID lookup below.
	/// </summary>
	IntPtr class_ref;
	
	/// <summary>
	/// Reports the object's own class to the Java.Lang.Object base rather than the static interface
	/// class, so base-class JNI dispatch resolves against the real implementation.
	/// </summary>
	protected override global::System.IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (IApiInvoker); }
	}

	/// <summary>
	/// Wraps an existing handle as IApi through the base lookup; `transfer` decides whether the
	/// wrapper takes over the caller's reference.
	/// </summary>
	public static new global::Com.Tune.Http.IApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IApi> (handle, transfer);
	}
	/// <summary>
	/// Runs inside the base-constructor argument list, so a handle of the wrong Java type throws
	/// InvalidCastException before any wrapper state exists.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.tune.http.Api"));
		return handle;
	}

	/// <summary>
	/// Deletes the global class reference once and zeroes it, so a second Dispose call does not
	/// delete the same reference again.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference that is only valid in the current JNI frame. It
		// is promoted to a global one so later method lookups can use it, then freed so the local
		// table does not grow.
		IntPtr __class = JNIEnv.GetObjectClass (Handle);
		class_ref = JNIEnv.NewGlobalRef (__class);
		JNIEnv.DeleteLocalRef (__class);
	}

	/// <summary>
	/// Holds the delegate built by the handler getter below; it is created once and then reused.
	/// </summary>
	private static Delegate cb_getConfiguration;
#pragma warning disable 0169
	/// <summary>
	/// Builds the delegate through JNINativeWrapper on first request, which wraps
	/// n_GetConfiguration for native invocation; later requests return the cached instance.
	/// </summary>
	static Delegate GetGetConfigurationHandler ()
	{
		if (cb_getConfiguration == null)
			cb_getConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguration);
		return cb_getConfiguration;
	}

	/// <summary>
	/// Entry point for a native call: resolves the Java `this` to its managed IApi and returns the
	/// property value as a fresh local reference.
	/// </summary>
	static IntPtr n_GetConfiguration (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer leaves ownership of the incoming reference with the JNI caller.
		global::Com.Tune.Http.IApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Configuration);
	}
#pragma warning restore 0169

	/// <summary>
	/// Zero means the method ID has not been looked up yet; it is cached per instance because
	/// lookup uses this instance's class_ref.
	/// </summary>
	IntPtr id_getConfiguration;
	public global::Org.Json.JSONObject Configuration {
		get {
			// The first read looks up getConfiguration with signature ()Lorg/json/JSONObject; and
			// later reads reuse the stored ID.
			if (id_getConfiguration == IntPtr.Zero)
				id_getConfiguration = JNIEnv.GetMethodID (class_ref, "getConfiguration", "()Lorg/json/JSONObject;");
			// The returned local reference is handed to the wrapper with TransferLocalRef, so the
			// wrapper owns it and releases it.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getConfiguration), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	private static Delegate cb_getConnectedPlaylist;
#pragma warning disable 0169
	static Delegate GetGetConnectedPlaylistHandler ()
	{
		if (cb_getConnectedPlaylist == null)
			cb_getConnectedPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectedPlaylist);
		return cb_getConnectedPlaylist;
	}

	static IntPtr n_GetConnectedPlaylist (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Tune.Http.IApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.ConnectedPlaylist);
	}
#pragma warning restore 0169

	IntPtr id_getConnectedPlaylist;
	/// <summary>
	/// Same lookup-once-then-call pattern as Configuration, but against getConnectedPlaylist.
	/// </summary>
	public global::Org.Json.JSONObject ConnectedPlaylist {
		get {
			if (id_getConnectedPlaylist == IntPtr.Zero)
				id_getConnectedPlaylist = JNIEnv.GetMethodID (class_ref, "getConnectedPlaylist", "()Lorg/json/JSONObject;");
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getConnectedPlaylist), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	private static Delegate cb_getPlaylist;
#pragma warning disable 0169
	static Delegate GetGetPlaylistHandler ()
	{
		if (cb_getPlaylist == null)
			cb_getPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaylist);
		return cb_getPlaylist;
	}

	static IntPtr n_GetPlaylist (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Tune.Http.IApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Playlist);
	}
#pragma warning restore 0169

	IntPtr id_getPlaylist;
	/// <summary>
	/// Same pattern again, against getPlaylist.
	/// </summary>
	public global::Org.Json.JSONObject Playlist {
		get {
			if (id_getPlaylist == IntPtr.Zero)
				id_getPlaylist = JNIEnv.GetMethodID (class_ref, "getPlaylist", "()Lorg/json/JSONObject;");
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getPlaylist), JniHandleOwnership.TransferLocalRef)!;
		}
	}

	private static Delegate cb_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
#pragma warning disable 0169
	static Delegate GetPostAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler ()
	{
		if (cb_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == null)
			cb_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PostAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_);
		return cb_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
	}

	/// <summary>
	/// Converts the Java `this`, the JSON object and the listener to managed wrappers without
	/// taking ownership, then returns the managed implementation's boolean result unchanged.
	/// </summary>
	static bool n_PostAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Tune.Http.IApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener p1 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.PostAnalytics (p0, p1);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
	/// <summary>
	/// Calls the Java postAnalytics method; the trailing Z in the signature means the Java method
	/// returns a boolean, which is passed straight back.
	/// </summary>
	public unsafe bool PostAnalytics (global::Org.Json.JSONObject? p0, global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener? p1)
	{
		if (id_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == IntPtr.Zero)
			id_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNIEnv.GetMethodID (class_ref, "postAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z");
		// Arguments go in a two-slot stack buffer in Java parameter order: slot 0 is the JSON
		// object, slot 1 is the listener. JValue takes each wrapper's handle, so no extra
		// references are made here.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		var __rm = JNIEnv.CallBooleanMethod  (Handle, id_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_, __args);
		return __rm;
	}

	private static Delegate cb_postConnect;
#pragma warning disable 0169
	static Delegate GetPostConnectHandler ()
	{
		if (cb_postConnect == null)
			cb_postConnect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PostConnect);
		return cb_postConnect;
	}

	static bool n_PostConnect (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Tune.Http.IApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.PostConnect ();
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_postConnect;
	/// <summary>
	/// No arguments, so CallBooleanMethod is called without a JValue buffer.
	/// </summary>
	public unsafe bool PostConnect ()
	{
		if (id_postConnect == IntPtr.Zero)
			id_postConnect = JNIEnv.GetMethodID (class_ref, "postConnect", "()Z");
		var __rm = JNIEnv.CallBooleanMethod  (Handle, id_postConnect);
		return __rm;
	}

	private static Delegate cb_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
#pragma warning disable 0169
	static Delegate GetPostConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler ()
	{
		if (cb_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == null)
			cb_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PostConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_);
		return cb_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
	}

	static bool n_PostConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Tune.Http.IApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener p1 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener> (native_p1, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.PostConnectedAnalytics (p0, p1);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
	/// <summary>
	/// Same marshaling as PostAnalytics, but against the Java postConnectedAnalytics method with
	/// the identical (JSONObject, TuneAnalyticsListener) signature.
	/// </summary>
	public unsafe bool PostConnectedAnalytics (global::Org.Json.JSONObject? p0, global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener? p1)
	{
		if (id_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == IntPtr.Zero)
			id_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNIEnv.GetMethodID (class_ref, "postConnectedAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z");
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		var __rm = JNIEnv.CallBooleanMethod  (Handle, id_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_, __args);
		return __rm;
	}

	private static Delegate cb_postDisconnect;
#pragma warning disable 0169
	static Delegate GetPostDisconnectHandler ()
	{
		if (cb_postDisconnect == null)
			cb_postDisconnect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PostDisconnect);
		return cb_postDisconnect;
	}

	static bool n_PostDisconnect (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Tune.Http.IApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.PostDisconnect ();
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_postDisconnect;
	/// <summary>
	/// Parameterless boolean call, shaped like PostConnect, against postDisconnect.
	/// </summary>
	public unsafe bool PostDisconnect ()
	{
		if (id_postDisconnect == IntPtr.Zero)
			id_postDisconnect = JNIEnv.GetMethodID (class_ref, "postDisconnect", "()Z");
		var __rm = JNIEnv.CallBooleanMethod  (Handle, id_postDisconnect);
		return __rm;
	}

	private static Delegate cb_postSync_Lorg_json_JSONObject_;
#pragma warning disable 0169
	static Delegate GetPostSync_Lorg_json_JSONObject_Handler ()
	{
		if (cb_postSync_Lorg_json_JSONObject_ == null)
			cb_postSync_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PostSync_Lorg_json_JSONObject_);
		return cb_postSync_Lorg_json_JSONObject_;
	}

	static bool n_PostSync_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::Com.Tune.Http.IApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.IApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.PostSync (p0);
		return __ret;
	}
#pragma warning restore 0169

	IntPtr id_postSync_Lorg_json_JSONObject_;
	/// <summary>
	/// Single-argument variant: the JSON object fills a one-slot buffer and the boolean result is
	/// returned unchanged.
	/// </summary>
	public unsafe bool PostSync (global::Org.Json.JSONObject? p0)
	{
		if (id_postSync_Lorg_json_JSONObject_ == IntPtr.Zero)
			id_postSync_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "postSync", "(Lorg/json/JSONObject;)Z");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (p0);
		var __rm = JNIEnv.CallBooleanMethod  (Handle, id_postSync_Lorg_json_JSONObject_, __args);
		return __rm;
	}

	/// <summary>
	/// Resolved once when the type is initialised; it is used only by Validate for the instance-of
	/// check against com/tune/http/Api.
	/// </summary>
	static IntPtr java_class_ref = JNIEnv.FindClass ("com/tune/http/Api");
}
