/*
 * Presents a Java gift object to .NET as read-only properties. On first use, each getter looks up
 * its JNI method ID and keeps it in a static field, then calls the Java method on the wrapped
 * handle and converts the result into a string, bool or managed wrapper. Each getter also has a
 * static n_ callback and a handler factory, both named in its Register attribute, so Java can call
 * back into a managed subclass that overrides the property. The constructor builds the Java peer
 * in one of two ways: directly for this exact type, or through the subclass activation path. The
 * cached class reference class_ref serves every lookup.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/internal/core/RaveGiftImpl", DoNotGenerateAcw=true)]
	public class RaveGiftImpl : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveGift
	{

		/// <summary>
		/// Holds the JNI class reference. FindClass fills it through the ref argument on the first
		/// read of class_ref and reuses it on later reads.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/ravesocial/sdk/internal/core/RaveGiftImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each getter tell whether the instance is exactly
		/// this class or a managed subclass, and in the subclass case they supply the class used
		/// for the nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveGiftImpl); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer argument
		/// says whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected RaveGiftImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up once at the first direct construction of an exact
		/// RaveGiftImpl and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Lco_ravesocial_sdk_internal_dao_Gift_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/constructor[@name='RaveGiftImpl' and count(parameter)=1 and parameter[1][@type='co.ravesocial.sdk.internal.dao.Gift']]"
		[Register (".ctor", "(Lco/ravesocial/sdk/internal/dao/Gift;)V", "")]
		public unsafe RaveGiftImpl (global::CO.Valmelia.Sdk.Internal.Dao.Gift p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java peer already exists. Returning early keeps a
			// second Java object from being created and attached.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs its own Java callable wrapper so that Java can reach
				// its overrides. StartCreateInstance allocates that wrapper and
				// FinishCreateInstance runs the Java constructor with p0, so both steps must run,
				// and in that order.
				if (GetType () != typeof (RaveGiftImpl)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lco/ravesocial/sdk/internal/dao/Gift;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lco/ravesocial/sdk/internal/dao/Gift;)V", new JValue (p0));
					return;
				}

				// The method ID is looked up only once and stored in a static, so later
				// constructions go straight to NewObject.
				if (id_ctor_Lco_ravesocial_sdk_internal_dao_Gift_ == IntPtr.Zero) {
					id_ctor_Lco_ravesocial_sdk_internal_dao_Gift_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lco/ravesocial/sdk/internal/dao/Gift;)V");
				}

				// NewObject returns a local reference. TransferLocalRef hands it to SetHandle,
				// which keeps its own reference for this wrapper and releases the local one.
				SetHandle (
						global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Lco_ravesocial_sdk_internal_dao_Gift_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The callback delegate is stored in a static field so it is created once and stays
		/// reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getGiftId;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler factory named in the Register attribute on GiftId. The runtime calls
		/// it when it registers native methods for a Java wrapper of a managed subclass, and it
		/// lazily builds the delegate around n_GetGiftId.
		/// </summary>
		static Delegate GetGetGiftIdHandler ()
		{
			if (cb_getGiftId == null)
				cb_getGiftId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGiftId);
			return cb_getGiftId;
		}

		/// <summary>
		/// Java calls this when getGiftId runs on a wrapper whose managed peer may override GiftId.
		/// It looks up the peer without taking ownership of native__this, reads the property, which
		/// may be the override, and returns the value as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetGiftId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GiftId);
		}
#pragma warning restore 0169

		static IntPtr id_getGiftId;
		public virtual unsafe string GiftId {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='getGiftId' and count(parameter)=0]"
			[Register ("getGiftId", "()Ljava/lang/String;", "GetGetGiftIdHandler")]
			get {
				// The method ID is resolved against class_ref on the first read and cached, so
				// later reads skip GetMethodID.
				if (id_getGiftId == IntPtr.Zero)
					id_getGiftId = JNIEnv.GetMethodID (class_ref, "getGiftId", "()Ljava/lang/String;");
				try {

					// For an exact RaveGiftImpl, a normal virtual call is made. For a subclass,
					// the call is nonvirtual against ThresholdClass, so that base.GiftId inside an
					// override reaches the Java implementation rather than dispatching back
					// through n_GetGiftId and recursing. On that path the method ID is looked up
					// again on every read.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGiftId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGiftId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGiftType;
#pragma warning disable 0169
		static Delegate GetGetGiftTypeHandler ()
		{
			// This follows the same lazy pattern as the GiftId handler factory, here for
			// getGiftType.
			if (cb_getGiftType == null)
				cb_getGiftType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGiftType);
			return cb_getGiftType;
		}

		static IntPtr n_GetGiftType (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is only borrowed (DoNotTransfer), because native__this belongs to the
			// calling Java frame.
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed gift-type wrapper into a local reference that
			// Java receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.GiftType);
		}
#pragma warning restore 0169

		static IntPtr id_getGiftType;
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftType GiftType {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='getGiftType' and count(parameter)=0]"
			[Register ("getGiftType", "()Lco/ravesocial/sdk/core/RaveGiftType;", "GetGetGiftTypeHandler")]
			get {
				if (id_getGiftType == IntPtr.Zero)
					id_getGiftType = JNIEnv.GetMethodID (class_ref, "getGiftType", "()Lco/ravesocial/sdk/core/RaveGiftType;");
				try {

					// GetObject wraps the returned reference as an IRaveGiftType and takes over
					// the local reference through TransferLocalRef. The nonvirtual branch exists
					// for the same subclass-recursion reason as in GiftId.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallObjectMethod  (Handle, id_getGiftType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGiftType", "()Lco/ravesocial/sdk/core/RaveGiftType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getGiftTypeKey;
#pragma warning disable 0169
		static Delegate GetGetGiftTypeKeyHandler ()
		{
			if (cb_getGiftTypeKey == null)
				cb_getGiftTypeKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGiftTypeKey);
			return cb_getGiftTypeKey;
		}

		static IntPtr n_GetGiftTypeKey (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GiftTypeKey);
		}
#pragma warning restore 0169

		static IntPtr id_getGiftTypeKey;
		/// <summary>
		/// GiftTypeKey is a separate Java method, getGiftTypeKey, from getGiftType. It returns a
		/// string rather than a gift-type object.
		/// </summary>
		public virtual unsafe string GiftTypeKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='getGiftTypeKey' and count(parameter)=0]"
			[Register ("getGiftTypeKey", "()Ljava/lang/String;", "GetGetGiftTypeKeyHandler")]
			get {
				if (id_getGiftTypeKey == IntPtr.Zero)
					id_getGiftTypeKey = JNIEnv.GetMethodID (class_ref, "getGiftTypeKey", "()Ljava/lang/String;");
				try {

					// GetString copies the Java string into a managed string and, because of
					// TransferLocalRef, frees the local reference afterwards.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGiftTypeKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGiftTypeKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Id value read here may come from a managed override. NewString gives Java a
			// fresh local reference to return.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static IntPtr id_getId;
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				try {

					// Id uses the same two-way dispatch as the other string getters: a virtual
					// call for the exact type and a nonvirtual call through ThresholdClass for
					// subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isFromGift;
#pragma warning disable 0169
		static Delegate GetIsFromGiftHandler ()
		{
			if (cb_isFromGift == null)
				cb_isFromGift = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFromGift);
			return cb_isFromGift;
		}

		static bool n_IsFromGift (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property value is returned to Java directly, with no conversion step.
			return __this.IsFromGift;
		}
#pragma warning restore 0169

		static IntPtr id_isFromGift;
		public virtual unsafe bool IsFromGift {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='isFromGift' and count(parameter)=0]"
			[Register ("isFromGift", "()Z", "GetIsFromGiftHandler")]
			get {
				if (id_isFromGift == IntPtr.Zero)
					id_isFromGift = JNIEnv.GetMethodID (class_ref, "isFromGift", "()Z");
				try {

					// CallBooleanMethod yields the primitive result directly, so unlike the string
					// and object getters there is no local reference to release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isFromGift);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFromGift", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_isFromRequest;
#pragma warning disable 0169
		static Delegate GetIsFromRequestHandler ()
		{
			if (cb_isFromRequest == null)
				cb_isFromRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFromRequest);
			return cb_isFromRequest;
		}

		static bool n_IsFromRequest (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// IsFromRequest is read from getIsFromRequest on the Java side, separately from
			// IsFromGift; this code does not tie the two flags together.
			return __this.IsFromRequest;
		}
#pragma warning restore 0169

		static IntPtr id_isFromRequest;
		public virtual unsafe bool IsFromRequest {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='isFromRequest' and count(parameter)=0]"
			[Register ("isFromRequest", "()Z", "GetIsFromRequestHandler")]
			get {
				if (id_isFromRequest == IntPtr.Zero)
					id_isFromRequest = JNIEnv.GetMethodID (class_ref, "isFromRequest", "()Z");
				try {

					// The bool dispatch mirrors IsFromGift: virtual for the exact type, and
					// nonvirtual through ThresholdClass for subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isFromRequest);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFromRequest", "()Z"));
				} finally {
				}
			}
		}

		static Delegate cb_getSender;
#pragma warning disable 0169
		static Delegate GetGetSenderHandler ()
		{
			if (cb_getSender == null)
				cb_getSender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSender);
			return cb_getSender;
		}

		static IntPtr n_GetSender (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The sender is handed back as whatever IRaveUser the managed property returns,
			// converted to a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.Sender);
		}
#pragma warning restore 0169

		static IntPtr id_getSender;
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveUser Sender {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='getSender' and count(parameter)=0]"
			[Register ("getSender", "()Lco/ravesocial/sdk/core/RaveUser;", "GetGetSenderHandler")]
			get {
				if (id_getSender == IntPtr.Zero)
					id_getSender = JNIEnv.GetMethodID (class_ref, "getSender", "()Lco/ravesocial/sdk/core/RaveUser;");
				try {

					// The returned Java object is wrapped as an IRaveUser, and the wrapper takes
					// over the local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (JNIEnv.CallObjectMethod  (Handle, id_getSender), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSender", "()Lco/ravesocial/sdk/core/RaveUser;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSenderRaveId;
#pragma warning disable 0169
		static Delegate GetGetSenderRaveIdHandler ()
		{
			if (cb_getSenderRaveId == null)
				cb_getSenderRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSenderRaveId);
			return cb_getSenderRaveId;
		}

		static IntPtr n_GetSenderRaveId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// SenderRaveId is a plain string read from its own Java method, separate from Sender,
			// which returns a user object.
			return JNIEnv.NewString (__this.SenderRaveId);
		}
#pragma warning restore 0169

		static IntPtr id_getSenderRaveId;
		public virtual unsafe string SenderRaveId {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='getSenderRaveId' and count(parameter)=0]"
			[Register ("getSenderRaveId", "()Ljava/lang/String;", "GetGetSenderRaveIdHandler")]
			get {
				if (id_getSenderRaveId == IntPtr.Zero)
					id_getSenderRaveId = JNIEnv.GetMethodID (class_ref, "getSenderRaveId", "()Ljava/lang/String;");
				try {

					// This string getter follows the same pattern as GiftId.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSenderRaveId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSenderRaveId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getTimeSent;
#pragma warning disable 0169
		static Delegate GetGetTimeSentHandler ()
		{
			if (cb_getTimeSent == null)
				cb_getTimeSent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeSent);
			return cb_getTimeSent;
		}

		static IntPtr n_GetTimeSent (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// TimeSent passes across as a Java.Util.Date wrapper in both directions; it is never
			// converted to a .NET DateTime.
			return JNIEnv.ToLocalJniHandle (__this.TimeSent);
		}
#pragma warning restore 0169

		static IntPtr id_getTimeSent;
		public virtual unsafe global::Java.Util.Date TimeSent {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='getTimeSent' and count(parameter)=0]"
			[Register ("getTimeSent", "()Ljava/util/Date;", "GetGetTimeSentHandler")]
			get {
				if (id_getTimeSent == IntPtr.Zero)
					id_getTimeSent = JNIEnv.GetMethodID (class_ref, "getTimeSent", "()Ljava/util/Date;");
				try {

					// The Java Date is wrapped as a managed Java.Util.Date without copying its
					// value into a managed date type.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getTimeSent), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeSent", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.Core.RaveGiftImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static IntPtr id_getType;
		/// <summary>
		/// Type calls the Java method getType, while GiftType calls getGiftType. Both are declared
		/// to return IRaveGiftType, but each reads through its own Java method and its own cached
		/// method ID.
		/// </summary>
		public virtual unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.internal.core']/class[@name='RaveGiftImpl']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lco/ravesocial/sdk/core/RaveGiftType;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lco/ravesocial/sdk/core/RaveGiftType;");
				try {

					// As in every getter here, the subclass path re-resolves the method ID against
					// ThresholdClass on each call, while the exact-type path uses the cached
					// id_getType.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Lco/ravesocial/sdk/core/RaveGiftType;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
