/*
 * Lets managed code read a Java gift request through the IRaveGiftRequest interface. It follows
 * the same scheme as the gift wrapper. The constructor validates the handle and pins a global
 * reference to the runtime class. Lazily cached method IDs drive each property read. The static n_
 * callbacks answer Java calls by reading the managed object and returning JNI values. The fields
 * exposed here center on the requester and the request ID rather than a sender.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CO.Valmelia.Sdk.Core {
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveGiftRequest", DoNotGenerateAcw=true)]
	internal partial class IRaveGiftRequestInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveGiftRequest {
		/// <summary>
		/// Holds the declared request class, used only by Validate's instance check. Per-object
		/// lookups use class_ref.
		/// </summary>
		static  IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveGiftRequest");
		IntPtr class_ref;

		public static new global::CO.Valmelia.Sdk.Core.IRaveGiftRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle's object is not an instance of the request
		/// class. Because it runs inside the base-constructor argument, no peer is ever built
		/// around a mismatched handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveGiftRequest"));
			return handle;
		}

		/// <summary>
		/// Clearing class_ref after deleting it turns a repeated Dispose into a no-op for the class
		/// reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveGiftRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Only the global copy of the class reference outlives this constructor. The local one
			// is released right after promotion.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the per-object class reference and this wrapper's type to the base class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveGiftRequestInvoker); }
		}


		/// <summary>
		/// The delegate is cached statically on the first GetGetGiftTypeHandler call and reused
		/// afterwards.
		/// </summary>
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
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer above leaves the caller's this reference alone. The result is a new
			// local reference to the gift type's Java peer, which is returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.GiftType);
		}
#pragma warning restore 0169

		IntPtr id_getGiftType;
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveGiftType GiftType {
			get {
				if (id_getGiftType == IntPtr.Zero)
					id_getGiftType = JNIEnv.GetMethodID (class_ref, "getGiftType", "()Lco/ravesocial/sdk/core/RaveGiftType;");
				// The returned local reference is handed to GetObject, which takes ownership and
				// frees it.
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
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed text into a Java string, and that string's local
			// reference is the return value.
			return JNIEnv.NewString (__this.GiftTypeKey);
		}
#pragma warning restore 0169

		IntPtr id_getGiftTypeKey;
		public unsafe string GiftTypeKey {
			get {
				if (id_getGiftTypeKey == IntPtr.Zero)
					id_getGiftTypeKey = JNIEnv.GetMethodID (class_ref, "getGiftTypeKey", "()Ljava/lang/String;");
				// The ID is resolved once per instance. GetString copies the text and releases the
				// local reference it was given.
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
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		static Delegate cb_getRequestId;
#pragma warning disable 0169
		static Delegate GetGetRequestIdHandler ()
		{
			if (cb_getRequestId == null)
				cb_getRequestId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequestId);
			return cb_getRequestId;
		}

		static IntPtr n_GetRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequestId);
		}
#pragma warning restore 0169

		IntPtr id_getRequestId;
		/// <summary>
		/// RequestId and Id call different Java methods, getRequestId and getId, each with its own
		/// cached ID.
		/// </summary>
		public unsafe string RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequester;
#pragma warning disable 0169
		static Delegate GetGetRequesterHandler ()
		{
			if (cb_getRequester == null)
				cb_getRequester = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequester);
			return cb_getRequester;
		}

		static IntPtr n_GetRequester (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Requester);
		}
#pragma warning restore 0169

		IntPtr id_getRequester;
		/// <summary>
		/// Yields the requester as an IRaveUser wrapper. RequesterRaveId reads a separate string
		/// through its own Java call.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveUser Requester {
			get {
				if (id_getRequester == IntPtr.Zero)
					id_getRequester = JNIEnv.GetMethodID (class_ref, "getRequester", "()Lco/ravesocial/sdk/core/RaveUser;");
				return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveUser> (JNIEnv.CallObjectMethod  (Handle, id_getRequester), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRequesterRaveId;
#pragma warning disable 0169
		static Delegate GetGetRequesterRaveIdHandler ()
		{
			if (cb_getRequesterRaveId == null)
				cb_getRequesterRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequesterRaveId);
			return cb_getRequesterRaveId;
		}

		static IntPtr n_GetRequesterRaveId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RequesterRaveId);
		}
#pragma warning restore 0169

		IntPtr id_getRequesterRaveId;
		public unsafe string RequesterRaveId {
			get {
				if (id_getRequesterRaveId == IntPtr.Zero)
					id_getRequesterRaveId = JNIEnv.GetMethodID (class_ref, "getRequesterRaveId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequesterRaveId), JniHandleOwnership.TransferLocalRef);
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
			global::CO.Valmelia.Sdk.Core.IRaveGiftRequest __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveGiftRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the Java Date peer of the managed TimeSent value.
			return JNIEnv.ToLocalJniHandle (__this.TimeSent);
		}
#pragma warning restore 0169

		IntPtr id_getTimeSent;
		public unsafe global::Java.Util.Date TimeSent {
			get {
				if (id_getTimeSent == IntPtr.Zero)
					id_getTimeSent = JNIEnv.GetMethodID (class_ref, "getTimeSent", "()Ljava/util/Date;");
				// The Java Date is wrapped as is, and ownership of the returned local reference
				// passes to GetObject.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getTimeSent), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
