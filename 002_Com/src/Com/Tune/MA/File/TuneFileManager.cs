/*
 * Wraps the Java class com/tune/ma/file/TuneFileManager so managed code can call its file methods,
 * and lets Java call back into managed overrides. Calls from managed code work the same way in
 * every method: look up a JNI method ID once, pack any argument into a stack-allocated JValue,
 * then call the Java method. The call is virtual when the object's runtime type is exactly this
 * class, and non-virtual otherwise. Calls from Java take the other direction. Each method has a
 * RegisterAttribute that names a Get...Handler, which returns a cached delegate to an n_ method,
 * and the n_ method finds the managed peer and invokes the virtual managed member. Every static
 * field here is a lazily filled cache that all instances share.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.File {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type itself,
	/// because the Java class already exists and is bound by name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/tune/ma/file/TuneFileManager", DoNotGenerateAcw=true)]
	public class TuneFileManager : global::Java.Lang.Object, IFileManager
	{
		/// <summary>
		/// Caches the class handle; JNIEnv.FindClass fills it on first use through the ref argument
		/// and reuses it afterwards.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// The class handle that every cached method ID below is looked up against.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/file/TuneFileManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used on the non-virtual call paths as the class whose implementation is invoked, so
		/// managed subclasses reach this Java class's code rather than their own overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method to decide between a virtual and a non-virtual
		/// JNI call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TuneFileManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected TuneFileManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID, filled only on the path where the object is exactly a
		/// TuneFileManager.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TuneFileManager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached, for example when Java
			// created the instance, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The JValue buffer lives on the stack only for this constructor call, which is long
			// enough because the JNI calls below finish before it returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass, the Java object must be created from the subclass's own Java
			// type so Java can dispatch back to its overrides, so the type is passed instead of
			// the cached class and constructor ID.
			if (GetType () != typeof (TuneFileManager)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			// Method IDs are looked up once and reused; if two threads race here, both store the
			// same ID for the same class and signature.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
			// constructor; SetHandle takes over the local reference so the peer outlives this
			// call.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}
		/// <summary>
		/// Cached delegate that Java's deleteAnalytics() override calls; it is created once and
		/// kept alive in this static field.
		/// </summary>
		static Delegate cb_deleteAnalytics;
#pragma warning disable 0169
		/// <summary>
		/// Named in the RegisterAttribute on DeleteAnalytics(), which is how the runtime finds the
		/// delegate to bind to the Java method.
		/// </summary>
		static Delegate GetDeleteAnalyticsHandler ()
		{
			if (cb_deleteAnalytics == null)
				cb_deleteAnalytics = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAnalytics);
			return cb_deleteAnalytics;
		}

		/// <summary>
		/// Entry point from Java; jnienv is the calling thread's JNI environment and native__this
		/// is the Java object on which deleteAnalytics() was invoked.
		/// </summary>
		static void n_DeleteAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference belongs to the Java caller's frame and must not
			// be released by the wrapper.
			global::Com.Tune.MA.File.TuneFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.TuneFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAnalytics ();
		}
#pragma warning restore 0169

		static IntPtr id_deleteAnalytics;
		/// <summary>
		/// "()V" is the JNI descriptor of a method that takes no arguments and returns void.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("deleteAnalytics", "()V", "GetDeleteAnalyticsHandler")]
		public virtual void DeleteAnalytics ()
		{
			if (id_deleteAnalytics == IntPtr.Zero)
				id_deleteAnalytics = JNIEnv.GetMethodID (class_ref, "deleteAnalytics", "()V");
			// Example: a subclass that overrides DeleteAnalytics and calls base.DeleteAnalytics()
			// has GetType() != ThresholdType, so it takes the non-virtual branch; a virtual call
			// would reach the subclass's Java override, re-enter n_DeleteAnalytics and recurse
			// without end.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deleteAnalytics);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteAnalytics", "()V"));
		}

		/// <summary>
		/// Separate cache from cb_deleteAnalytics because the int overload has its own Java
		/// signature and its own delegate shape, Action&lt;IntPtr, IntPtr, int&gt;.
		/// </summary>
		static Delegate cb_deleteAnalytics_I;
#pragma warning disable 0169
		static Delegate GetDeleteAnalytics_IHandler ()
		{
			if (cb_deleteAnalytics_I == null)
				cb_deleteAnalytics_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeleteAnalytics_I);
			return cb_deleteAnalytics_I;
		}

		/// <summary>
		/// The Java int arrives as a plain C# int, so unlike object arguments it needs no GetObject
		/// lookup.
		/// </summary>
		static void n_DeleteAnalytics_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tune.MA.File.TuneFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.TuneFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAnalytics (p0);
		}
#pragma warning restore 0169

		static IntPtr id_deleteAnalytics_I;
		/// <summary>
		/// "(I)V" selects the Java overload that takes one int; without the exact descriptor
		/// GetMethodID would not find it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("deleteAnalytics", "(I)V", "GetDeleteAnalytics_IHandler")]
		public virtual unsafe void DeleteAnalytics (int p0)
		{
			if (id_deleteAnalytics_I == IntPtr.Zero)
				id_deleteAnalytics_I = JNIEnv.GetMethodID (class_ref, "deleteAnalytics", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The non-virtual branch looks up its method ID on every call, without caching it,
			// because ThresholdClass can differ between subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deleteAnalytics_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteAnalytics", "(I)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java deleteConfiguration() callback, filled on first request by
		/// its handler.
		/// </summary>
		static Delegate cb_deleteConfiguration;
#pragma warning disable 0169
		static Delegate GetDeleteConfigurationHandler ()
		{
			if (cb_deleteConfiguration == null)
				cb_deleteConfiguration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteConfiguration);
			return cb_deleteConfiguration;
		}

		static void n_DeleteConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.File.TuneFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.TuneFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteConfiguration ();
		}
#pragma warning restore 0169

		/// <summary>
		/// The same lazy-ID and virtual-or-non-virtual pattern as DeleteAnalytics(), for
		/// deleteConfiguration().
		/// </summary>
		static IntPtr id_deleteConfiguration;
		[global::Android.Runtime.RegisterAttribute ("deleteConfiguration", "()V", "GetDeleteConfigurationHandler")]
		public virtual void DeleteConfiguration ()
		{
			if (id_deleteConfiguration == IntPtr.Zero)
				id_deleteConfiguration = JNIEnv.GetMethodID (class_ref, "deleteConfiguration", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_deleteConfiguration);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "deleteConfiguration", "()V"));
		}

		static Delegate cb_readAnalytics;
#pragma warning disable 0169
		static Delegate GetReadAnalyticsHandler ()
		{
			if (cb_readAnalytics == null)
				cb_readAnalytics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadAnalytics);
			return cb_readAnalytics;
		}

		/// <summary>
		/// Returns the JSONArray to Java as a JNI handle, so the managed result has to be converted
		/// rather than returned directly.
		/// </summary>
		static IntPtr n_ReadAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.File.TuneFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.TuneFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference, which the Java caller's frame then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.ReadAnalytics ());
		}
#pragma warning restore 0169

		static IntPtr id_readAnalytics;
		/// <summary>
		/// The descriptor's return part, Lorg/json/JSONArray;, must match the Java method exactly,
		/// or the ID lookup fails.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("readAnalytics", "()Lorg/json/JSONArray;", "GetReadAnalyticsHandler")]
		public virtual global::Org.Json.JSONArray ReadAnalytics ()
		{
			if (id_readAnalytics == IntPtr.Zero)
				id_readAnalytics = JNIEnv.GetMethodID (class_ref, "readAnalytics", "()Lorg/json/JSONArray;");
			// TransferLocalRef lets the returned wrapper take over the local reference that
			// CallObjectMethod produced, so it is not left in the JNI frame.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod  (Handle, id_readAnalytics), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readAnalytics", "()Lorg/json/JSONArray;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java readConfiguration() callback.
		/// </summary>
		static Delegate cb_readConfiguration;
#pragma warning disable 0169
		static Delegate GetReadConfigurationHandler ()
		{
			if (cb_readConfiguration == null)
				cb_readConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadConfiguration);
			return cb_readConfiguration;
		}

		static IntPtr n_ReadConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.File.TuneFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.TuneFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed JSONObject back to a local JNI reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ReadConfiguration ());
		}
#pragma warning restore 0169

		static IntPtr id_readConfiguration;
		/// <summary>
		/// Returns a JSONObject, unlike readAnalytics, which returns a JSONArray; the generic
		/// GetObject type must match the descriptor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("readConfiguration", "()Lorg/json/JSONObject;", "GetReadConfigurationHandler")]
		public virtual global::Org.Json.JSONObject ReadConfiguration ()
		{
			if (id_readConfiguration == IntPtr.Zero)
				id_readConfiguration = JNIEnv.GetMethodID (class_ref, "readConfiguration", "()Lorg/json/JSONObject;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_readConfiguration), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readConfiguration", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the Java readPlaylist() callback, created once by
		/// GetReadPlaylistHandler.
		/// </summary>
		static Delegate cb_readPlaylist;
#pragma warning disable 0169
		static Delegate GetReadPlaylistHandler ()
		{
			if (cb_readPlaylist == null)
				cb_readPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadPlaylist);
			return cb_readPlaylist;
		}

		static IntPtr n_ReadPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.File.TuneFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.TuneFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadPlaylist ());
		}
#pragma warning restore 0169

		static IntPtr id_readPlaylist;
		[global::Android.Runtime.RegisterAttribute ("readPlaylist", "()Lorg/json/JSONObject;", "GetReadPlaylistHandler")]
		public virtual global::Org.Json.JSONObject ReadPlaylist ()
		{
			if (id_readPlaylist == IntPtr.Zero)
				id_readPlaylist = JNIEnv.GetMethodID (class_ref, "readPlaylist", "()Lorg/json/JSONObject;");
			// Same dispatch as ReadConfiguration; only the Java method name differs.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_readPlaylist), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readPlaylist", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the callback that takes one TuneAnalyticsEventBase argument.
		/// </summary>
		static Delegate cb_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
#pragma warning disable 0169
		static Delegate GetWriteAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_Handler ()
		{
			if (cb_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ == null)
				cb_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_);
			return cb_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
		}

		static void n_WriteAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.File.TuneFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.TuneFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event argument is wrapped without taking ownership, because Java still owns that
			// reference for the duration of the call.
			global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteAnalytics (p0);
		}
#pragma warning restore 0169

		static IntPtr id_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
		[global::Android.Runtime.RegisterAttribute ("writeAnalytics", "(Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V", "GetWriteAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_Handler")]
		public virtual unsafe void WriteAnalytics (global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p0)
		{
			if (id_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ == IntPtr.Zero)
				id_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ = JNIEnv.GetMethodID (class_ref, "writeAnalytics", "(Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V");
			JValue* __args = stackalloc JValue [1];
			// new JValue(p0) passes the Java handle of the event wrapper, so p0 must stay
			// reachable until the call returns, as it does here as a parameter.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeAnalytics", "(Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java writeConfiguration(JSONObject) callback.
		/// </summary>
		static Delegate cb_writeConfiguration_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetWriteConfiguration_Lorg_json_JSONObject_Handler ()
		{
			if (cb_writeConfiguration_Lorg_json_JSONObject_ == null)
				cb_writeConfiguration_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteConfiguration_Lorg_json_JSONObject_);
			return cb_writeConfiguration_Lorg_json_JSONObject_;
		}

		static void n_WriteConfiguration_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.File.TuneFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.TuneFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Rewraps the incoming JSONObject reference so the managed override receives a typed
			// object instead of a raw pointer.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteConfiguration (p0);
		}
#pragma warning restore 0169

		static IntPtr id_writeConfiguration_Lorg_json_JSONObject_;
		[global::Android.Runtime.RegisterAttribute ("writeConfiguration", "(Lorg/json/JSONObject;)V", "GetWriteConfiguration_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void WriteConfiguration (global::Org.Json.JSONObject p0)
		{
			if (id_writeConfiguration_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_writeConfiguration_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "writeConfiguration", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			// The JSONObject is passed by its Java handle; the Java method sees the same object,
			// not a serialized copy.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeConfiguration_Lorg_json_JSONObject_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeConfiguration", "(Lorg/json/JSONObject;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the Java writePlaylist(JSONObject) callback, created once and reused
		/// by every binding request.
		/// </summary>
		static Delegate cb_writePlaylist_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetWritePlaylist_Lorg_json_JSONObject_Handler ()
		{
			if (cb_writePlaylist_Lorg_json_JSONObject_ == null)
				cb_writePlaylist_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WritePlaylist_Lorg_json_JSONObject_);
			return cb_writePlaylist_Lorg_json_JSONObject_;
		}

		static void n_WritePlaylist_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.File.TuneFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.TuneFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual WritePlaylist, so a managed override runs when Java calls
			// writePlaylist on a subclass instance.
			__this.WritePlaylist (p0);
		}
#pragma warning restore 0169

		static IntPtr id_writePlaylist_Lorg_json_JSONObject_;
		[global::Android.Runtime.RegisterAttribute ("writePlaylist", "(Lorg/json/JSONObject;)V", "GetWritePlaylist_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void WritePlaylist (global::Org.Json.JSONObject p0)
		{
			if (id_writePlaylist_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_writePlaylist_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "writePlaylist", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same rule as the other methods: an exact TuneFileManager uses the cached ID with a
			// virtual call, and a subclass forces this class's Java implementation through a
			// non-virtual call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writePlaylist_Lorg_json_JSONObject_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writePlaylist", "(Lorg/json/JSONObject;)V"), __args);
		}

	}
}
