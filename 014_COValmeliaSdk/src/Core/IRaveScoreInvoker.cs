/*
 * Wraps a Java object implementing co.valmelia.sdk.core.RaveScore as an IRaveScore and exposes
 * five read-only values: two boxed integers and three strings. The constructor validates the
 * handle's Java type and holds a global reference to its class. Each property looks up its
 * getter's method ID on that class on the first read and caches it. The n_ methods serve Java
 * calls on managed implementations by turning each managed result into a new Java local reference,
 * and each Get...Handler caches the delegate for one of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Core {
	[Register ("co/valmelia/sdk/core/RaveScore", DoNotGenerateAcw=true)]
	internal class IRaveScoreInvoker : Java.Lang.Object, IRaveScore {
		/// <summary>
		/// Used only by Validate to check that an incoming handle is a RaveScore instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveScore");

		/// <summary>
		/// Global reference to the wrapped object's own class, created in the constructor and
		/// released in Dispose; every method ID is looked up on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IRaveScoreInvoker); }
		}

		public static IRaveScore GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveScore> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A mismatched handle throws here, before the base constructor runs, with the actual
			// Java class name in the message.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveScore"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a repeated Dispose skips the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveScoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so it
			// outlives this call, and is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveScore __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Position is turned into a new local Java reference that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		IntPtr id_getPosition;
		public Java.Lang.Integer Position {
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Ljava/lang/Integer;");
				// The result is a boxed java.lang.Integer, not a C# int; TransferLocalRef lets the
				// wrapper take over and release the local reference from the call.
				return Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getScore;
#pragma warning disable 0169
		static Delegate GetGetScoreHandler ()
		{
			if (cb_getScore == null)
				cb_getScore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScore);
			return cb_getScore;
		}

		static IntPtr n_GetScore (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveScore __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Score);
		}
#pragma warning restore 0169

		IntPtr id_getScore;
		public Java.Lang.Integer Score {
			get {
				if (id_getScore == IntPtr.Zero)
					id_getScore = JNIEnv.GetMethodID (class_ref, "getScore", "()Ljava/lang/Integer;");
				// Same pattern as Position: a cached method ID, then a boxed Integer from
				// getScore.
				return Java.Lang.Object.GetObject<Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getScore), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserDisplayName;
#pragma warning disable 0169
		static Delegate GetGetUserDisplayNameHandler ()
		{
			if (cb_getUserDisplayName == null)
				cb_getUserDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDisplayName);
			return cb_getUserDisplayName;
		}

		static IntPtr n_GetUserDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveScore __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed value for Java to receive.
			return JNIEnv.NewString (__this.UserDisplayName);
		}
#pragma warning restore 0169

		IntPtr id_getUserDisplayName;
		public string UserDisplayName {
			get {
				if (id_getUserDisplayName == IntPtr.Zero)
					id_getUserDisplayName = JNIEnv.GetMethodID (class_ref, "getUserDisplayName", "()Ljava/lang/String;");
				// GetString converts the returned Java string to a C# string and, under
				// TransferLocalRef, frees the local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserPictureUrl;
#pragma warning disable 0169
		static Delegate GetGetUserPictureUrlHandler ()
		{
			if (cb_getUserPictureUrl == null)
				cb_getUserPictureUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserPictureUrl);
			return cb_getUserPictureUrl;
		}

		static IntPtr n_GetUserPictureUrl (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveScore __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserPictureUrl);
		}
#pragma warning restore 0169

		IntPtr id_getUserPictureUrl;
		public string UserPictureUrl {
			get {
				if (id_getUserPictureUrl == IntPtr.Zero)
					id_getUserPictureUrl = JNIEnv.GetMethodID (class_ref, "getUserPictureUrl", "()Ljava/lang/String;");
				// Same read path as UserDisplayName, but through getUserPictureUrl.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserPictureUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getUserRaveId;
#pragma warning disable 0169
		static Delegate GetGetUserRaveIdHandler ()
		{
			if (cb_getUserRaveId == null)
				cb_getUserRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserRaveId);
			return cb_getUserRaveId;
		}

		static IntPtr n_GetUserRaveId (IntPtr jnienv, IntPtr native__this)
		{
			CO.Valmelia.Sdk.Core.IRaveScore __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed UserRaveId.
			return JNIEnv.NewString (__this.UserRaveId);
		}
#pragma warning restore 0169

		IntPtr id_getUserRaveId;
		public string UserRaveId {
			get {
				// The ID lookup happens only on the first read, on this instance's class_ref.
				if (id_getUserRaveId == IntPtr.Zero)
					id_getUserRaveId = JNIEnv.GetMethodID (class_ref, "getUserRaveId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUserRaveId), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
