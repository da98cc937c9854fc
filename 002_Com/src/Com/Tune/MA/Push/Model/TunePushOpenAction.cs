/*
 * Wraps a Java open-action object so .NET code can build one from a JSONObject and read back its
 * deep action data, deep link URL, two flags and a JSON form. Every member follows one pattern: a
 * static class reference and a static method id are each looked up on first use and cached, and
 * the JNI call's result becomes a .NET string, dictionary, bool or wrapper object. Each getter
 * also has a static n_ callback and a lazily built delegate, named in its Register attribute,
 * through which Java can reach a managed subclass that overrides it.
 */
using System;
using System.Collections.Generic;
using System.Text;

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
	/// The Register attribute ties this type to the Java class at that path, and DoNotGenerateAcw
	/// means no Java wrapper class is produced for this type, because that Java class already
	/// exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/tune/ma/push/model/TunePushOpenAction", DoNotGenerateAcw = true)]
	public class TunePushOpenAction : global::Java.Lang.Object {


		/// <summary>
		/// FindClass resolves the Java class on the first read and stores it in java_class_handle
		/// through the ref argument, so later reads reuse the stored reference instead of searching
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
							return global::Android.Runtime.JNIEnv.FindClass ("com/tune/ma/push/model/TunePushOpenAction", ref java_class_handle);
			}
		}



		/// <summary>
		/// ThresholdClass and ThresholdType tell each member whether this object is exactly this
		/// binding type; if it is not, calls go non-virtually to this Java class, so a managed
		/// override that calls base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TunePushOpenAction); }
		}

		/// <summary>
		/// Zero until class_ref first runs; being static, one handle serves every instance.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected TunePushOpenAction (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI id of the JSONObject constructor, resolved on the first direct construction of this
		/// exact type and reused after.
		/// </summary>
		static IntPtr id_ctor_Lorg_json_JSONObject_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe TunePushOpenAction (global::Org.Json.JSONObject p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this object first and only
			// the managed peer is being attached; building a second Java instance here would leave
			// two objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The JSONObject goes to JNI by its handle, in a one-slot argument array on the stack.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (p0);
			// A managed subclass needs an instance of its own Java type, so it is created from
			// GetType() and the signature rather than from this class and its cached constructor
			// id.
			if (GetType () != typeof (TunePushOpenAction)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/json/JSONObject;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into two calls with SetHandle between them, so this object is
				// already bound to the Java instance by the time creation finishes.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/json/JSONObject;)V", __args);
				return;
			}

			// Direct construction of this exact type resolves the constructor id once, then adopts
			// the new local reference as this object's handle.
			if (id_ctor_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_ctor_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/json/JSONObject;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_json_JSONObject_, __args),
					JniHandleOwnership.TransferLocalRef);

			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_json_JSONObject_, __args);
		}

		/// <summary>
		/// Delegate through which Java calls a managed override of DeepActionId; it is built at
		/// most once, by the handler below.
		/// </summary>
		static Delegate cb_getDeepActionId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute of DeepActionId names this method, so the runtime asks for it
		/// when registering an override; every call after the first returns the same delegate.
		/// </summary>
		static Delegate GetGetDeepActionIdHandler ()
		{
			if (cb_getDeepActionId == null)
				cb_getDeepActionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeepActionId);
			return cb_getDeepActionId;
		}

		/// <summary>
		/// Entry point from Java: it finds the managed peer without taking over the caller's
		/// reference, reads the property (possibly overridden), and hands the string back to Java
		/// as a new local reference.
		/// </summary>
		static IntPtr n_GetDeepActionId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.MA.Push.Model.TunePushOpenAction __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushOpenAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeepActionId);
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for getDeepActionId, resolved on first access and then reused.
		/// </summary>
		static IntPtr id_getDeepActionId;
		public virtual unsafe string DeepActionId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushOpenAction']/method[@name='getDeepActionId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeepActionId", "()Ljava/lang/String;", "GetGetDeepActionIdHandler")]
			get {
				if (id_getDeepActionId == IntPtr.Zero)
					id_getDeepActionId = JNIEnv.GetMethodID (class_ref, "getDeepActionId", "()Ljava/lang/String;");

				// For the exact type, a virtual call lets Java overrides apply; for a subclass, a
				// non-virtual call on ThresholdClass reaches this class's Java code, with that id
				// looked up on every call. GetString frees the local reference it is given.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeepActionId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepActionId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for a managed override of DeepActionParameters, created once on first
		/// request.
		/// </summary>
		static Delegate cb_getDeepActionParameters;
#pragma warning disable 0169
		static Delegate GetGetDeepActionParametersHandler ()
		{
			if (cb_getDeepActionParameters == null)
				cb_getDeepActionParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeepActionParameters);
			return cb_getDeepActionParameters;
		}

		static IntPtr n_GetDeepActionParameters (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is found the same way as in the other callbacks, and the managed dictionary
			// it returns is converted to a Java Map handle for the return to Java.
			global::Com.Tune.MA.Push.Model.TunePushOpenAction __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushOpenAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.DeepActionParameters);
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for getDeepActionParameters, cached after the first lookup.
		/// </summary>
		static IntPtr id_getDeepActionParameters;
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> DeepActionParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushOpenAction']/method[@name='getDeepActionParameters' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeepActionParameters", "()Ljava/util/Map;", "GetGetDeepActionParametersHandler")]
			get {
				if (id_getDeepActionParameters == IntPtr.Zero)
					id_getDeepActionParameters = JNIEnv.GetMethodID (class_ref, "getDeepActionParameters", "()Ljava/util/Map;");

				// The Java Map comes back as a string-to-string dictionary, and TransferLocalRef
				// hands the local reference to that dictionary.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDeepActionParameters), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepActionParameters", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for a managed override of DeepLinkURL, created once on first request.
		/// </summary>
		static Delegate cb_getDeepLinkURL;
#pragma warning disable 0169
		static Delegate GetGetDeepLinkURLHandler ()
		{
			if (cb_getDeepLinkURL == null)
				cb_getDeepLinkURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDeepLinkURL);
			return cb_getDeepLinkURL;
		}

		static IntPtr n_GetDeepLinkURL (IntPtr jnienv, IntPtr native__this)
		{
			// The result goes back to Java as a newly created string reference.
			global::Com.Tune.MA.Push.Model.TunePushOpenAction __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushOpenAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeepLinkURL);
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for getDeepLinkURL, cached after the first lookup.
		/// </summary>
		static IntPtr id_getDeepLinkURL;
		public virtual unsafe string DeepLinkURL {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushOpenAction']/method[@name='getDeepLinkURL' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeepLinkURL", "()Ljava/lang/String;", "GetGetDeepLinkURLHandler")]
			get {
				if (id_getDeepLinkURL == IntPtr.Zero)
					id_getDeepLinkURL = JNIEnv.GetMethodID (class_ref, "getDeepLinkURL", "()Ljava/lang/String;");

				// The dispatch choice is the same as for DeepActionId; the Java string becomes a
				// .NET string and its local reference is released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDeepLinkURL), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDeepLinkURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for a managed override of IsAutoCancelNotification, created once on
		/// first request.
		/// </summary>
		static Delegate cb_isAutoCancelNotification;
#pragma warning disable 0169
		static Delegate GetIsAutoCancelNotificationHandler ()
		{
			if (cb_isAutoCancelNotification == null)
				cb_isAutoCancelNotification = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoCancelNotification);
			return cb_isAutoCancelNotification;
		}

		static bool n_IsAutoCancelNotification (IntPtr jnienv, IntPtr native__this)
		{
			// A bool needs no reference conversion, so the property value is returned as is.
			global::Com.Tune.MA.Push.Model.TunePushOpenAction __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushOpenAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoCancelNotification;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for isAutoCancelNotification, cached after the first lookup.
		/// </summary>
		static IntPtr id_isAutoCancelNotification;
		public virtual unsafe bool IsAutoCancelNotification {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushOpenAction']/method[@name='isAutoCancelNotification' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isAutoCancelNotification", "()Z", "GetIsAutoCancelNotificationHandler")]
			get {
				if (id_isAutoCancelNotification == IntPtr.Zero)
					id_isAutoCancelNotification = JNIEnv.GetMethodID (class_ref, "isAutoCancelNotification", "()Z");

				// Booleans come back by value, so no JNI reference is left to free.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAutoCancelNotification);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoCancelNotification", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for a managed override of IsNeitherPowerHookNorDeepLink, created once
		/// on first request.
		/// </summary>
		static Delegate cb_isNeitherPowerHookNorDeepLink;
#pragma warning disable 0169
		static Delegate GetIsNeitherPowerHookNorDeepLinkHandler ()
		{
			if (cb_isNeitherPowerHookNorDeepLink == null)
				cb_isNeitherPowerHookNorDeepLink = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNeitherPowerHookNorDeepLink);
			return cb_isNeitherPowerHookNorDeepLink;
		}

		static bool n_IsNeitherPowerHookNorDeepLink (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up without taking the reference, and its flag is returned
			// directly.
			global::Com.Tune.MA.Push.Model.TunePushOpenAction __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushOpenAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsNeitherPowerHookNorDeepLink;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for isNeitherPowerHookNorDeepLink, cached after the first lookup.
		/// </summary>
		static IntPtr id_isNeitherPowerHookNorDeepLink;
		public virtual unsafe bool IsNeitherPowerHookNorDeepLink {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushOpenAction']/method[@name='isNeitherPowerHookNorDeepLink' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isNeitherPowerHookNorDeepLink", "()Z", "GetIsNeitherPowerHookNorDeepLinkHandler")]
			get {
				if (id_isNeitherPowerHookNorDeepLink == IntPtr.Zero)
					id_isNeitherPowerHookNorDeepLink = JNIEnv.GetMethodID (class_ref, "isNeitherPowerHookNorDeepLink", "()Z");

				// As with the other flag, the exact type calls virtually and a subclass calls this
				// class's method non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isNeitherPowerHookNorDeepLink);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isNeitherPowerHookNorDeepLink", "()Z"));
			}
		}

		/// <summary>
		/// Callback delegate for a managed override of ToJson, created once on first request.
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
			global::Com.Tune.MA.Push.Model.TunePushOpenAction __this = global::Java.Lang.Object.GetObject<global::Com.Tune.MA.Push.Model.TunePushOpenAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed JSONObject is returned to Java as a new local reference, which Java then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.ToJson ());
		}

#pragma warning restore 0169

		/// <summary>
		/// Method id for toJson, cached after the first call.
		/// </summary>
		static IntPtr id_toJson;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushOpenAction']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Lorg/json/JSONObject;", "GetToJsonHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJson ()
		{
			if (id_toJson == IntPtr.Zero)
				id_toJson = JNIEnv.GetMethodID (class_ref, "toJson", "()Lorg/json/JSONObject;");

			// GetObject reuses a live wrapper for the same Java object or creates one, taking over
			// the local reference; a null Java result stays null.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJson), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
