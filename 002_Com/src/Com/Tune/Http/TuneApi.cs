/*
 * Wraps the Java class com.tune.http.TuneApi for managed code, so that getting or overriding its
 * members crosses the JNI boundary in both directions. Outward calls look up each Java method ID
 * once, cache it in a static field, then call into Java and wrap any returned object reference.
 * Inward calls come from Java through the static n_ callbacks, which the Get…Handler methods named
 * in each Register attribute supply as cached delegates. Every member first checks whether the
 * instance is exactly TuneApi or a managed subclass, which decides between virtual and non-virtual
 * Java dispatch. class_ref supplies the Java class to all lookups and to the constructor.
 */
using System;
using Android.Runtime;

namespace Com.Tune.Http {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']"
	[global::Android.Runtime.Register ("com/tune/http/TuneApi", DoNotGenerateAcw=true)]
	public class TuneApi : global::Java.Lang.Object, global::Com.Tune.Http.IApi {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']/method[@name='getConfiguration' and count(parameter)=0]"
		public virtual global::Org.Json.JSONObject Configuration {
			// The third Register argument names GetGetConfigurationHandler, which supplies the
			// n_GetConfiguration callback that a Java subclass peer uses to reach a managed
			// override of this getter.
			[global::Android.Runtime.Register ("getConfiguration", "()Lorg/json/JSONObject;", "GetGetConfigurationHandler")]
			get {
				// The method ID is looked up only on the first get and then reused, since the ID
				// stays valid for the same class.
				if (id_getConfiguration == IntPtr.Zero)
					id_getConfiguration = JNIEnv.GetMethodID (class_ref, "getConfiguration", "()Lorg/json/JSONObject;");
				try {
					// If the object is exactly TuneApi, a normal virtual Java call is made. For a
					// managed subclass, the Java peer's getConfiguration would route back into the
					// managed override, so the call is made non-virtually on the TuneApi class.
					// That runs the Java base implementation and avoids endless recursion. This
					// branch looks up the ID again on every call.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getConfiguration), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfiguration", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']/method[@name='getConnectedPlaylist' and count(parameter)=0]"
		public virtual global::Org.Json.JSONObject ConnectedPlaylist {
			[global::Android.Runtime.Register ("getConnectedPlaylist", "()Lorg/json/JSONObject;", "GetGetConnectedPlaylistHandler")]
			get {
				// Cached lazily, exactly like the ID used by Configuration.
				if (id_getConnectedPlaylist == IntPtr.Zero)
					id_getConnectedPlaylist = JNIEnv.GetMethodID (class_ref, "getConnectedPlaylist", "()Lorg/json/JSONObject;");
				try {
					// Same exact-type versus subclass choice as in Configuration: virtual call for
					// TuneApi itself, non-virtual call on the base class otherwise.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getConnectedPlaylist), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectedPlaylist", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']/method[@name='getPlaylist' and count(parameter)=0]"
		public virtual global::Org.Json.JSONObject Playlist {
			[global::Android.Runtime.Register ("getPlaylist", "()Lorg/json/JSONObject;", "GetGetPlaylistHandler")]
			get {
				// Lazy method ID lookup, reused on later gets.
				if (id_getPlaylist == IntPtr.Zero)
					id_getPlaylist = JNIEnv.GetMethodID (class_ref, "getPlaylist", "()Lorg/json/JSONObject;");
				try {
					// Virtual or non-virtual dispatch, chosen the same way as in the other
					// getters.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getPlaylist), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaylist", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the delegate for the postAnalytics callback once it has been built, so it is
		/// created only once.
		/// </summary>
		static Delegate cb_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that registers n_PostAnalytics… as the Java native method for
		/// postAnalytics. JNINativeWrapper.CreateDelegate wraps the callback so managed exceptions
		/// are handled at the JNI boundary.
		/// </summary>
		static Delegate GetPostAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler ()
		{
			if (cb_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == null)
				cb_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PostAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_);
			return cb_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
		}

		/// <summary>
		/// Java calls this when a subclass peer's postAnalytics runs. It turns the raw receiver and
		/// argument handles into managed objects, then calls the virtual PostAnalytics, so a
		/// managed override gets control.
		/// </summary>
		static bool n_PostAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these handles are owned by the JNI call frame and must
			// not be released here.
			global::Com.Tune.Http.TuneApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.TuneApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener is wrapped through its managed interface type, so a Java implementation
			// of the listener can be used as ITuneAnalyticsListener.
			global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener p1 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PostAnalytics (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for postAnalytics with a JSONObject and listener argument; zero until
		/// the first call.
		/// </summary>
		static IntPtr id_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']/method[@name='postAnalytics' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.tune.ma.analytics.model.TuneAnalyticsListener']]"
		[global::Android.Runtime.Register ("postAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z", "GetPostAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler")]
		public virtual unsafe bool PostAnalytics (global::Org.Json.JSONObject p0, global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener p1)
		{
			if (id_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == IntPtr.Zero)
				id_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNIEnv.GetMethodID (class_ref, "postAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z");
			try {
				// Two JValue slots on the stack, filled in the order of the JNI descriptor:
				// JSONObject first, listener second. Swapping them would pass arguments that do
				// not match the Java signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __rm;
				// An exact TuneApi calls virtually. A subclass calls non-virtually, so the Java
				// base method runs instead of looping back into the managed override.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod (Handle, id_postAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z"), __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_postConnect;
#pragma warning disable 0169
		/// <summary>
		/// Builds the postConnect callback delegate on first request and keeps it in
		/// cb_postConnect.
		/// </summary>
		static Delegate GetPostConnectHandler ()
		{
			if (cb_postConnect == null)
				cb_postConnect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PostConnect);
			return cb_postConnect;
		}

		/// <summary>
		/// Entry point from Java for postConnect: it wraps the receiver and forwards to the virtual
		/// managed PostConnect, returning its result as the Java boolean.
		/// </summary>
		static bool n_PostConnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.Http.TuneApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.TuneApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PostConnect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the no-argument postConnect method that returns a boolean.
		/// </summary>
		static IntPtr id_postConnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']/method[@name='postConnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("postConnect", "()Z", "GetPostConnectHandler")]
		public virtual bool PostConnect ()
		{
			if (id_postConnect == IntPtr.Zero)
				id_postConnect = JNIEnv.GetMethodID (class_ref, "postConnect", "()Z");
			try {
				// Dispatch choice as elsewhere. No argument array is needed because the descriptor
				// is ()Z.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_postConnect);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postConnect", "()Z"));
			} finally {
			}
		}

		static Delegate cb_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate that Java uses for postConnectedAnalytics.
		/// </summary>
		static Delegate GetPostConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler ()
		{
			if (cb_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == null)
				cb_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PostConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_);
			return cb_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
		}

		/// <summary>
		/// Same argument unwrapping as the postAnalytics callback, but forwards to
		/// PostConnectedAnalytics.
		/// </summary>
		static bool n_PostConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tune.Http.TuneApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.TuneApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener p1 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PostConnectedAnalytics (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached ID, because postConnectedAnalytics is a distinct Java method with the
		/// same parameter types as postAnalytics.
		/// </summary>
		static IntPtr id_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']/method[@name='postConnectedAnalytics' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.tune.ma.analytics.model.TuneAnalyticsListener']]"
		[global::Android.Runtime.Register ("postConnectedAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z", "GetPostConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_Handler")]
		public virtual unsafe bool PostConnectedAnalytics (global::Org.Json.JSONObject p0, global::Com.Tune.MA.Analytics.Model.ITuneAnalyticsListener p1)
		{
			if (id_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ == IntPtr.Zero)
				id_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_ = JNIEnv.GetMethodID (class_ref, "postConnectedAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z");
			try {
				// Argument order must follow the descriptor: slot 0 is the JSONObject, slot 1 is
				// the listener.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __rm;
				// Virtual call for TuneApi itself; non-virtual base call for managed subclasses.
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod (Handle, id_postConnectedAnalytics_Lorg_json_JSONObject_Lcom_tune_ma_analytics_model_TuneAnalyticsListener_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postConnectedAnalytics", "(Lorg/json/JSONObject;Lcom/tune/ma/analytics/model/TuneAnalyticsListener;)Z"), __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_postDisconnect;
#pragma warning disable 0169
		/// <summary>
		/// Creates the postDisconnect callback delegate once and returns the cached instance
		/// afterwards.
		/// </summary>
		static Delegate GetPostDisconnectHandler ()
		{
			if (cb_postDisconnect == null)
				cb_postDisconnect = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PostDisconnect);
			return cb_postDisconnect;
		}

		/// <summary>
		/// Wraps the Java receiver without taking ownership and calls the managed PostDisconnect.
		/// </summary>
		static bool n_PostDisconnect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.Http.TuneApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.TuneApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PostDisconnect ();
		}
#pragma warning restore 0169

		static IntPtr id_postDisconnect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']/method[@name='postDisconnect' and count(parameter)=0]"
		[global::Android.Runtime.Register ("postDisconnect", "()Z", "GetPostDisconnectHandler")]
		public virtual bool PostDisconnect ()
		{
			// First call resolves the postDisconnect ID; later calls reuse it.
			if (id_postDisconnect == IntPtr.Zero)
				id_postDisconnect = JNIEnv.GetMethodID (class_ref, "postDisconnect", "()Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_postDisconnect);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postDisconnect", "()Z"));
			} finally {
			}
		}

		static Delegate cb_postSync_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the cached delegate for the single-argument postSync callback.
		/// </summary>
		static Delegate GetPostSync_Lorg_json_JSONObject_Handler ()
		{
			if (cb_postSync_Lorg_json_JSONObject_ == null)
				cb_postSync_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_PostSync_Lorg_json_JSONObject_);
			return cb_postSync_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Converts the receiver and the one JSONObject handle, then calls the virtual PostSync.
		/// </summary>
		static bool n_PostSync_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.Http.TuneApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.TuneApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.PostSync (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_postSync_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']/method[@name='postSync' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("postSync", "(Lorg/json/JSONObject;)Z", "GetPostSync_Lorg_json_JSONObject_Handler")]
		public virtual unsafe bool PostSync (global::Org.Json.JSONObject p0)
		{
			// Lazy lookup of the postSync ID with descriptor (Lorg/json/JSONObject;)Z.
			if (id_postSync_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_postSync_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "postSync", "(Lorg/json/JSONObject;)Z");
			try {
				// One JValue slot, matching the single JSONObject parameter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __rm;
				if (GetType () == ThresholdType)
					__rm = JNIEnv.CallBooleanMethod (Handle, id_postSync_Lorg_json_JSONObject_, __args);
				else
					__rm = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postSync", "(Lorg/json/JSONObject;)Z"), __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether the wrapper
		/// takes over javaReference.
		/// </summary>
		protected TuneApi (System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Hides the base field of the same name so that this class keeps its own cached class
		/// reference.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass uses the ref field, so the class is looked up on first use and the
				// stored handle is reused afterwards.
				return JNIEnv.FindClass ("com/tune/http/TuneApi", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the TuneApi class for non-virtual calls, so that subclass dispatch reaches this
		/// class's Java methods.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() by every member to tell an exact TuneApi from a managed
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TuneApi); }
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when the type is exactly
		/// TuneApi.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.http']/class[@name='TuneApi']/constructor[@name='TuneApi' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TuneApi () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java instance exists (for example, when Java
			// created the object first), so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from the Java type registered
				// for that subclass, so Java-side overrides reach the managed code.
				if (GetType () != typeof (TuneApi)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction on the new handle with the same ()V signature, which
					// must match the one passed to StartCreateInstance.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Exact TuneApi path: the constructor ID is resolved once and reused.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				// Completes the constructor call on the instance just attached by SetHandle, so
				// SetHandle must come first.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for the getConfiguration callback, filled on the first request.
		/// </summary>
		static Delegate cb_getConfiguration;
#pragma warning disable 0169
		static Delegate GetGetConfigurationHandler ()
		{
			if (cb_getConfiguration == null)
				cb_getConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfiguration);
			return cb_getConfiguration;
		}

		/// <summary>
		/// Java calls this for getConfiguration on a subclass peer.
		/// </summary>
		static IntPtr n_GetConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.Http.TuneApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.TuneApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to Java, because the managed wrapper keeps its own
			// reference to the JSONObject.
			return JNIEnv.ToLocalJniHandle (__this.Configuration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID used by the Configuration getter; zero until the first get.
		/// </summary>
		static IntPtr id_getConfiguration;
		/// <summary>
		/// Delegate cache for the getConnectedPlaylist callback.
		/// </summary>
		static Delegate cb_getConnectedPlaylist;
#pragma warning disable 0169
		static Delegate GetGetConnectedPlaylistHandler ()
		{
			if (cb_getConnectedPlaylist == null)
				cb_getConnectedPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnectedPlaylist);
			return cb_getConnectedPlaylist;
		}

		static IntPtr n_GetConnectedPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.Http.TuneApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.TuneApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden ConnectedPlaylist and gives Java a fresh local
			// reference to it.
			return JNIEnv.ToLocalJniHandle (__this.ConnectedPlaylist);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the ConnectedPlaylist getter.
		/// </summary>
		static IntPtr id_getConnectedPlaylist;
		/// <summary>
		/// Delegate cache for the getPlaylist callback, filled by GetGetPlaylistHandler.
		/// </summary>
		static Delegate cb_getPlaylist;
#pragma warning disable 0169
		static Delegate GetGetPlaylistHandler ()
		{
			if (cb_getPlaylist == null)
				cb_getPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlaylist);
			return cb_getPlaylist;
		}

		static IntPtr n_GetPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.Http.TuneApi __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Http.TuneApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual Playlist getter and returns its value to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.Playlist);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for the Playlist getter, resolved on the first get.
		/// </summary>
		static IntPtr id_getPlaylist;
	}
}
