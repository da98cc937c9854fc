/*
 * Wraps a Java playlist-manager class through JNI so that managed code can call its playlist and
 * segment methods, and Java can call managed overrides of them. Each wrapped member looks up its
 * Java method ID once, caches it, and then dispatches in one of two ways. If the runtime type is
 * exactly this wrapper, it makes a virtual JNI call. If it is a managed subclass, it makes a
 * nonvirtual call pinned to ThresholdClass. For the reverse direction, each member has a lazily
 * built static delegate and an n_ method that turns the Java receiver and arguments into managed
 * objects and calls the virtual member. String and list arguments become local Java references
 * that a finally block deletes, and the nested PlaylistRetrievalTask wraps a Java Runnable in the
 * same way.
 */
using System;
using Android.Runtime;

namespace Com.Tune.MA.Playlist {
	/// <summary>
	/// The Register attribute ties this type to the named Java class, and DoNotGenerateAcw=true
	/// means no Java callable wrapper is produced for it, so the Java class itself is used.
	/// </summary>
	[global::Android.Runtime.Register ("com/tune/ma/playlist/TunePlaylistManager", DoNotGenerateAcw=true)]
	public class TunePlaylistManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference once JNIEnv.FindClass has resolved it, so later reads of
		/// class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared with new to hide the base class_ref, so lookups from this type resolve against
		/// this Java class and not java/lang/Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/ma/playlist/TunePlaylistManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this marks the boundary between this wrapper and any
		/// managed subclass; every call path below compares GetType() with ThresholdType and uses
		/// ThresholdClass for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TunePlaylistManager); }
		}

		/// <summary>
		/// Used when Java hands back an existing object; the transfer value decides whether the new
		/// wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected TunePlaylistManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
			// This constructor is provided for cases where the type is returned from
			// a method. Since we do not know the precise type, we use this constructor
			// to initialize the class.
		}

		/// <summary>
		/// Constructor method ID, zero until the first direct construction of this exact type and
		/// then reused by every later one.
		/// </summary>
		static IntPtr id_ctor;


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/constructor[@name='TunePlaylistManager' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TunePlaylistManager ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be present when construction is driven from an existing Java
			// object, and in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type, so creation goes
			// through GetType() and the "()V" signature rather than through this class's cached
			// constructor ID.
			if (GetType () != typeof (TunePlaylistManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set between the start and finish calls, so the wrapper is already
				// tied to the new Java object while its constructor completes.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is looked up once and cached, then the same
			// start, set-handle and finish sequence follows.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate cache for the Java-to-managed bridge of CurrentPlaylist; it is created on first
		/// request and reused afterward.
		/// </summary>
		static Delegate cb_getCurrentPlaylist;
		/// <summary>
		/// Named in the Register attribute on CurrentPlaylist, so the runtime calls it to get the
		/// native entry point when Java must reach a managed override.
		/// </summary>
		static Delegate GetGetCurrentPlaylistHandler ()
		{
			// Check-then-assign without a lock, so two threads may each build a delegate, and the
			// last one stored wins.
			if (cb_getCurrentPlaylist == null)
				cb_getCurrentPlaylist = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentPlaylist);
			return cb_getCurrentPlaylist;
		}

		static IntPtr id_getCurrentPlaylist;
		/// <summary>
		/// Entry point from Java: it finds the managed wrapper for native__this without taking
		/// ownership, reads the virtual property so that any override runs, and hands Java a new
		/// local reference to the result.
		/// </summary>
		static IntPtr n_GetCurrentPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.TunePlaylistManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentPlaylist);
		}

		/// <summary>
		/// Returns a wrapper for the Java playlist object. The returned local reference is passed
		/// with TransferLocalRef, so the wrapper takes it over.
		/// </summary>
		public virtual unsafe global::Com.Tune.MA.Playlist.Model.TunePlaylist CurrentPlaylist {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/method[@name='getCurrentPlaylist' and count(parameter)=0]"
			[Register ("getCurrentPlaylist", "()Lcom/tune/ma/playlist/model/TunePlaylist;", "GetGetCurrentPlaylistHandler")]
			get {
				// The method ID is looked up against class_ref only once; it stays valid for later
				// calls on any instance.
				if (id_getCurrentPlaylist == IntPtr.Zero)
					id_getCurrentPlaylist = JNIEnv.GetMethodID (class_ref, "getCurrentPlaylist", "()Lcom/tune/ma/playlist/model/TunePlaylist;");
				// For a plain wrapper a virtual Java call is correct. For a managed subclass, a
				// virtual call could land back in the managed override and loop, so the nonvirtual
				// call runs the Java implementation of ThresholdClass. For example, an override
				// that calls base.CurrentPlaylist reaches the else branch. That branch looks its
				// method ID up on every call instead of caching it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (JNIEnv.CallObjectMethod (Handle, id_getCurrentPlaylist), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentPlaylist", "()Lcom/tune/ma/playlist/model/TunePlaylist;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the boolean bridge below, built on first request like the others.
		/// </summary>
		static Delegate cb_hasFirstPlaylistCallbackExecuted;
		static Delegate GetHasFirstPlaylistCallbackExecutedHandler ()
		{
			if (cb_hasFirstPlaylistCallbackExecuted == null)
				cb_hasFirstPlaylistCallbackExecuted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasFirstPlaylistCallbackExecuted);
			return cb_hasFirstPlaylistCallbackExecuted;
		}

		static IntPtr id_hasFirstPlaylistCallbackExecuted;
		/// <summary>
		/// A boolean crosses JNI by value, so the result is returned directly with no reference to
		/// create or release.
		/// </summary>
		static bool n_HasFirstPlaylistCallbackExecuted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.TunePlaylistManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFirstPlaylistCallbackExecuted;
		}

		/// <summary>
		/// Reads a Java boolean. It pairs by name with SetFirstPlaylistCallbackExecuted, but what
		/// sets or clears the value on the Java side is not shown here.
		/// </summary>
		public virtual unsafe bool HasFirstPlaylistCallbackExecuted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/method[@name='hasFirstPlaylistCallbackExecuted' and count(parameter)=0]"
			[Register ("hasFirstPlaylistCallbackExecuted", "()Z", "GetHasFirstPlaylistCallbackExecutedHandler")]
			get {
				if (id_hasFirstPlaylistCallbackExecuted == IntPtr.Zero)
					id_hasFirstPlaylistCallbackExecuted = JNIEnv.GetMethodID (class_ref, "hasFirstPlaylistCallbackExecuted", "()Z");
				// Same exact-type versus subclass dispatch as CurrentPlaylist, using the boolean
				// call variants.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasFirstPlaylistCallbackExecuted);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasFirstPlaylistCallbackExecuted", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument bridge; its Action shape of env, this, string handle
		/// and bool must match the "(Ljava/lang/String;Z)V" signature.
		/// </summary>
		static Delegate cb_forceSetUserInSegmentId_Ljava_lang_String_Z;
		static Delegate GetForceSetUserInSegmentId_Ljava_lang_String_ZHandler ()
		{
			if (cb_forceSetUserInSegmentId_Ljava_lang_String_Z == null)
				cb_forceSetUserInSegmentId_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_ForceSetUserInSegmentId_Ljava_lang_String_Z);
			return cb_forceSetUserInSegmentId_Ljava_lang_String_Z;
		}

		static IntPtr id_forceSetUserInSegmentId_Ljava_lang_String_Z;
		/// <summary>
		/// The Java string is copied into a managed string without taking the caller's reference,
		/// and only then is the virtual method called.
		/// </summary>
		static void n_ForceSetUserInSegmentId_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Tune.MA.Playlist.TunePlaylistManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ForceSetUserInSegmentId (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/method[@name='forceSetUserInSegmentId' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("forceSetUserInSegmentId", "(Ljava/lang/String;Z)V", "GetForceSetUserInSegmentId_Ljava_lang_String_ZHandler")]
		public virtual unsafe void ForceSetUserInSegmentId (string p0, bool p1)
		{
			// The method ID is cached before any argument is converted, so a failed lookup happens
			// before a local string exists.
			if (id_forceSetUserInSegmentId_Ljava_lang_String_Z == IntPtr.Zero)
				id_forceSetUserInSegmentId_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "forceSetUserInSegmentId", "(Ljava/lang/String;Z)V");
			// This creates a new local Java string for p0. The finally block deletes it even if
			// the call throws, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack for this call only. Its order, string
				// handle first and bool second, must match the JNI signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// Dispatch choice as in CurrentPlaylist; only the void call variant differs.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_forceSetUserInSegmentId_Ljava_lang_String_Z, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "forceSetUserInSegmentId", "(Ljava/lang/String;Z)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument void bridge.
		/// </summary>
		static Delegate cb_getConnectedPlaylist;
		static Delegate GetGetConnectedPlaylistHandler ()
		{
			if (cb_getConnectedPlaylist == null)
				cb_getConnectedPlaylist = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_GetConnectedPlaylist);
			return cb_getConnectedPlaylist;
		}

		static IntPtr id_getConnectedPlaylist;
		/// <summary>
		/// Nothing needs converting, so the bridge only resolves the receiver and forwards the
		/// call.
		/// </summary>
		static void n_GetConnectedPlaylist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Playlist.TunePlaylistManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetConnectedPlaylist ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/method[@name='getConnectedPlaylist' and count(parameter)=0]"
		[Register ("getConnectedPlaylist", "()V", "GetGetConnectedPlaylistHandler")]
		public virtual unsafe void GetConnectedPlaylist ()
		{
			// It takes no arguments and returns nothing, so there is nothing to marshal or free;
			// only the dispatch choice applies.
			if (id_getConnectedPlaylist == IntPtr.Zero)
				id_getConnectedPlaylist = JNIEnv.GetMethodID (class_ref, "getConnectedPlaylist", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_getConnectedPlaylist);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectedPlaylist", "()V"));
		}

		/// <summary>
		/// Delegate cache for the list-taking bridge; its Func returns bool to match the "Z"
		/// result.
		/// </summary>
		static Delegate cb_isUserInAnySegmentIds_Ljava_util_List_;
		static Delegate GetIsUserInAnySegmentIds_Ljava_util_List_Handler ()
		{
			if (cb_isUserInAnySegmentIds_Ljava_util_List_ == null)
				cb_isUserInAnySegmentIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsUserInAnySegmentIds_Ljava_util_List_);
			return cb_isUserInAnySegmentIds_Ljava_util_List_;
		}

		static IntPtr id_isUserInAnySegmentIds_Ljava_util_List_;
		/// <summary>
		/// Java-to-managed bridge for IsUserInAnySegmentIds; the list handle is converted before
		/// the virtual call.
		/// </summary>
		static bool n_IsUserInAnySegmentIds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Playlist.TunePlaylistManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped as a managed IList<string> over the same handle,
			// without taking ownership of the caller's reference.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsUserInAnySegmentIds (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/method[@name='isUserInAnySegmentIds' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("isUserInAnySegmentIds", "(Ljava/util/List;)Z", "GetIsUserInAnySegmentIds_Ljava_util_List_Handler")]
		public virtual unsafe bool IsUserInAnySegmentIds (global::System.Collections.Generic.IList<string> p0)
		{
			// The method ID is cached before the list is converted, as in the string-taking
			// methods.
			if (id_isUserInAnySegmentIds_Ljava_util_List_ == IntPtr.Zero)
				id_isUserInAnySegmentIds_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "isUserInAnySegmentIds", "(Ljava/util/List;)Z");
			// Produces a local reference to a Java list that represents p0; the finally block
			// releases it once the boolean has been read.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isUserInAnySegmentIds_Ljava_util_List_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUserInAnySegmentIds", "(Ljava/util/List;)Z"), __args);
				// The return inside try still runs the finally block, so the local list reference
				// is deleted before the caller receives the result.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the single-string bridge.
		/// </summary>
		static Delegate cb_isUserInSegmentId_Ljava_lang_String_;
		static Delegate GetIsUserInSegmentId_Ljava_lang_String_Handler ()
		{
			if (cb_isUserInSegmentId_Ljava_lang_String_ == null)
				cb_isUserInSegmentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsUserInSegmentId_Ljava_lang_String_);
			return cb_isUserInSegmentId_Ljava_lang_String_;
		}

		static IntPtr id_isUserInSegmentId_Ljava_lang_String_;
		/// <summary>
		/// Like the two-argument string bridge, but it returns the boolean result of the virtual
		/// call to Java.
		/// </summary>
		static bool n_IsUserInSegmentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Playlist.TunePlaylistManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.String p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsUserInSegmentId (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/method[@name='isUserInSegmentId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isUserInSegmentId", "(Ljava/lang/String;)Z", "GetIsUserInSegmentId_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsUserInSegmentId (string p0)
		{
			if (id_isUserInSegmentId_Ljava_lang_String_ == IntPtr.Zero)
				id_isUserInSegmentId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isUserInSegmentId", "(Ljava/lang/String;)Z");
			// Same string handling as ForceSetUserInSegmentId: a local Java string is created here
			// and deleted in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isUserInSegmentId_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isUserInSegmentId", "(Ljava/lang/String;)Z"), __args);
				// Returning from inside try still runs the finally block, so the string reference
				// never outlives the call.
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the callback-and-long bridge; the Action's long matches the "J" in
		/// the signature.
		/// </summary>
		static Delegate cb_onFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J;
		static Delegate GetOnFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_JHandler ()
		{
			if (cb_onFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J == null)
				cb_onFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_OnFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J);
			return cb_onFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J;
		}

		static IntPtr id_onFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J;
		/// <summary>
		/// Java-to-managed bridge for OnFirstPlaylistDownloaded; both arguments are converted
		/// before the virtual call.
		/// </summary>
		static void n_OnFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Tune.MA.Playlist.TunePlaylistManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java callback object is resolved to the ITuneCallback interface wrapper without
			// taking ownership; p1 arrives as a plain long.
			global::Com.Tune.MA.Model.ITuneCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Model.ITuneCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstPlaylistDownloaded (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/method[@name='onFirstPlaylistDownloaded' and count(parameter)=2 and parameter[1][@type='com.tune.ma.model.TuneCallback'] and parameter[2][@type='long']]"
		[Register ("onFirstPlaylistDownloaded", "(Lcom/tune/ma/model/TuneCallback;J)V", "GetOnFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_JHandler")]
		public virtual unsafe void OnFirstPlaylistDownloaded (global::Com.Tune.MA.Model.ITuneCallback p0, long p1)
		{
			// The method ID is cached on first use, like every other member here.
			if (id_onFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J == IntPtr.Zero)
				id_onFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J = JNIEnv.GetMethodID (class_ref, "onFirstPlaylistDownloaded", "(Lcom/tune/ma/model/TuneCallback;J)V");
			// Unlike the string and list methods, no new Java reference is created here, so there
			// is no try/finally. JValue wraps the existing handle of p0 and the long p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_onFirstPlaylistDownloaded_Lcom_tune_ma_model_TuneCallback_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFirstPlaylistDownloaded", "(Lcom/tune/ma/model/TuneCallback;J)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the SetCurrentPlaylist bridge.
		/// </summary>
		static Delegate cb_setCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_;
		static Delegate GetSetCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_Handler ()
		{
			if (cb_setCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ == null)
				cb_setCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_);
			return cb_setCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_;
		}

		static IntPtr id_setCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_;
		/// <summary>
		/// Java-to-managed bridge: the playlist handle is wrapped as TunePlaylist without ownership
		/// and passed to the virtual setter.
		/// </summary>
		static void n_SetCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.MA.Playlist.TunePlaylistManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.MA.Playlist.Model.TunePlaylist p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.Model.TunePlaylist> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentPlaylist (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/method[@name='setCurrentPlaylist' and count(parameter)=1 and parameter[1][@type='com.tune.ma.playlist.model.TunePlaylist']]"
		[Register ("setCurrentPlaylist", "(Lcom/tune/ma/playlist/model/TunePlaylist;)V", "GetSetCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_Handler")]
		protected virtual unsafe void SetCurrentPlaylist (global::Com.Tune.MA.Playlist.Model.TunePlaylist p0)
		{
			// The method is protected, so only subclasses call or override it, while Java can
			// still reach an override through the registered handler.
			if (id_setCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ == IntPtr.Zero)
				id_setCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ = JNIEnv.GetMethodID (class_ref, "setCurrentPlaylist", "(Lcom/tune/ma/playlist/model/TunePlaylist;)V");
			// No local reference is created; the JValue wraps the existing handle of the playlist
			// argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setCurrentPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCurrentPlaylist", "(Lcom/tune/ma/playlist/model/TunePlaylist;)V"), __args);
		}

		/// <summary>
		/// Delegate cache for the boolean-setter bridge.
		/// </summary>
		static Delegate cb_setFirstPlaylistCallbackExecuted_Z;
		static Delegate GetSetFirstPlaylistCallbackExecuted_ZHandler ()
		{
			if (cb_setFirstPlaylistCallbackExecuted_Z == null)
				cb_setFirstPlaylistCallbackExecuted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFirstPlaylistCallbackExecuted_Z);
			return cb_setFirstPlaylistCallbackExecuted_Z;
		}

		static IntPtr id_setFirstPlaylistCallbackExecuted_Z;
		/// <summary>
		/// A boolean argument arrives by value and is passed straight through to the virtual
		/// method.
		/// </summary>
		static void n_SetFirstPlaylistCallbackExecuted_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Tune.MA.Playlist.TunePlaylistManager __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFirstPlaylistCallbackExecuted (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager']/method[@name='setFirstPlaylistCallbackExecuted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFirstPlaylistCallbackExecuted", "(Z)V", "GetSetFirstPlaylistCallbackExecuted_ZHandler")]
		public virtual unsafe void SetFirstPlaylistCallbackExecuted (bool p0)
		{
			// A single bool argument needs no reference cleanup, so the method only caches the ID,
			// fills the stack array and dispatches.
			if (id_setFirstPlaylistCallbackExecuted_Z == IntPtr.Zero)
				id_setFirstPlaylistCallbackExecuted_Z = JNIEnv.GetMethodID (class_ref, "setFirstPlaylistCallbackExecuted", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setFirstPlaylistCallbackExecuted_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFirstPlaylistCallbackExecuted", "(Z)V"), __args);
		}
		/// <summary>
		/// Wraps the Java nested class, shown by the $ in its JNI name. It implements IRunnable so
		/// it can be passed wherever a Java Runnable is expected.
		/// </summary>
		[global::Android.Runtime.Register ("com/tune/ma/playlist/TunePlaylistManager$PlaylistRetrievalTask", DoNotGenerateAcw=true)]
		public class PlaylistRetrievalTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Class-reference cache separate from the outer class's, because this resolves a
			/// different Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tune/ma/playlist/TunePlaylistManager$PlaylistRetrievalTask", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold values for the nested type, so subclass detection in Run compares against
			/// PlaylistRetrievalTask and not the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PlaylistRetrievalTask); }
			}

			/// <summary>
			/// This is the only constructor, so managed code gets instances only by wrapping
			/// handles that Java supplies.
			/// </summary>
			protected PlaylistRetrievalTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
				// This constructor is provided for cases where the type is returned from
				// a method. Since we do not know the precise type, we use this constructor
				// to initialize the class.
			}
			/// <summary>
			/// Delegate cache for the run bridge, used when Java must reach a managed override of
			/// Run.
			/// </summary>
			static Delegate cb_run;
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static IntPtr id_run;
			/// <summary>
			/// A Java call to run on an instance backed by a managed subclass arrives here and is
			/// forwarded to the virtual Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tune.MA.Playlist.TunePlaylistManager.PlaylistRetrievalTask __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Playlist.TunePlaylistManager.PlaylistRetrievalTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.playlist']/class[@name='TunePlaylistManager.PlaylistRetrievalTask']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				// The method ID is resolved against the nested class's own class_ref and cached.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// Same dispatch rule as the outer class: a virtual call for the exact type, and a
				// nonvirtual call into the Java run for subclasses, so that base.Run() does not
				// loop back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

		}
	}
}
