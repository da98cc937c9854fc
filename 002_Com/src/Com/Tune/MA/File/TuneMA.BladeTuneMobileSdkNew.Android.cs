/*
 * Lets managed code call a Java object that implements a file-manager Java interface through JNI,
 * and lets Java call managed implementations of that interface. The constructor first checks the
 * handle's type, then keeps a global reference to the object's runtime class. Each public method
 * looks up its Java method ID on that class the first time it runs, caches the ID in a
 * per-instance field, and calls it on the wrapped handle. Each static n_ method, reached through
 * its lazily cached delegate, turns a raw JNI call into a call on the managed IFileManager found
 * for the handle. Dispose releases the class reference before the base object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.File {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tune.ma.file']/interface[@name='FileManager']"
	[global::Android.Runtime.Register ("com/tune/ma/file/FileManager", DoNotGenerateAcw=true)]
	internal class IFileManagerInvoker : global::Java.Lang.Object, global::Com.Tune.MA.File.IFileManager {

		/// <summary>
		/// Looked up once when the type is initialized and used only by Validate for the
		/// instance-of check; unlike class_ref it is never released here.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/tune/ma/file/FileManager");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a subclass;
		/// every method ID lookup below uses it, and it is zero after Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Hands the per-instance class reference to the base Java.Lang.Object, so the base
		/// resolves members against the object's real class rather than the interface.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFileManagerInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject, and typing the result as IFileManager means callers do not
		/// need a cast.
		/// </summary>
		public static new global::Com.Tune.MA.File.IFileManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because it is evaluated as the base constructor's
		/// argument, so a handle of the wrong type is rejected before any wrapper state exists; the
		/// exception message names the handle's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.tune.ma.file.FileManager"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted only when non-zero and then zeroed, so a second Dispose
		/// call does not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

			public IFileManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only in the current
				// native frame. It is promoted to a global reference so it stays usable for the
				// object's lifetime, and the local one is deleted straight away so it does not use
				// up a slot in the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

		static Delegate cb_deleteAnalytics;
		/// <summary>
		/// Creates the delegate on first use and keeps it in a static field, so one delegate serves
		/// all instances and stays referenced for as long as native code may call it.
		/// </summary>
		static Delegate GetDeleteAnalyticsHandler ()
		{
			if (cb_deleteAnalytics == null)
				cb_deleteAnalytics = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteAnalytics);
			return cb_deleteAnalytics;
		}

		/// <summary>
		/// Entry point for Java calling into a managed implementation; DoNotTransfer leaves the
		/// caller's reference to this untouched, because that reference belongs to the caller's JNI
		/// frame.
		/// </summary>
		static void n_DeleteAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.File.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAnalytics ();
		}

		IntPtr id_deleteAnalytics;
		/// <summary>
		/// The method ID is resolved on the first call using the signature "()V" (no arguments,
		/// returns void) and is reused afterwards; a zero field means it has not been looked up
		/// yet.
		/// </summary>
		public unsafe void DeleteAnalytics ()
		{
			if (id_deleteAnalytics == IntPtr.Zero)
				id_deleteAnalytics = JNIEnv.GetMethodID (class_ref, "deleteAnalytics", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteAnalytics);
		}

		static Delegate cb_deleteAnalytics_I;
		static Delegate GetDeleteAnalytics_IHandler ()
		{
			if (cb_deleteAnalytics_I == null)
				cb_deleteAnalytics_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_DeleteAnalytics_I);
			return cb_deleteAnalytics_I;
		}

		/// <summary>
		/// The Java int arrives as a plain C# int, so no wrapping is needed before dispatch.
		/// </summary>
		static void n_DeleteAnalytics_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tune.MA.File.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteAnalytics (p0);
		}

		IntPtr id_deleteAnalytics_I;
		/// <summary>
		/// Shares its Java name with the parameterless overload; the "(I)V" signature selects the
		/// one-int variant, and its ID is cached in a separate field.
		/// </summary>
		public unsafe void DeleteAnalytics (int p0)
		{
			if (id_deleteAnalytics_I == IntPtr.Zero)
				id_deleteAnalytics_I = JNIEnv.GetMethodID (class_ref, "deleteAnalytics", "(I)V");
			// A one-element argument array on the stack is enough, because JNI reads it only
			// during CallVoidMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteAnalytics_I, __args);
		}

		static Delegate cb_deleteConfiguration;
		static Delegate GetDeleteConfigurationHandler ()
		{
			if (cb_deleteConfiguration == null)
				cb_deleteConfiguration = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteConfiguration);
			return cb_deleteConfiguration;
		}

		static void n_DeleteConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.File.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteConfiguration ();
		}

		IntPtr id_deleteConfiguration;
		public unsafe void DeleteConfiguration ()
		{
			if (id_deleteConfiguration == IntPtr.Zero)
				id_deleteConfiguration = JNIEnv.GetMethodID (class_ref, "deleteConfiguration", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_deleteConfiguration);
		}

		static Delegate cb_readAnalytics;
		static Delegate GetReadAnalyticsHandler ()
		{
			if (cb_readAnalytics == null)
				cb_readAnalytics = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadAnalytics);
			return cb_readAnalytics;
		}

		/// <summary>
		/// Returns a fresh local reference to the managed result, because Java receives the return
		/// value as a JNI handle rather than as a managed object.
		/// </summary>
		static IntPtr n_ReadAnalytics (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.File.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadAnalytics ());
		}

		IntPtr id_readAnalytics;
		public unsafe global::Org.Json.JSONArray ReadAnalytics ()
		{
			if (id_readAnalytics == IntPtr.Zero)
				id_readAnalytics = JNIEnv.GetMethodID (class_ref, "readAnalytics", "()Lorg/json/JSONArray;");
			// TransferLocalRef lets the new wrapper take over the local reference that
			// CallObjectMethod returns, so the wrapper releases it and no separate delete is
			// needed here.
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readAnalytics), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_readConfiguration;
		static Delegate GetReadConfigurationHandler ()
		{
			if (cb_readConfiguration == null)
				cb_readConfiguration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadConfiguration);
			return cb_readConfiguration;
		}

		static IntPtr n_ReadConfiguration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.File.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadConfiguration ());
		}

		IntPtr id_readConfiguration;
		/// <summary>
		/// Works like ReadAnalytics, but the "()Lorg/json/JSONObject;" signature makes the wrapped
		/// result a JSONObject instead of a JSONArray.
		/// </summary>
		public unsafe global::Org.Json.JSONObject ReadConfiguration ()
		{
			if (id_readConfiguration == IntPtr.Zero)
				id_readConfiguration = JNIEnv.GetMethodID (class_ref, "readConfiguration", "()Lorg/json/JSONObject;");
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readConfiguration), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_readPlaylist;
		static Delegate GetReadPlaylistHandler ()
		{
			if (cb_readPlaylist == null)
				cb_readPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ReadPlaylist);
			return cb_readPlaylist;
		}

		static IntPtr n_ReadPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.File.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadPlaylist ());
		}

		IntPtr id_readPlaylist;
		/// <summary>
		/// Same pattern as ReadConfiguration, with the ID looked up under the Java name
		/// readPlaylist.
		/// </summary>
		public unsafe global::Org.Json.JSONObject ReadPlaylist ()
		{
			if (id_readPlaylist == IntPtr.Zero)
				id_readPlaylist = JNIEnv.GetMethodID (class_ref, "readPlaylist", "()Lorg/json/JSONObject;");
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_readPlaylist), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
		static Delegate GetWriteAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_Handler ()
		{
			if (cb_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ == null)
				cb_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_);
			return cb_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
		}

		/// <summary>
		/// The event argument is wrapped with DoNotTransfer because its reference belongs to the
		/// Java caller; taking it over would release a reference this code does not own.
		/// </summary>
		static void n_WriteAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.File.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteAnalytics (p0);
		}

		IntPtr id_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_;
		/// <summary>
		/// The signature names the event base type, so any subclass instance can be passed. JValue
		/// carries the wrapper's Java handle as the single argument.
		/// </summary>
		public unsafe void WriteAnalytics (global::Com.Tune.MA.Analytics.Model.Event.TuneAnalyticsEventBase p0)
		{
			if (id_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ == IntPtr.Zero)
				id_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_ = JNIEnv.GetMethodID (class_ref, "writeAnalytics", "(Lcom/tune/ma/analytics/model/event/TuneAnalyticsEventBase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeAnalytics_Lcom_tune_ma_analytics_model_event_TuneAnalyticsEventBase_, __args);
		}

		static Delegate cb_writeConfiguration_Lorg_json_JSONObject_;
		static Delegate GetWriteConfiguration_Lorg_json_JSONObject_Handler ()
		{
			if (cb_writeConfiguration_Lorg_json_JSONObject_ == null)
				cb_writeConfiguration_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteConfiguration_Lorg_json_JSONObject_);
			return cb_writeConfiguration_Lorg_json_JSONObject_;
		}

		static void n_WriteConfiguration_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.File.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the event argument above, the JSON argument is only borrowed from the Java
			// caller for the length of the call.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteConfiguration (p0);
		}

		IntPtr id_writeConfiguration_Lorg_json_JSONObject_;
		/// <summary>
		/// Passes the JSONObject through by its handle; the ID is looked up with the
		/// "(Lorg/json/JSONObject;)V" signature the first time the method runs.
		/// </summary>
		public unsafe void WriteConfiguration (global::Org.Json.JSONObject p0)
		{
			if (id_writeConfiguration_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_writeConfiguration_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "writeConfiguration", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writeConfiguration_Lorg_json_JSONObject_, __args);
		}

		static Delegate cb_writePlaylist_Lorg_json_JSONObject_;
		static Delegate GetWritePlaylist_Lorg_json_JSONObject_Handler ()
		{
			if (cb_writePlaylist_Lorg_json_JSONObject_ == null)
				cb_writePlaylist_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WritePlaylist_Lorg_json_JSONObject_);
			return cb_writePlaylist_Lorg_json_JSONObject_;
		}

		static void n_WritePlaylist_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.File.IFileManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.File.IFileManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WritePlaylist (p0);
		}

		IntPtr id_writePlaylist_Lorg_json_JSONObject_;
		/// <summary>
		/// Same calling pattern as WriteConfiguration, aimed at the Java method writePlaylist, with
		/// its own cached ID field.
		/// </summary>
		public unsafe void WritePlaylist (global::Org.Json.JSONObject p0)
		{
			if (id_writePlaylist_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_writePlaylist_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "writePlaylist", "(Lorg/json/JSONObject;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_writePlaylist_Lorg_json_JSONObject_, __args);
		}
	}
}
