/*
 * Exposes a Java class and an abstract Java callback class to managed code through JNI, plus a
 * small type-registration helper. Each managed call fills a JniArgumentValue array, sends null
 * objects as zero handles and strings as local references, and dispatches through its class's
 * static _members table, keyed by a name-plus-signature string. Calls from Java arrive at the
 * static n_ methods, reached through lazily cached cb_ delegates named in each Register attribute;
 * these find the managed peer for the Java receiver and forward to the overridable member.
 * BelvedereCallbackInvoker gives a concrete peer for Java callback objects that no managed
 * subclass owns.
 */
using System;

namespace Java.Interop {

	/// <summary>
	/// Hands package-to-type lookups to TypeManager so the runtime can map Java class names onto
	/// managed types.
	/// </summary>
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// The first array lists Java package names and the second lists the converters that
			// resolve names in those packages, read by TypeManager as pairs.
			TypeManager.RegisterPackages (
					new string[]{
					},
					new Converter<string, Type>[]{
					});
		}

		/// <summary>
		/// Asks TypeManager for the managed type name mapped to javaType in the mappings array,
		/// then loads it with Type.GetType. A missing mapping returns null at once, and
		/// Type.GetType also yields null when the named type cannot be loaded.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) {
				return null;
			}
			return Type.GetType (type);
		}
	}
}

namespace Com.Syravo.Belvedere {

	using System;
	using System.Collections.Generic;
	using Android.Runtime;
	using Java.Interop;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='Belvedere']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/Belvedere", DoNotGenerateAcw=true)]
	public class Belvedere : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the Java peer type, read from the shared _members table.
		/// Belvedere declares only the protected handle constructor, so its wrappers are built
		/// around Java objects that already exist.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the class-wide _members makes the base Java.Lang.Object machinery resolve
		/// method IDs against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType, together with the peer type in _members, mark the
		/// boundary between this binding and managed subclasses. That boundary decides whether a
		/// call into Java uses virtual or non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared per-class cache of the JNI class reference and method IDs. Every instance and
		/// static call in Belvedere resolves its __id string through it. The typeof argument is the
		/// managed type whose instances count as exact peers rather than subclasses.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syravo/belvedere/Belvedere", typeof (Belvedere));

		/// <summary>
		/// Wraps an existing Java reference. transfer says whether the wrapper takes over the JNI
		/// reference and later deletes it, or leaves it with the caller.
		/// </summary>
		protected Belvedere (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached native-callback delegate, built on first request by GetGetBelvedereIntentsHandler
		/// and reused afterward. The same lazy pattern repeats for every cb_ field below.
		/// </summary>
		static Delegate cb_getBelvedereIntents;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the handler name in the BelvedereIntents Register
		/// attribute. It uses the returned delegate when a managed subclass that overrides the
		/// property is registered with Java. JNINativeWrapper wraps n_GetBelvedereIntents so
		/// managed exceptions are caught and handed to the runtime instead of unwinding through
		/// JNI.
		/// </summary>
		static Delegate GetGetBelvedereIntentsHandler ()
		{
			if (cb_getBelvedereIntents == null)
				cb_getBelvedereIntents = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetBelvedereIntents);
			return cb_getBelvedereIntents;
		}

		/// <summary>
		/// Runs when Java calls getBelvedereIntents on an object with a managed peer. DoNotTransfer
		/// is used because the receiver reference still belongs to the JNI caller. The managed
		/// IList result is turned into a Java list local reference for Java to own.
		/// </summary>
		static IntPtr n_GetBelvedereIntents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Belvedere.Belvedere __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Syravo.Belvedere.BelvedereIntent>.ToLocalJniHandle (__this.BelvedereIntents);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Syravo.Belvedere.BelvedereIntent> BelvedereIntents {
			[global::Android.Runtime.Register ("getBelvedereIntents", "()Ljava/util/List;", "GetGetBelvedereIntentsHandler")]
			get {
				// The Java method name and JNI signature, joined by a dot. _members uses it as the
				// cache key for the method ID, so it must match the Register attribute exactly.
				const string __id = "getBelvedereIntents.()Ljava/util/List;";

				// The getter takes no Java arguments, so null is passed for the argument array.
				// The Java List comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives that local reference to the JavaList wrapper, which then
				// becomes responsible for deleting it.
				return global::Android.Runtime.JavaList<global::Com.Syravo.Belvedere.BelvedereIntent>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear == null)
				cb_clear = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Java-to-managed path for clear(). It resolves the peer without taking the receiver
		/// reference and calls the virtual Clear, so a managed override runs.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Belvedere.Belvedere __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Clear ();
		}
#pragma warning restore 0169

		/// <summary>
		/// InvokeVirtualVoidMethod uses virtual dispatch for an exact Belvedere instance. For a
		/// managed subclass instance it makes a non-virtual call to this class's Java
		/// implementation, so an override that calls base does not loop back into itself.
		/// </summary>
		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			const string __id = "clear.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// A static factory whose Register attribute has an empty handler name. Static Java methods
		/// cannot be overridden, so there is no cb_ delegate or n_ method for it.
		/// </summary>
		[global::Android.Runtime.Register ("from", "(Landroid/content/Context;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "")]
		public static unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder From (global::Android.Content.Context context)
		{
			const string __id = "from.(Landroid/content/Context;)Lcom/syravo/belvedere/BelvedereConfig$Builder;";
			try {
				// The argument slots live on the stack only for this call, one slot per Java
				// parameter in declaration order. A null context is sent as a zero handle, which
				// Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The builder's local reference is transferred to the result. If a managed peer
				// already exists for the same Java object, GetObject may return that peer instead
				// of a new wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getFileRepresentation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFileRepresentation_Ljava_lang_String_Handler ()
		{
			if (cb_getFileRepresentation_Ljava_lang_String_ == null)
				cb_getFileRepresentation_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFileRepresentation_Ljava_lang_String_);
			return cb_getFileRepresentation_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string without releasing Java's reference, then
		/// calls the override. Its BelvedereResult is returned as a new local reference, and a null
		/// result becomes a zero handle that Java reads as null.
		/// </summary>
		static IntPtr n_GetFileRepresentation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			global::Com.Syravo.Belvedere.Belvedere __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string fileName = global::Android.Runtime.JNIEnv.GetString (native_fileName, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFileRepresentation (fileName));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getFileRepresentation", "(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereResult;", "GetGetFileRepresentation_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Syravo.Belvedere.BelvedereResult GetFileRepresentation (string fileName)
		{
			const string __id = "getFileRepresentation.(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereResult;";
			// NewString creates a Java string local reference that this method owns. A null
			// fileName gives a zero handle.
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string reference in finally frees it even when the Java call
				// throws. Without this, each call would leave a local reference alive until the
				// enclosing JNI frame returns, and repeated calls on a long-lived native thread
				// could exhaust the local reference table.
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		static Delegate cb_getFilesFromActivityOnResult_IILandroid_content_Intent_Lcom_syravo_belvedere_BelvedereCallback_;
#pragma warning disable 0169
		static Delegate GetGetFilesFromActivityOnResult_IILandroid_content_Intent_Lcom_syravo_belvedere_BelvedereCallback_Handler ()
		{
			if (cb_getFilesFromActivityOnResult_IILandroid_content_Intent_Lcom_syravo_belvedere_BelvedereCallback_ == null)
				cb_getFilesFromActivityOnResult_IILandroid_content_Intent_Lcom_syravo_belvedere_BelvedereCallback_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetFilesFromActivityOnResult_IILandroid_content_Intent_Lcom_syravo_belvedere_BelvedereCallback_);
			return cb_getFilesFromActivityOnResult_IILandroid_content_Intent_Lcom_syravo_belvedere_BelvedereCallback_;
		}

		/// <summary>
		/// The request and result codes arrive as plain ints and are used as they are. The Intent
		/// and callback handles are wrapped as managed peers without taking ownership, and all four
		/// values are forwarded in the same order.
		/// </summary>
		static void n_GetFilesFromActivityOnResult_IILandroid_content_Intent_Lcom_syravo_belvedere_BelvedereCallback_ (IntPtr jnienv, IntPtr native__this, int requestCode, int resultCode, IntPtr native_data, IntPtr native__callback)
		{
			global::Com.Syravo.Belvedere.Belvedere __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent data = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// BelvedereCallback is abstract, so when the Java callback has no managed peer yet,
			// GetObject builds a BelvedereCallbackInvoker around it.
			global::Com.Syravo.Belvedere.BelvedereCallback _callback = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereCallback> (native__callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GetFilesFromActivityOnResult (requestCode, resultCode, data, _callback);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getFilesFromActivityOnResult", "(IILandroid/content/Intent;Lcom/syravo/belvedere/BelvedereCallback;)V", "GetGetFilesFromActivityOnResult_IILandroid_content_Intent_Lcom_syravo_belvedere_BelvedereCallback_Handler")]
		public virtual unsafe void GetFilesFromActivityOnResult (int requestCode, int resultCode, global::Android.Content.Intent data, global::Com.Syravo.Belvedere.BelvedereCallback callback)
		{
			const string __id = "getFilesFromActivityOnResult.(IILandroid/content/Intent;Lcom/syravo/belvedere/BelvedereCallback;)V";
			try {
				// Four slots match the signature
				// (IILandroid/content/Intent;Lcom/syravo/belvedere/BelvedereCallback;)V. The two
				// ints are passed by value and the two objects as handles, with zero standing for
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (requestCode);
				__args [1] = new JniArgumentValue (resultCode);
				__args [2] = new JniArgumentValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				__args [3] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_grantPermissionsForUri_Landroid_content_Intent_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetGrantPermissionsForUri_Landroid_content_Intent_Landroid_net_Uri_Handler ()
		{
			if (cb_grantPermissionsForUri_Landroid_content_Intent_Landroid_net_Uri_ == null)
				cb_grantPermissionsForUri_Landroid_content_Intent_Landroid_net_Uri_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GrantPermissionsForUri_Landroid_content_Intent_Landroid_net_Uri_);
			return cb_grantPermissionsForUri_Landroid_content_Intent_Landroid_net_Uri_;
		}

		/// <summary>
		/// Unwraps the Intent and Uri handles as peers, without ownership, and forwards both to the
		/// overridable GrantPermissionsForUri.
		/// </summary>
		static void n_GrantPermissionsForUri_Landroid_content_Intent_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_uri)
		{
			global::Com.Syravo.Belvedere.Belvedere __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.GrantPermissionsForUri (intent, uri);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("grantPermissionsForUri", "(Landroid/content/Intent;Landroid/net/Uri;)V", "GetGrantPermissionsForUri_Landroid_content_Intent_Landroid_net_Uri_Handler")]
		public virtual unsafe void GrantPermissionsForUri (global::Android.Content.Intent intent, global::Android.Net.Uri uri)
		{
			const string __id = "grantPermissionsForUri.(Landroid/content/Intent;Landroid/net/Uri;)V";
			try {
				// Either argument may be null here and is sent as a zero handle. Whether that is
				// accepted is decided by the Java method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_isFunctionalityAvailable_Lcom_syravo_belvedere_BelvedereSource_;
#pragma warning disable 0169
		static Delegate GetIsFunctionalityAvailable_Lcom_syravo_belvedere_BelvedereSource_Handler ()
		{
			if (cb_isFunctionalityAvailable_Lcom_syravo_belvedere_BelvedereSource_ == null)
				cb_isFunctionalityAvailable_Lcom_syravo_belvedere_BelvedereSource_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr, bool>) n_IsFunctionalityAvailable_Lcom_syravo_belvedere_BelvedereSource_);
			return cb_isFunctionalityAvailable_Lcom_syravo_belvedere_BelvedereSource_;
		}

		/// <summary>
		/// Unwraps the source handle and returns the override's bool, which the JNI wrapper hands
		/// back to Java as a jboolean.
		/// </summary>
		static bool n_IsFunctionalityAvailable_Lcom_syravo_belvedere_BelvedereSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			global::Com.Syravo.Belvedere.Belvedere __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Syravo.Belvedere.BelvedereSource source = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereSource> (native_source, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsFunctionalityAvailable (source);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("isFunctionalityAvailable", "(Lcom/syravo/belvedere/BelvedereSource;)Z", "GetIsFunctionalityAvailable_Lcom_syravo_belvedere_BelvedereSource_Handler")]
		public virtual unsafe bool IsFunctionalityAvailable (global::Com.Syravo.Belvedere.BelvedereSource source)
		{
			const string __id = "isFunctionalityAvailable.(Lcom/syravo/belvedere/BelvedereSource;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				// InvokeVirtualBooleanMethod returns the Java Z result already converted to bool,
				// so no reference needs cleanup.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_oneOrMoreSourceAvailable;
#pragma warning disable 0169
		static Delegate GetOneOrMoreSourceAvailableHandler ()
		{
			if (cb_oneOrMoreSourceAvailable == null)
				cb_oneOrMoreSourceAvailable = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_OneOrMoreSourceAvailable);
			return cb_oneOrMoreSourceAvailable;
		}

		static bool n_OneOrMoreSourceAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Belvedere.Belvedere __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.OneOrMoreSourceAvailable ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("oneOrMoreSourceAvailable", "()Z", "GetOneOrMoreSourceAvailableHandler")]
		public virtual unsafe bool OneOrMoreSourceAvailable ()
		{
			const string __id = "oneOrMoreSourceAvailable.()Z";

			// Takes no arguments. The result is a primitive boolean, so no handle is involved.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		static Delegate cb_revokePermissionsForUri_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetRevokePermissionsForUri_Landroid_net_Uri_Handler ()
		{
			if (cb_revokePermissionsForUri_Landroid_net_Uri_ == null)
				cb_revokePermissionsForUri_Landroid_net_Uri_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_RevokePermissionsForUri_Landroid_net_Uri_);
			return cb_revokePermissionsForUri_Landroid_net_Uri_;
		}

		/// <summary>
		/// Wraps the Uri handle without taking it and forwards it to the overridable
		/// RevokePermissionsForUri.
		/// </summary>
		static void n_RevokePermissionsForUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Syravo.Belvedere.Belvedere __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RevokePermissionsForUri (uri);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("revokePermissionsForUri", "(Landroid/net/Uri;)V", "GetRevokePermissionsForUri_Landroid_net_Uri_Handler")]
		public virtual unsafe void RevokePermissionsForUri (global::Android.Net.Uri uri)
		{
			const string __id = "revokePermissionsForUri.(Landroid/net/Uri;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate cb_showDialog_Landroid_support_v4_app_FragmentManager_;
#pragma warning disable 0169
		static Delegate GetShowDialog_Landroid_support_v4_app_FragmentManager_Handler ()
		{
			if (cb_showDialog_Landroid_support_v4_app_FragmentManager_ == null)
				cb_showDialog_Landroid_support_v4_app_FragmentManager_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_ShowDialog_Landroid_support_v4_app_FragmentManager_);
			return cb_showDialog_Landroid_support_v4_app_FragmentManager_;
		}

		/// <summary>
		/// The FragmentManager here is the support-library type named in the JNI signature. Callers
		/// must pass that type, which the parameter type enforces.
		/// </summary>
		static void n_ShowDialog_Landroid_support_v4_app_FragmentManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragmentManager)
		{
			global::Com.Syravo.Belvedere.Belvedere __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Support.V4.App.FragmentManager fragmentManager = global::Java.Lang.Object.GetObject<global::Android.Support.V4.App.FragmentManager> (native_fragmentManager, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ShowDialog (fragmentManager);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("showDialog", "(Landroid/support/v4/app/FragmentManager;)V", "GetShowDialog_Landroid_support_v4_app_FragmentManager_Handler")]
		public virtual unsafe void ShowDialog (global::Android.Support.V4.App.FragmentManager fragmentManager)
		{
			const string __id = "showDialog.(Landroid/support/v4/app/FragmentManager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (fragmentManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentManager).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}

	/// <summary>
	/// The Java generic parameter E does not survive into the binding, so success values cross as
	/// plain Java.Lang.Object and callers cast them.
	/// </summary>
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereCallback", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
	public abstract class BelvedereCallback : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Shared method-ID cache for the abstract callback class. Subclass instances use it with
		// the same Java class name.
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syravo/belvedere/BelvedereCallback", typeof (BelvedereCallback));

		protected BelvedereCallback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BelvedereCallback () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle so this body can choose how to bind. The
			// signature ()V selects the Java no-argument constructor.
			const string __id = "()V";

			// A non-zero Handle means this managed object is being attached to a Java object that
			// already exists, so no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance obtains a Java object for the runtime type from GetType().
				// SetHandle takes over its local reference, and FinishCreateInstance completes the
				// ()V construction. The three calls must stay in this order because the later two
				// depend on the handle from the first.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Belvedere.BelvedereCallback __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}
#pragma warning restore 0169

		// Cancel has a Java body, so managed code may call it or override it. This differs from
		// the abstract Success.
		[global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler")]
		public virtual unsafe void Cancel ()
		{
			const string __id = "cancel.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_success_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSuccess_Ljava_lang_Object_Handler ()
		{
			if (cb_success_Ljava_lang_Object_ == null)
				cb_success_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_Success_Ljava_lang_Object_);
			return cb_success_Ljava_lang_Object_;
		}

		// p0 arrives as a Java.Lang.Object wrapper, or null when Java passes null, and goes to the
		// subclass's Success.
		static void n_Success_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Syravo.Belvedere.BelvedereCallback __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Success (p0);
		}
#pragma warning restore 0169

		// Abstract, so every managed subclass must implement it. When Java calls success on such a
		// subclass, n_Success_Ljava_lang_Object_ routes the call to that override.
		[global::Android.Runtime.Register ("success", "(Ljava/lang/Object;)V", "GetSuccess_Ljava_lang_Object_Handler")]
		public abstract void Success (global::Java.Lang.Object p0);

	}

	/// <summary>
	/// Concrete class for Java BelvedereCallback objects with no managed subclass behind them. It
	/// inherits Cancel and implements Success by calling straight into Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereCallback", DoNotGenerateAcw=true)]
	internal class BelvedereCallbackInvoker : BelvedereCallback {

		public BelvedereCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The new field hides the base _members. It resolves the same Java class but reports
		/// BelvedereCallbackInvoker as its managed peer type, so an invoker counts as an exact peer
		/// rather than a subclass.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/syravo/belvedere/BelvedereCallback", typeof (BelvedereCallbackInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("success", "(Ljava/lang/Object;)V", "GetSuccess_Ljava_lang_Object_Handler")]
		public override unsafe void Success (global::Java.Lang.Object p0)
		{
			const string __id = "success.(Ljava/lang/Object;)V";
			// ToLocalJniHandle gives a new local reference, or zero for a null p0. This method
			// owns it and deletes it in finally even if the call throws.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// InvokeAbstractVoidMethod always dispatches virtually, because at this level
				// there is no Java body to call non-virtually. The call reaches whatever success
				// implementation the Java object's own class supplies.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
