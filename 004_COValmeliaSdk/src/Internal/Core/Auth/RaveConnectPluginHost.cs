/*
 * Wraps a Java plugin-host object through JNI so managed code can call its methods, and lets Java
 * call back into managed overrides. Each public member looks up its Java method ID once, keeps it
 * in a static field, and then invokes it on the peer held in Handle. For calls from Java, each
 * Get…Handler lazily builds a delegate around a static n_ method, which finds the managed wrapper
 * for the Java reference and calls the virtual member. Plugins, LogOut and UpdateReadiness choose
 * between a virtual and a nonvirtual Java call by comparing the runtime type with ThresholdType.
 * String arguments become JNI local references that are freed in finally blocks.
 */
using System;
using Android.Runtime;

#pragma warning disable 1591

namespace CO.Valmelia.Sdk.Internal.Core.Auth {
	/// <summary>
	/// <para>Keeks track of a set of RaveConnectPlugins.</para>
	///  <para>Auto-generated from [internal class]</para>
	/// </summary>
	/// <java-name>
	/// co/ravesocial/sdk/internal/core/auth/RaveConnectPluginHost
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("co/ravesocial/sdk/internal/core/auth/RaveConnectPluginHost", DoNotGenerateAcw=true)]
	public partial class RaveConnectPluginHost : global::Java.Lang.Object {
		/// <summary>
		/// Holds the resolved Java class reference; class_ref passes it by ref to FindClass so the
		/// lookup happens once and later reads reuse it.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Cached ID of the no-argument Java constructor, filled only when the exact type
		/// RaveConnectPluginHost is first constructed.
		/// </summary>
		static IntPtr id_ctor;
		
		/// <summary>
		/// Used when wrapping a Java reference that already exists; transfer states whether this
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected RaveConnectPluginHost (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal.core.auth']/class[@name='RaveConnectPluginHost']/constructor[@name='RaveConnectPluginHost' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public RaveConnectPluginHost () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor already attached a Java peer, so
			// creating a second Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the runtime type's own Java class is instantiated
				// instead, so Java-side calls reach the subclass overrides; id_ctor is not used on
				// this path.
				if (GetType () != typeof (RaveConnectPluginHost)) {
					SetHandle (
							Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor only after SetHandle has
					// stored the new reference, so the peer is already bound when construction
					// completes.
					Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact type reaches this point, so the constructor ID belongs to this
				// class and is safe to cache in a static field.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, which then owns it.
				SetHandle (
						Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		
		/// <summary>
		/// Resolves the Java class on first access and afterwards returns the handle cached in
		/// java_class_handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/auth/RaveConnectPluginHost", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class used for nonvirtual calls when the runtime type is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() to decide between virtual and nonvirtual Java dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (RaveConnectPluginHost); }
		}

		/// <summary>
		/// Delegate created once and reused for every registration of the getPlugins callback.
		/// </summary>
		static Delegate cb_getPlugins;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Plugins getter, so the runtime asks this method
		/// for the callback when it binds native methods for a subclass.
		/// </summary>
		static Delegate GetGetPluginsHandler ()
		{
			if (cb_getPlugins == null)
				cb_getPlugins = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlugins);
			return cb_getPlugins;
		}

		/// <summary>
		/// Java calls this entry point; DoNotTransfer leaves the caller's reference alone, and the
		/// managed Plugins (which may be overridden) is converted to a new local Java collection
		/// reference.
		/// </summary>
		static IntPtr n_GetPlugins (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaCollection<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin>.ToLocalJniHandle (__this.Plugins);
		}
#pragma warning restore 0169

		static IntPtr id_getPlugins;
		/// <summary>
		/// <para>Returns a Collection of the RaveConnectPlugins which are currently registered.</para>
		/// </summary>
		/// <returns>
		/// <para>Collection of the RaveConnectPlugins which are currently registered.</para>
		/// </returns>
		/// <java-name>
		/// getPlugins
		/// </java-name>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> Plugins {
			// The third argument names GetGetPluginsHandler, which connects Java's getPlugins back
			// to this getter for managed subclasses.
			[global::Android.Runtime.Register ("getPlugins", "()Ljava/util/Collection;", "GetGetPluginsHandler")]
			get {
				if (id_getPlugins == IntPtr.Zero)
					id_getPlugins = JNIEnv.GetMethodID (class_ref, "getPlugins", "()Ljava/util/Collection;");
				try {
					// Exact type: normal virtual call. Subclass: nonvirtual call to this class's
					// Java getPlugins, so an override calling base.Plugins reaches the Java
					// implementation instead of dispatching back into itself. For example, a
					// subclass MyHost has GetType() != ThresholdType, so it takes the nonvirtual
					// path, whose method ID is looked up again on each call rather than cached.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaCollection<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPlugins), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaCollection<global::CO.Valmelia.Sdk.Connect.IRaveConnectPlugin>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlugins", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_addPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_;
#pragma warning disable 0169
		static Delegate GetAddPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Handler ()
		{
			if (cb_addPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ == null)
				cb_addPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_);
			return cb_addPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_;
		}

		/// <summary>
		/// Turns the Java plugin reference into its managed IRaveConnectPlugin wrapper without
		/// taking ownership, then calls the virtual AddPlugin.
		/// </summary>
		static void n_AddPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0 = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Connect.IRaveConnectPlugin> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPlugin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Dispatches virtually on the Java peer using the ID cached in the field below; JValue(p0)
		/// passes the plugin's Java handle.
		/// </summary>
		[Register ("addPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;)V", "GetAddPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_Handler")]
		public virtual unsafe void AddPlugin (CO.Valmelia.Sdk.Connect.IRaveConnectPlugin p0)
		{
			if (id_addPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ == IntPtr.Zero)
				id_addPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_ = JNIEnv.GetMethodID (class_ref, "addPlugin", "(Lco/valmelia/sdk/connect/RaveConnectPlugin;)V");
			JNIEnv.CallVoidMethod (Handle, id_addPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_, new JValue (p0));
		}

		static IntPtr id_addPlugin_Lco_ravesocial_sdk_connect_RaveConnectPlugin_;

		static Delegate cb_getPlugin_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPlugin_Ljava_lang_String_Handler ()
		{
			if (cb_getPlugin_Ljava_lang_String_ == null)
				cb_getPlugin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPlugin_Ljava_lang_String_);
			return cb_getPlugin_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed string, calls the possibly overridden GetPlugin,
		/// and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetPlugin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPlugin (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The result comes back as a plain Java.Lang.Object, so callers must cast it to the plugin
		/// type they expect.
		/// </summary>
		[Register ("getPlugin", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetPlugin_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Lang.Object GetPlugin (string p0)
		{
			if (id_getPlugin_Ljava_lang_String_ == IntPtr.Zero)
				id_getPlugin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPlugin", "(Ljava/lang/String;)Ljava/lang/Object;");
			// Creates a Java string local reference that exists only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// TransferLocalRef lets the returned wrapper own the local reference that the Java
				// method returns.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getPlugin_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the temporary string reference is always
				// released; JValue only borrowed it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_getPlugin_Ljava_lang_String_;

		static Delegate cb_initPlugins_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInitPlugins_Landroid_content_Context_Handler ()
		{
			if (cb_initPlugins_Landroid_content_Context_ == null)
				cb_initPlugins_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitPlugins_Landroid_content_Context_);
			return cb_initPlugins_Landroid_content_Context_;
		}

		/// <summary>
		/// Resolves the Java Context to its managed wrapper without taking ownership before calling
		/// the virtual InitPlugins.
		/// </summary>
		static void n_InitPlugins_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitPlugins (p0);
		}
#pragma warning restore 0169

		[Register ("initPlugins", "(Landroid/content/Context;)V", "GetInitPlugins_Landroid_content_Context_Handler")]
		public virtual unsafe void InitPlugins (global::Android.Content.Context p0)
		{
			if (id_initPlugins_Landroid_content_Context_ == IntPtr.Zero)
				id_initPlugins_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "initPlugins", "(Landroid/content/Context;)V");
			// Passes the Context's Java handle directly, so no temporary reference needs freeing.
			JNIEnv.CallVoidMethod (Handle, id_initPlugins_Landroid_content_Context_, new JValue (p0));
		}

		static IntPtr id_initPlugins_Landroid_content_Context_;

		static Delegate cb_logOut;
#pragma warning disable 0169
		static Delegate GetLogOutHandler ()
		{
			if (cb_logOut == null)
				cb_logOut = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogOut);
			return cb_logOut;
		}

		/// <summary>
		/// Callback from Java's logOut into the managed, possibly overridden LogOut.
		/// </summary>
		static void n_LogOut (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LogOut ();
		}
#pragma warning restore 0169

		static IntPtr id_logOut;
		/// <summary>
		/// <para>Used for log out actions.</para>
		/// </summary>
		/// <java-name>
		/// logOut
		/// </java-name>
		[global::Android.Runtime.Register ("logOut", "()V", "GetLogOutHandler")]
		public virtual unsafe void LogOut ()
		{
			if (id_logOut == IntPtr.Zero)
				id_logOut = JNIEnv.GetMethodID (class_ref, "logOut", "()V");
			try {

				// Same threshold rule as Plugins: virtual when the type is exact, nonvirtual for
				// subclasses so that base.LogOut() reaches Java's logOut.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_logOut);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logOut", "()V"));
			} finally {
			}
		}

		static Delegate cb_putUpgradeToken_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPutUpgradeToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_putUpgradeToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_putUpgradeToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PutUpgradeToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_putUpgradeToken_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied to managed strings before PutUpgradeToken is called; the
		/// caller still owns the original references.
		/// </summary>
		static void n_PutUpgradeToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PutUpgradeToken (p0, p1);
		}
#pragma warning restore 0169

		[Register ("putUpgradeToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPutUpgradeToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void PutUpgradeToken (string p0, string p1)
		{
			if (id_putUpgradeToken_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_putUpgradeToken_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "putUpgradeToken", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Both local references are created before the try, so each is released by the finally
			// block. For example, PutUpgradeToken("a", "b") creates two references, makes one Java
			// call and deletes both.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JNIEnv.CallVoidMethod (Handle, id_putUpgradeToken_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_putUpgradeToken_Ljava_lang_String_Ljava_lang_String_;

		static Delegate cb_syncFriends_Z;
#pragma warning disable 0169
		static Delegate GetSyncFriends_ZHandler ()
		{
			if (cb_syncFriends_Z == null)
				cb_syncFriends_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SyncFriends_Z);
			return cb_syncFriends_Z;
		}

		/// <summary>
		/// The boolean crosses JNI as a value, so there is no handle to resolve or release.
		/// </summary>
		static void n_SyncFriends_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SyncFriends (p0);
		}
#pragma warning restore 0169

		[Register ("syncFriends", "(Z)V", "GetSyncFriends_ZHandler")]
		public virtual unsafe void SyncFriends (bool p0)
		{
			if (id_syncFriends_Z == IntPtr.Zero)
				id_syncFriends_Z = JNIEnv.GetMethodID (class_ref, "syncFriends", "(Z)V");
			// JValue(bool) passes the flag as a Java boolean to syncFriends.
			JNIEnv.CallVoidMethod (Handle, id_syncFriends_Z, new JValue (p0));
		}

		static IntPtr id_syncFriends_Z;

		static Delegate cb_updateReadiness;
#pragma warning disable 0169
		static Delegate GetUpdateReadinessHandler ()
		{
			if (cb_updateReadiness == null)
				cb_updateReadiness = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateReadiness);
			return cb_updateReadiness;
		}

		static void n_UpdateReadiness (IntPtr jnienv, IntPtr native__this)
		{
			// Callback from Java's updateReadiness into the managed, possibly overridden
			// UpdateReadiness.
			CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost __this = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Internal.Core.Auth.RaveConnectPluginHost> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateReadiness ();
		}
#pragma warning restore 0169

		static IntPtr id_updateReadiness;
		/// <summary>
		/// <para>Updates the readiness of all wrapped RaveConnectPlugins.</para>
		/// </summary>
		/// <java-name>
		/// updateReadiness
		/// </java-name>
		[global::Android.Runtime.Register ("updateReadiness", "()V", "GetUpdateReadinessHandler")]
		public virtual unsafe void UpdateReadiness ()
		{
			if (id_updateReadiness == IntPtr.Zero)
				id_updateReadiness = JNIEnv.GetMethodID (class_ref, "updateReadiness", "()V");
			try {

				// Uses the same virtual or nonvirtual choice as LogOut, so a subclass override
				// that calls the base reaches Java's updateReadiness without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateReadiness);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateReadiness", "()V"));
			} finally {
			}
		}

	}
}
#pragma warning restore 1591
