/*
 * Lets managed code read a Java gift object through the IRaveGift interface using JNI calls. The
 * constructor checks the handle against the registered Java class and then keeps a global
 * reference to the object's own runtime class. Each property getter looks up its Java method ID
 * against that class on first use and calls it. It then turns the returned JNI value into a
 * managed string, bool, Date or interface wrapper. The static n_ callbacks work the other way:
 * given a native this pointer, they find the managed IRaveGift and return its property as a JNI
 * value, and each GetXHandler builds and caches the delegate for one callback. Dispose frees the
 * class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveGift", DoNotGenerateAcw=true)]
	internal partial class IRaveGiftInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveGift {
		/// <summary>
		/// Looked up once, when the type is first used. It names the declared gift class and serves
		/// only as the type that Validate checks against, while class_ref holds the actual class of
		/// each wrapped object.
		/// </summary>
		static  IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveGift");
		/// <summary>
		/// Global reference owned by this instance. Every method ID below is resolved against it,
		/// and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, creating one if needed. transfer tells whether
		/// the caller's JNI reference is handed over, as TransferLocalRef does in the getters.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Core.IRaveGift GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle to an object of some other
		/// Java class throws InvalidCastException naming the actual class before the base object
		/// takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveGift"));
			return handle;
		}

		/// <summary>
		/// The zero check plus the reset lets a second Dispose skip DeleteGlobalRef instead of
		/// deleting the same reference twice. The class reference is released before the base
		/// disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveGiftInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid during the current
			// native call. Promoting it to a global reference keeps it usable for method-ID
			// lookups in later property reads, and the local copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Both threshold members give the Java.Lang.Object base this wrapper's runtime class
		/// reference and its managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveGiftInvoker); }
		}


		/// <summary>
		/// Static, so one delegate serves every instance. It stays null until GetGetGiftIdHandler
		/// first runs.
		/// </summary>
		static Delegate cb_getGiftId;
#pragma warning disable 0169
		static Delegate GetGetGiftIdHandler ()
		{
			if (cb_getGiftId == null)
				cb_getGiftId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGiftId);
			return cb_getGiftId;
		}

		/// <summary>
		/// Java passes a borrowed this reference, so DoNotTransfer keeps the lookup from deleting a
		/// reference the caller still owns. The managed string is copied into a new Java string,
		/// and its local reference is returned.
		/// </summary>
		static IntPtr n_GetGiftId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GiftId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache. Zero means the ID is not yet resolved, so only the first read pays
		/// for the GetMethodID lookup.
		/// </summary>
		IntPtr id_getGiftId;
		public unsafe string GiftId {
			get {
				if (id_getGiftId == IntPtr.Zero)
					id_getGiftId = JNIEnv.GetMethodID (class_ref, "getGiftId", "()Ljava/lang/String;");
				// CallObjectMethod gives back a new local reference. TransferLocalRef lets
				// GetString free it after copying the text, so repeated reads do not pile up local
				// references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGiftId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getGiftType;
#pragma warning disable 0169
		static Delegate GetGetGiftTypeHandler ()
		{
			if (cb_getGiftType == null)
				cb_getGiftType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGiftType);
			return cb_getGiftType;
		}

		static IntPtr n_GetGiftType (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Objects, unlike strings, already have a Java side, so ToLocalJniHandle returns a new
			// local reference to the peer of the managed GiftType value.
			return JNIEnv.ToLocalJniHandle (__this.GiftType);
		}
#pragma warning restore 0169

		IntPtr id_getGiftType;
		/// <summary>
		/// GiftType and Type call two distinct Java methods, getGiftType and getType, that share a
		/// return type. Each keeps its own cached ID.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftType GiftType {
			get {
				if (id_getGiftType == IntPtr.Zero)
					id_getGiftType = JNIEnv.GetMethodID (class_ref, "getGiftType", "()Lco/ravesocial/sdk/core/RaveGiftType;");
				// GetObject may reuse a managed peer already bound to the same Java object.
				// TransferLocalRef gives it the returned local reference.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallObjectMethod  (Handle, id_getGiftType), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GiftTypeKey);
		}
#pragma warning restore 0169

		IntPtr id_getGiftTypeKey;
		public unsafe string GiftTypeKey {
			get {
				if (id_getGiftTypeKey == IntPtr.Zero)
					id_getGiftTypeKey = JNIEnv.GetMethodID (class_ref, "getGiftTypeKey", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGiftTypeKey), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A bool needs no reference handling and goes back as the JNI boolean as it is.
			return __this.IsFromGift;
		}
#pragma warning restore 0169

		IntPtr id_isFromGift;
		public unsafe bool IsFromGift {
			get {
				if (id_isFromGift == IntPtr.Zero)
					id_isFromGift = JNIEnv.GetMethodID (class_ref, "isFromGift", "()Z");
				// "()Z" is the JNI signature for a method with no arguments that returns boolean.
				// CallBooleanMethod returns the value directly, with no reference to free.
				return JNIEnv.CallBooleanMethod (Handle, id_isFromGift);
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
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFromRequest;
		}
#pragma warning restore 0169

		IntPtr id_isFromRequest;
		public unsafe bool IsFromRequest {
			get {
				if (id_isFromRequest == IntPtr.Zero)
					id_isFromRequest = JNIEnv.GetMethodID (class_ref, "isFromRequest", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isFromRequest);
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
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Sender);
		}
#pragma warning restore 0169

		IntPtr id_getSender;
		/// <summary>
		/// Sender and SenderRaveId are read by separate Java calls. This one yields an IRaveUser
		/// wrapper and the other yields a string.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveUser Sender {
			get {
				if (id_getSender == IntPtr.Zero)
					id_getSender = JNIEnv.GetMethodID (class_ref, "getSender", "()Lco/ravesocial/sdk/core/RaveUser;");
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (JNIEnv.CallObjectMethod  (Handle, id_getSender), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SenderRaveId);
		}
#pragma warning restore 0169

		IntPtr id_getSenderRaveId;
		public unsafe string SenderRaveId {
			get {
				if (id_getSenderRaveId == IntPtr.Zero)
					id_getSenderRaveId = JNIEnv.GetMethodID (class_ref, "getSenderRaveId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSenderRaveId), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TimeSent);
		}
#pragma warning restore 0169

		IntPtr id_getTimeSent;
		/// <summary>
		/// The value stays a java.util.Date wrapper. It is not converted to a managed DateTime.
		/// </summary>
		public unsafe global::Java.Util.Date TimeSent {
			get {
				if (id_getTimeSent == IntPtr.Zero)
					id_getTimeSent = JNIEnv.GetMethodID (class_ref, "getTimeSent", "()Ljava/util/Date;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getTimeSent), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveGift __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGift> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		IntPtr id_getType;
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftType Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lco/ravesocial/sdk/core/RaveGiftType;");
				// Same conversion as GiftType, but through the getType method and its own ID
				// field.
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftType> (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
