/*
 * Exposes a Java playlist model object to .NET through JNI, with each managed member forwarding to
 * the matching Java method on the wrapped Java instance. The constructors create that Java object
 * and store its handle. The properties and ToJson look up a JNI method ID on first use, then call
 * the Java method either virtually or non-virtually, depending on whether the runtime type is
 * exactly this class. The static n_ methods, with their Get...Handler factories, carry calls the
 * other way: Java invokes them, they find the managed peer, and they forward to the virtual member
 * so a managed subclass override answers Java. The only shared state is static: the class handle,
 * the cached method IDs and the callback delegates.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Playlist.Model
{
	/// <summary>
	/// <para>Wrapper class for the Playlist JSON Object</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/tune/ma/playlist/model/TunePlaylist", DoNotGenerateAcw=true)]
	public class TunePlaylist : global::Java.Lang.Object {
		/// <summary>
		/// <para>JSON key for experiment metadata</para>
		/// </summary>
		[global::Android.Runtime.Register ("EXPERIMENT_DETAILS_KEY")]
		public const string ExperimentDetailsKey = (string) "experiment_details";
		/// <summary>
		/// <para>JSON key for in app message data</para>
		/// </summary>
		[global::Android.Runtime.Register ("IN_APP_MESSAGES_KEY")]
		public const string InAppMessagesKey = (string) "messages";
		/// <summary>
		/// <para>JSON key for power hooks</para>
		/// </summary>
		[global::Android.Runtime.Register ("POWER_HOOKS_KEY")]
		public const string PowerHooksKey = (string) "power_hooks";
		/// <summary>
		/// <para>JSON key for the playlist schema version</para>
		/// </summary>
		[global::Android.Runtime.Register ("SCHEMA_VERSION_KEY")]
		public const string SchemaVersionKey = (string) "schema_version";
		/// <summary>
		/// <para>JSON key for segments</para>
		/// </summary>
		[global::Android.Runtime.Register ("SEGMENTS_KEY")]
		public const string SegmentsKey = (string) "segments";
		
		/// <summary>
		/// Filled by JNIEnv.FindClass through the ref argument. It starts at IntPtr.Zero and, once
		/// the class is found, holds the class reference so later reads of class_ref skip the
		/// lookup. The new modifier hides the base member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every cached method ID in this class is looked up against this class reference, so it
		/// has to resolve before any constructor or Java call can run.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/playlist/model/TunePlaylist", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation the non-virtual branches call when the managed
		/// object is a subclass; the base Java.Lang.Object also reads it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value. Equal means a plain TunePlaylist;
		/// anything else means a managed subclass and switches the member to its non-virtual
		/// branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TunePlaylist); }
		}

		/// <summary>
		/// Used when a managed wrapper is needed for a Java object that already exists; transfer
		/// states whether the wrapper takes over the reference in javaReference or leaves it with
		/// the caller. No new Java object is created here.
		/// </summary>
		protected TunePlaylist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java constructor that takes a JSONObject; IntPtr.Zero until
		/// the first direct construction of a plain TunePlaylist.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/constructor[@name='TunePlaylist' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe TunePlaylist (global::Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, as when the object is being
			// built from the Java side. Returning here avoids creating a second Java object for
			// the same instance.
			if (Handle != IntPtr.Zero)
				return;

			// One slot for the single JSONObject argument. The stack memory lasts until the
			// constructor returns, which covers both create calls below.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a managed subclass the Java object must be of the subclass's own Java type, so
			// it is created by type and signature rather than with this class's cached constructor
			// ID.
			if (GetType () != typeof (TunePlaylist)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two: StartCreateInstance yields the handle that SetHandle
				// stores, and FinishCreateInstance then runs the Java constructor with the same
				// arguments on that object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
				return;
			}

			// The ID is looked up once and reused by every later construction of a plain
			// TunePlaylist.
			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			// TransferLocalRef hands the new local reference to this wrapper, so no separate
			// DeleteLocalRef follows.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Cached ID of the parameterless Java constructor, filled on first use like the one above.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/constructor[@name='TunePlaylist' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TunePlaylist () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the JSONObject constructor: an attached peer means there is
			// nothing left to create.
			if (Handle != IntPtr.Zero)
				return;

			// Subclass path: "()V" is resolved against the subclass's Java type, and neither
			// constructor ID cache is touched.
			if (GetType () != typeof (TunePlaylist)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the delegate that Java binds to getExperimentDetails when a managed subclass
		/// overrides ExperimentDetails; null until the handler below first runs.
		/// </summary>
		static Delegate cb_getExperimentDetails;
#pragma warning disable 0169
		static Delegate GetGetExperimentDetailsHandler ()
		{
			if (cb_getExperimentDetails != null)
				return cb_getExperimentDetails;
			cb_getExperimentDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExperimentDetails);
			return cb_getExperimentDetails;
		}

		/// <summary>
		/// Java calls this when its getExperimentDetails runs on an object with a managed peer.
		/// DoNotTransfer is used because the caller still owns native__this. Reading the virtual
		/// property lets a managed override supply the value, and ToLocalJniHandle turns the result
		/// into a local reference for the Java side.
		/// </summary>
		static IntPtr n_GetExperimentDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ExperimentDetails);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_getExperimentDetails, with the same build-once caching.
		/// </summary>
		static Delegate cb_setExperimentDetails_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetExperimentDetails_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setExperimentDetails_Lorg_json_JSONObject_ != null)
				return cb_setExperimentDetails_Lorg_json_JSONObject_;
			cb_setExperimentDetails_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExperimentDetails_Lorg_json_JSONObject_);
			return cb_setExperimentDetails_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Both incoming references stay owned by the Java caller, hence DoNotTransfer for each.
		/// The value then goes through the virtual setter so that an override sees it.
		/// </summary>
		static void n_SetExperimentDetails_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExperimentDetails = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID caches for the getter and the setter. The non-virtual branches below do not
		/// use them; they look up an ID against ThresholdClass on each call.
		/// </summary>
		static IntPtr id_getExperimentDetails;
		static IntPtr id_setExperimentDetails_Lorg_json_JSONObject_;
		/// <summary>
		/// Reads and writes go straight to the Java getExperimentDetails and setExperimentDetails
		/// methods; no value is kept on the managed side.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject ExperimentDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='getExperimentDetails' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getExperimentDetails", "()Lorg/json/JSONObject;", "GetGetExperimentDetailsHandler")]
			get {
				// Lazy lookup: the first read pays for GetMethodID and later reads reuse the ID.
				// The wrapper returned below takes ownership of Java's returned local reference
				// through TransferLocalRef.
				if (id_getExperimentDetails == IntPtr.Zero)
					id_getExperimentDetails = JNIEnv.GetMethodID (class_ref, "getExperimentDetails", "()Lorg/json/JSONObject;");
				// For a plain TunePlaylist, a virtual call lets Java pick the implementation. For
				// a subclass, a virtual call would reach the Java override, which calls back
				// through n_GetExperimentDetails into this same managed override. The non-virtual
				// call on ThresholdClass runs this class's Java implementation instead.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getExperimentDetails), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExperimentDetails", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='setExperimentDetails' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[global::Android.Runtime.Register ("setExperimentDetails", "(Lorg/json/JSONObject;)V", "GetSetExperimentDetails_Lorg_json_JSONObject_Handler")]
			set {
				if (id_setExperimentDetails_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setExperimentDetails_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setExperimentDetails", "(Lorg/json/JSONObject;)V");
				// The JSONObject is passed as a reference in a single JValue. Unlike the string
				// setter further down, no local reference is created here, so nothing is freed
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch choice as the getter, applied to the void setter.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setExperimentDetails_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExperimentDetails", "(Lorg/json/JSONObject;)V"), __args);
			}
		}
	
		/// <summary>
		/// Delegate cache for Java's isFromConnectedMode, used only when a managed subclass
		/// overrides FromConnectedMode.
		/// </summary>
		static Delegate cb_isFromConnectedMode;
#pragma warning disable 0169
		static Delegate GetIsFromConnectedModeHandler ()
		{
			if (cb_isFromConnectedMode != null)
				return cb_isFromConnectedMode;
			cb_isFromConnectedMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFromConnectedMode);
			return cb_isFromConnectedMode;
		}

		/// <summary>
		/// A boolean crosses JNI by value, so unlike the object getters there is no reference to
		/// convert or release on return.
		/// </summary>
		static bool n_IsFromConnectedMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FromConnectedMode;
		}
#pragma warning restore 0169

		static Delegate cb_setFromConnectedMode_Z;
#pragma warning disable 0169
		static Delegate GetSetFromConnectedMode_ZHandler ()
		{
			if (cb_setFromConnectedMode_Z != null)
				return cb_setFromConnectedMode_Z;
			cb_setFromConnectedMode_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFromConnectedMode_Z);
			return cb_setFromConnectedMode_Z;
		}

		/// <summary>
		/// p0 arrives as a plain bool and goes to the virtual setter unchanged.
		/// </summary>
		static void n_SetFromConnectedMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FromConnectedMode = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isFromConnectedMode;
		static IntPtr id_setFromConnectedMode_Z;
		/// <summary>
		/// The Java getter is named isFromConnectedMode rather than get..., which the registered
		/// name and the ()Z signature reflect.
		/// </summary>
		public virtual unsafe bool FromConnectedMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='isFromConnectedMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isFromConnectedMode", "()Z", "GetIsFromConnectedModeHandler")]
			get {
				if (id_isFromConnectedMode == IntPtr.Zero)
					id_isFromConnectedMode = JNIEnv.GetMethodID (class_ref, "isFromConnectedMode", "()Z");
				// CallBooleanMethod returns the Java result directly as a C# bool. The subclass
				// branch again uses a non-virtual call so that an override does not recurse into
				// itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFromConnectedMode);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFromConnectedMode", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='setFromConnectedMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setFromConnectedMode", "(Z)V", "GetSetFromConnectedMode_ZHandler")]
			set {
				if (id_setFromConnectedMode_Z == IntPtr.Zero)
					id_setFromConnectedMode_Z = JNIEnv.GetMethodID (class_ref, "setFromConnectedMode", "(Z)V");
				// The bool takes one JValue slot, and no cleanup is needed after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFromConnectedMode_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFromConnectedMode", "(Z)V"), __args);
			}
		}
	
		/// <summary>
		/// Delegate cache for isFromDisk callbacks, built on first request by the handler below.
		/// </summary>
		static Delegate cb_isFromDisk;
#pragma warning disable 0169
		static Delegate GetIsFromDiskHandler ()
		{
			if (cb_isFromDisk != null)
				return cb_isFromDisk;
			cb_isFromDisk = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFromDisk);
			return cb_isFromDisk;
		}

		/// <summary>
		/// Forwards Java's isFromDisk to the managed property, so an override of FromDisk answers
		/// the Java call.
		/// </summary>
		static bool n_IsFromDisk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FromDisk;
		}
#pragma warning restore 0169

		static Delegate cb_setFromDisk_Z;
#pragma warning disable 0169
		static Delegate GetSetFromDisk_ZHandler ()
		{
			if (cb_setFromDisk_Z != null)
				return cb_setFromDisk_Z;
			cb_setFromDisk_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFromDisk_Z);
			return cb_setFromDisk_Z;
		}

		static void n_SetFromDisk_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FromDisk = p0;
		}
#pragma warning restore 0169

		static IntPtr id_isFromDisk;
		static IntPtr id_setFromDisk_Z;
		/// <summary>
		/// Backed entirely by the Java isFromDisk and setFromDisk methods, in the same shape as
		/// FromConnectedMode.
		/// </summary>
		public virtual unsafe bool FromDisk {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='isFromDisk' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isFromDisk", "()Z", "GetIsFromDiskHandler")]
			get {
				if (id_isFromDisk == IntPtr.Zero)
					id_isFromDisk = JNIEnv.GetMethodID (class_ref, "isFromDisk", "()Z");
				// The exact-type check picks the virtual path. A subclass skips the cached
				// id_isFromDisk and looks up the ID against ThresholdClass each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isFromDisk);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFromDisk", "()Z"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='setFromDisk' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setFromDisk", "(Z)V", "GetSetFromDisk_ZHandler")]
			set {
				if (id_setFromDisk_Z == IntPtr.Zero)
					id_setFromDisk_Z = JNIEnv.GetMethodID (class_ref, "setFromDisk", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The setter branches the same way, so a subclass setting FromDisk reaches this
				// class's Java setFromDisk without looping back through n_SetFromDisk_Z.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setFromDisk_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFromDisk", "(Z)V"), __args);
			}
		}
	
		/// <summary>
		/// Delegate cache for Java callbacks to getInAppMessages.
		/// </summary>
		static Delegate cb_getInAppMessages;
#pragma warning disable 0169
		static Delegate GetGetInAppMessagesHandler ()
		{
			if (cb_getInAppMessages != null)
				return cb_getInAppMessages;
			cb_getInAppMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInAppMessages);
			return cb_getInAppMessages;
		}

		/// <summary>
		/// Returns the managed property value as a new local JNI reference for the Java caller.
		/// </summary>
		static IntPtr n_GetInAppMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InAppMessages);
		}
#pragma warning restore 0169

		static Delegate cb_setInAppMessages_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetInAppMessages_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setInAppMessages_Lorg_json_JSONObject_ != null)
				return cb_setInAppMessages_Lorg_json_JSONObject_;
			cb_setInAppMessages_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInAppMessages_Lorg_json_JSONObject_);
			return cb_setInAppMessages_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Wraps the Java argument without taking its reference and routes it through the virtual
		/// InAppMessages setter.
		/// </summary>
		static void n_SetInAppMessages_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InAppMessages = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getInAppMessages;
		static IntPtr id_setInAppMessages_Lorg_json_JSONObject_;
		/// <summary>
		/// Wraps getInAppMessages and setInAppMessages; each read asks the Java object again rather
		/// than returning a stored copy.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject InAppMessages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='getInAppMessages' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getInAppMessages", "()Lorg/json/JSONObject;", "GetGetInAppMessagesHandler")]
			get {
				if (id_getInAppMessages == IntPtr.Zero)
					id_getInAppMessages = JNIEnv.GetMethodID (class_ref, "getInAppMessages", "()Lorg/json/JSONObject;");
				// Virtual call for the exact type, non-virtual call on ThresholdClass for a
				// subclass, for the recursion reason given on ExperimentDetails.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getInAppMessages), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInAppMessages", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='setInAppMessages' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[global::Android.Runtime.Register ("setInAppMessages", "(Lorg/json/JSONObject;)V", "GetSetInAppMessages_Lorg_json_JSONObject_Handler")]
			set {
				if (id_setInAppMessages_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setInAppMessages_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setInAppMessages", "(Lorg/json/JSONObject;)V");
				// Passes the JSONObject reference as the only argument.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setInAppMessages_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInAppMessages", "(Lorg/json/JSONObject;)V"), __args);
			}
		}
	
		/// <summary>
		/// Delegate cache for Java callbacks to getPowerHooks.
		/// </summary>
		static Delegate cb_getPowerHooks;
#pragma warning disable 0169
		static Delegate GetGetPowerHooksHandler ()
		{
			if (cb_getPowerHooks != null)
				return cb_getPowerHooks;
			cb_getPowerHooks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPowerHooks);
			return cb_getPowerHooks;
		}

		/// <summary>
		/// Lets a managed override of PowerHooks answer a Java call, returning the value as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetPowerHooks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PowerHooks);
		}
#pragma warning restore 0169

		static Delegate cb_setPowerHooks_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetPowerHooks_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setPowerHooks_Lorg_json_JSONObject_ != null)
				return cb_setPowerHooks_Lorg_json_JSONObject_;
			cb_setPowerHooks_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPowerHooks_Lorg_json_JSONObject_);
			return cb_setPowerHooks_Lorg_json_JSONObject_;
		}

		static void n_SetPowerHooks_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PowerHooks = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPowerHooks;
		static IntPtr id_setPowerHooks_Lorg_json_JSONObject_;
		/// <summary>
		/// Maps to Java's getPowerHooks and setPowerHooks, using the same ID caching and dispatch
		/// as the other JSONObject properties.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject PowerHooks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='getPowerHooks' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPowerHooks", "()Lorg/json/JSONObject;", "GetGetPowerHooksHandler")]
			get {
				if (id_getPowerHooks == IntPtr.Zero)
					id_getPowerHooks = JNIEnv.GetMethodID (class_ref, "getPowerHooks", "()Lorg/json/JSONObject;");
				// The subclass branch does not use id_getPowerHooks; it resolves getPowerHooks
				// against ThresholdClass on every read.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getPowerHooks), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPowerHooks", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='setPowerHooks' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[global::Android.Runtime.Register ("setPowerHooks", "(Lorg/json/JSONObject;)V", "GetSetPowerHooks_Lorg_json_JSONObject_Handler")]
			set {
				if (id_setPowerHooks_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setPowerHooks_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setPowerHooks", "(Lorg/json/JSONObject;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setPowerHooks_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPowerHooks", "(Lorg/json/JSONObject;)V"), __args);
			}
		}
	
		/// <summary>
		/// Delegate cache for Java callbacks to getSchemaVersion.
		/// </summary>
		static Delegate cb_getSchemaVersion;
#pragma warning disable 0169
		static Delegate GetGetSchemaVersionHandler ()
		{
			if (cb_getSchemaVersion != null)
				return cb_getSchemaVersion;
			cb_getSchemaVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchemaVersion);
			return cb_getSchemaVersion;
		}

		/// <summary>
		/// Managed strings are not Java objects, so NewString builds a Java string from the
		/// property value and returns it as a local reference for Java.
		/// </summary>
		static IntPtr n_GetSchemaVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SchemaVersion);
		}
#pragma warning restore 0169

		static Delegate cb_setSchemaVersion_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSchemaVersion_Ljava_lang_String_Handler ()
		{
			if (cb_setSchemaVersion_Ljava_lang_String_ != null)
				return cb_setSchemaVersion_Ljava_lang_String_;
			cb_setSchemaVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSchemaVersion_Ljava_lang_String_);
			return cb_setSchemaVersion_Ljava_lang_String_;
		}

		static void n_SetSchemaVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string; DoNotTransfer leaves
			// native_p0 with the Java caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SchemaVersion = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSchemaVersion;
		static IntPtr id_setSchemaVersion_Ljava_lang_String_;
		/// <summary>
		/// Converts in both directions: the getter turns the returned Java string into a managed
		/// one, and the setter builds a temporary Java string.
		/// </summary>
		public virtual unsafe string SchemaVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='getSchemaVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSchemaVersion", "()Ljava/lang/String;", "GetGetSchemaVersionHandler")]
			get {
				if (id_getSchemaVersion == IntPtr.Zero)
					id_getSchemaVersion = JNIEnv.GetMethodID (class_ref, "getSchemaVersion", "()Ljava/lang/String;");
				// GetString with TransferLocalRef reads the returned Java string and then releases
				// its local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSchemaVersion), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSchemaVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='setSchemaVersion' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setSchemaVersion", "(Ljava/lang/String;)V", "GetSetSchemaVersion_Ljava_lang_String_Handler")]
			set {
				if (id_setSchemaVersion_Ljava_lang_String_ == IntPtr.Zero)
					id_setSchemaVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSchemaVersion", "(Ljava/lang/String;)V");
				// Unlike the JSONObject setters, the argument here is a new local reference that
				// this setter owns.
				IntPtr native_value = JNIEnv.NewString (value);
				// The try/finally frees the temporary string even if the Java call throws, so
				// repeated sets do not pile up local references.
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSchemaVersion_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSchemaVersion", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the temporary Java string once the setter call is finished with it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		/// <summary>
		/// Delegate cache for Java callbacks to getSegments.
		/// </summary>
		static Delegate cb_getSegments;
#pragma warning disable 0169
		static Delegate GetGetSegmentsHandler ()
		{
			if (cb_getSegments != null)
				return cb_getSegments;
			cb_getSegments = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSegments);
			return cb_getSegments;
		}

		/// <summary>
		/// Returns the managed Segments value to Java as a local reference, so a subclass override
		/// supplies it.
		/// </summary>
		static IntPtr n_GetSegments (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Segments);
		}
#pragma warning restore 0169

		static Delegate cb_setSegments_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetSegments_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setSegments_Lorg_json_JSONObject_ != null)
				return cb_setSegments_Lorg_json_JSONObject_;
			cb_setSegments_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSegments_Lorg_json_JSONObject_);
			return cb_setSegments_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// The JSONObject from Java is wrapped without ownership, then stored through the virtual
		/// Segments setter.
		/// </summary>
		static void n_SetSegments_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Segments = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSegments;
		static IntPtr id_setSegments_Lorg_json_JSONObject_;
		/// <summary>
		/// Maps to Java's getSegments and setSegments in the same way as the other JSONObject
		/// properties.
		/// </summary>
		public virtual unsafe global::Org.Json.JSONObject Segments {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='getSegments' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSegments", "()Lorg/json/JSONObject;", "GetGetSegmentsHandler")]
			get {
				if (id_getSegments == IntPtr.Zero)
					id_getSegments = JNIEnv.GetMethodID (class_ref, "getSegments", "()Lorg/json/JSONObject;");
				// Same virtual or non-virtual split as the other getters, chosen by the exact
				// runtime type.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getSegments), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSegments", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='setSegments' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
			[global::Android.Runtime.Register ("setSegments", "(Lorg/json/JSONObject;)V", "GetSetSegments_Lorg_json_JSONObject_Handler")]
			set {
				if (id_setSegments_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setSegments_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setSegments", "(Lorg/json/JSONObject;)V");
				// One JValue holds the JSONObject reference for the Java setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSegments_Lorg_json_JSONObject_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSegments", "(Lorg/json/JSONObject;)V"), __args);
			}
		}
	
		/// <summary>
		/// Delegate cache for Java calls to toJson that must reach a managed override.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson != null)
				return cb_toJson;
			cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		/// <summary>
		/// Lets a Java call to toJson reach a managed override of ToJson, returning its result as a
		/// local reference.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.Model.TunePlaylist __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}
#pragma warning restore 0169

		/// <summary>
		/// ID of the Java toJson method, found on first call.
		/// </summary>
		static IntPtr id_toJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist.model']/class[@name='TunePlaylist']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual global::Org.Json.JSONObject ToJson ()
		{
			// ToJson is a method rather than a property but follows the same steps: cache the ID,
			// then call virtually or, for a subclass, non-virtually on ThresholdClass.
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lorg/json/JSONObject;");
			// The returned JSONObject wrapper owns the local reference that Java handed back.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
