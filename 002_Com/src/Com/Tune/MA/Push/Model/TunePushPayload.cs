/*
 * Wraps a Java push payload built from a string, giving .NET code its open action, its user extra
 * parameters as a JSONObject, three flags that classify the open action, and a JSON form. Members
 * share one pattern: a class reference and method ids are looked up on first use and cached, and
 * JNI calls return bool values or wrapper objects. OnOpenAction returns the open-action wrapper
 * from this namespace, which is how a caller gets from a payload to its deep link or deep action
 * data. Each getter also has an n_ callback and a lazily built delegate through which Java reaches
 * a managed override.
 */
using System;


using Java.Interop;
using Android.Runtime;
using Org.Json;
using Android.App;
using Android.Support.V4.App;
using Android.Graphics;
using Android.OS;
using Android.Widget;

namespace Com.Tune.MA.Push.Model
{
	/// <summary>
	/// Binds this type to the Java class at that path; DoNotGenerateAcw stops a Java wrapper class
	/// being produced for it, because that class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/tune/ma/push/model/TunePushPayload", DoNotGenerateAcw = true)]
	public class TunePushPayload : global::Java.Lang.Object {


		/// <summary>
		/// Looks up the Java class on the first read and keeps it in java_class_handle through the
		/// ref argument, so later reads skip the search.
		/// </summary>
		internal static IntPtr class_ref {
			get {
							return global::Android.Runtime.JNIEnv.FindClass ("com/tune/ma/push/model/TunePushPayload", ref java_class_handle);
			}
		}



		/// <summary>
		/// Members compare GetType() with ThresholdType: if they match, they call virtually;
		/// otherwise they call ThresholdClass's method non-virtually, so a managed override calling
		/// base does not recurse into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TunePushPayload); }
		}

		/// <summary>
		/// Static and zero until class_ref first resolves the class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Used by the runtime when a Java payload already exists and only needs a wrapper, for
		/// example when OnOpenAction or another getter returns one.
		/// </summary>
		protected TunePushPayload (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Id of the String constructor, looked up on the first direct construction of this exact
		/// type.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe TunePushPayload (string p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and is only being tied to this
			// managed peer, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// The .NET string has to become a Java string before JNI can pass it, and this creates
			// a local reference that this method owns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try/finally releases that local string reference whether construction succeeds
			// or throws; the Java constructor has already received the string by the time the
			// finally block runs.
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new JValue (native_p0);
				// A managed subclass is created as its own Java type, from GetType() and the
				// signature, rather than from this class's cached constructor id.
				if (GetType () != typeof (TunePushPayload)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// The handle is set before FinishCreateInstance, so the managed object is
					// bound to the Java instance before creation completes.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				// Path for the exact type: resolve the constructor id once, then adopt the new
				// local reference as this object's handle.
				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);

				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate through which Java calls a managed override of IsNeitherDeepActionOrDeepLink,
		/// built once by the handler below.
		/// </summary>
		static Delegate cb_isNeitherDeepActionOrDeepLink;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the property names this handler, and repeated calls return the
		/// same cached delegate.
		/// </summary>
		static Delegate GetIsNeitherDeepActionOrDeepLinkHandler ()
		{
			if (cb_isNeitherDeepActionOrDeepLink == null)
				cb_isNeitherDeepActionOrDeepLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNeitherDeepActionOrDeepLink);
			return cb_isNeitherDeepActionOrDeepLink;
		}

		static bool n_IsNeitherDeepActionOrDeepLink (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without taking over the caller's reference, then returns the
			// flag as read through the property.
			global::Com.Tune.MA.Push.Model.TunePushPayload __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNeitherDeepActionOrDeepLink;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for isNeitherDeepActionOrDeepLink, cached after the first access.
		/// </summary>
		static IntPtr id_isNeitherDeepActionOrDeepLink;
		public virtual unsafe bool IsNeitherDeepActionOrDeepLink {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushPayload']/method[@name='isNeitherDeepActionOrDeepLink' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isNeitherDeepActionOrDeepLink", "()Z", "GetIsNeitherDeepActionOrDeepLinkHandler")]
			get {
				if (id_isNeitherDeepActionOrDeepLink == IntPtr.Zero)
					id_isNeitherDeepActionOrDeepLink = JNIEnv.GetMethodID (class_ref, "isNeitherDeepActionOrDeepLink", "()Z");

				// The exact type calls virtually; a subclass calls this class's Java method
				// non-virtually, and that id is looked up on every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isNeitherDeepActionOrDeepLink);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNeitherDeepActionOrDeepLink", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for a managed override of IsOpenActionDeepAction, created at most
		/// once.
		/// </summary>
		static Delegate cb_isOpenActionDeepAction;
#pragma warning disable 0169
		static Delegate GetIsOpenActionDeepActionHandler ()
		{
			if (cb_isOpenActionDeepAction == null)
				cb_isOpenActionDeepAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpenActionDeepAction);
			return cb_isOpenActionDeepAction;
		}

		static bool n_IsOpenActionDeepAction (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges a Java call to the managed property on the peer object.
			global::Com.Tune.MA.Push.Model.TunePushPayload __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOpenActionDeepAction;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for isOpenActionDeepAction, cached after the first lookup.
		/// </summary>
		static IntPtr id_isOpenActionDeepAction;
		public virtual unsafe bool IsOpenActionDeepAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushPayload']/method[@name='isOpenActionDeepAction' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isOpenActionDeepAction", "()Z", "GetIsOpenActionDeepActionHandler")]
			get {
				if (id_isOpenActionDeepAction == IntPtr.Zero)
					id_isOpenActionDeepAction = JNIEnv.GetMethodID (class_ref, "isOpenActionDeepAction", "()Z");

				// A boolean result comes back by value, so nothing needs to be released.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOpenActionDeepAction);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpenActionDeepAction", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for a managed override of IsOpenActionDeepLink, created at most once.
		/// </summary>
		static Delegate cb_isOpenActionDeepLink;
#pragma warning disable 0169
		static Delegate GetIsOpenActionDeepLinkHandler ()
		{
			if (cb_isOpenActionDeepLink == null)
				cb_isOpenActionDeepLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOpenActionDeepLink);
			return cb_isOpenActionDeepLink;
		}

		static bool n_IsOpenActionDeepLink (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer and returns its flag to Java.
			global::Com.Tune.MA.Push.Model.TunePushPayload __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOpenActionDeepLink;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for isOpenActionDeepLink, cached after the first lookup.
		/// </summary>
		static IntPtr id_isOpenActionDeepLink;
		public virtual unsafe bool IsOpenActionDeepLink {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushPayload']/method[@name='isOpenActionDeepLink' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isOpenActionDeepLink", "()Z", "GetIsOpenActionDeepLinkHandler")]
			get {
				if (id_isOpenActionDeepLink == IntPtr.Zero)
					id_isOpenActionDeepLink = JNIEnv.GetMethodID (class_ref, "isOpenActionDeepLink", "()Z");

				// The dispatch is chosen the same way as for the other two flags.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isOpenActionDeepLink);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOpenActionDeepLink", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for a managed override of OnOpenAction, created once on first request.
		/// </summary>
		static Delegate cb_getOnOpenAction;
#pragma warning disable 0169
		static Delegate GetGetOnOpenActionHandler ()
		{
			if (cb_getOnOpenAction == null)
				cb_getOnOpenAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnOpenAction);
			return cb_getOnOpenAction;
		}

		static IntPtr n_GetOnOpenAction (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Model.TunePushPayload __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed open-action object goes back to Java as a new local reference to its
			// Java object.
			return JNIEnv.ToLocalJniHandle (__this.OnOpenAction);
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for getOnOpenAction, whose signature names the Java open-action class.
		/// </summary>
		static IntPtr id_getOnOpenAction;
		public virtual unsafe global::Com.Tune.MA.Push.Model.TunePushOpenAction OnOpenAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushPayload']/method[@name='getOnOpenAction' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOnOpenAction", "()Lcom/tune/ma/push/model/TunePushOpenAction;", "GetGetOnOpenActionHandler")]
			get {
				if (id_getOnOpenAction == IntPtr.Zero)
					id_getOnOpenAction = JNIEnv.GetMethodID (class_ref, "getOnOpenAction", "()Lcom/tune/ma/push/model/TunePushOpenAction;");

				// A null Java result gives null; otherwise GetObject reuses a live wrapper for
				// that Java object or builds one through the open-action type's handle
				// constructor, taking the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushOpenAction> (JNIEnv.CallObjectMethod  (Handle, id_getOnOpenAction), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushOpenAction> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnOpenAction", "()Lcom/tune/ma/push/model/TunePushOpenAction;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for a managed override of UserExtraPayloadParams, created once on
		/// first request.
		/// </summary>
		static Delegate cb_getUserExtraPayloadParams;
#pragma warning disable 0169
		static Delegate GetGetUserExtraPayloadParamsHandler ()
		{
			if (cb_getUserExtraPayloadParams == null)
				cb_getUserExtraPayloadParams = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserExtraPayloadParams);
			return cb_getUserExtraPayloadParams;
		}

		static IntPtr n_GetUserExtraPayloadParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Model.TunePushPayload __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed JSONObject's Java object to the caller as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.UserExtraPayloadParams);
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for getUserExtraPayloadParams, cached after the first lookup.
		/// </summary>
		static IntPtr id_getUserExtraPayloadParams;
		public virtual unsafe global::Org.Json.JSONObject UserExtraPayloadParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushPayload']/method[@name='getUserExtraPayloadParams' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getUserExtraPayloadParams", "()Lorg/json/JSONObject;", "GetGetUserExtraPayloadParamsHandler")]
			get {
				if (id_getUserExtraPayloadParams == IntPtr.Zero)
					id_getUserExtraPayloadParams = JNIEnv.GetMethodID (class_ref, "getUserExtraPayloadParams", "()Lorg/json/JSONObject;");

				// The JSONObject wrapper takes the local reference; a null Java result stays null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getUserExtraPayloadParams), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUserExtraPayloadParams", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This field has the same name as the one in the open-action type but is a separate static
		/// that belongs to this class only, as are the id and handler below.
		/// </summary>
		static Delegate cb_toJson;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson == null)
				cb_toJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJson);
			return cb_toJson;
		}

		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Model.TunePushPayload __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushPayload> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the overridden ToJson result into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for this class's toJson, cached after the first call.
		/// </summary>
		static IntPtr id_toJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushPayload']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lorg/json/JSONObject;");

			// The exact type calls virtually; a subclass calls non-virtually. In both cases
			// GetObject wraps the returned JSONObject and takes over its local reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
