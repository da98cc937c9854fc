/*
 * Lets C# read a Java score object through JNI. RaveScore carries a constant and cannot be
 * constructed outside its assembly. IRaveScoreInvoker wraps a Java object handle after checking
 * that the handle is an instance of the Java class, and keeps a global reference to the object's
 * runtime class for method lookups. Each getter looks up its Java method ID once per wrapper,
 * calls the method, and turns the returned local reference into a managed Integer or string. The
 * static n_ methods serve the opposite direction: Java passes in a handle, and they return the
 * managed object's value as a new JNI handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveScore']"
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveScore", DoNotGenerateAcw=true)]
	public abstract class RaveScore : global::Java.Lang.Object {
		/// <summary>
		///  <para>Fake rave user id used for scores belonging to current facebook user. </para>
		/// </summary>
		[Register ("SCORE_USER_RAVEID")]
		public const string ScoreUserRaveid = "00000000000000000000000000000000";

		/// <summary>
		/// Because the constructor is internal, code outside this assembly can neither create nor
		/// subclass RaveScore.
		/// </summary>
		internal RaveScore ()
		{
		}
	}

	/// <summary>
	/// This type inherits the constant from RaveScore. Its private constructor means nothing can
	/// create or derive from it.
	/// </summary>
	[global::System.Obsolete ("Use the 'RaveScore' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveScore", DoNotGenerateAcw=true)]
	public abstract class RaveScoreConsts : RaveScore {
		private RaveScoreConsts ()
		{
		}

	}

	[global::Android.Runtime.Register ("co/ravesocial/sdk/core/RaveScore", DoNotGenerateAcw=true)]
	internal class IRaveScoreInvoker : global::Java.Lang.Object, IRaveScore {
		/// <summary>
		/// This static reference is used only by Validate, for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveScore");

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class. The getters resolve
		/// method IDs against it, and it is returned as ThresholdClass. It is zero once disposed.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base lookup so that callers get the result already typed as IRaveScore.
		/// </summary>
		public static new IRaveScore GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRaveScore> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a mismatched handle throws before any
		/// wrapper exists. For example, a java.lang.String handle throws an InvalidCastException
		/// that names java.lang.String.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveScore"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef instead of deleting
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRaveScoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference, then the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// to dispatch calls against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveScoreInvoker); }
		}

		#region Methods

		/// <summary>
		/// Created on the first request, then the same delegate is reused for every later
		/// registration.
		/// </summary>
		static Delegate cb_getPosition;
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		/// <summary>
		/// Called from Java. DoNotTransfer is used because the caller still owns native__this.
		/// </summary>
		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveScore __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a fresh local reference to the Integer, which the Java side then owns.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}


		/// <summary>
		/// A zero value means the method ID has not been looked up yet. The lookup happens on the
		/// first read and is cached for this wrapper only.
		/// </summary>
		IntPtr id_getPosition;
		public global::Java.Lang.Integer Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveScore']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Ljava/lang/Integer;", "GetGetPositionHandler")]
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Ljava/lang/Integer;");
				// TransferLocalRef makes the returned wrapper own the call's local reference, so
				// it is released rather than accumulating across reads.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		/// <summary>
		/// Same lazy caching as the position handler, for getScore.
		/// </summary>
		static Delegate cb_getScore;
		static Delegate GetGetScoreHandler ()
		{
			if (cb_getScore == null)
				cb_getScore = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScore);
			return cb_getScore;
		}

		/// <summary>
		/// Mirrors n_GetPosition, but returns the managed Score.
		/// </summary>
		static IntPtr n_GetScore (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveScore __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Score);
		}


		/// <summary>
		/// Cached per wrapper the same way as id_getPosition.
		/// </summary>
		IntPtr id_getScore;
		public global::Java.Lang.Integer Score {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveScore']/method[@name='getScore' and count(parameter)=0]"
			[Register ("getScore", "()Ljava/lang/Integer;", "GetGetScoreHandler")]
			get {
				if (id_getScore == IntPtr.Zero)
					id_getScore = JNIEnv.GetMethodID (class_ref, "getScore", "()Ljava/lang/Integer;");
				// Ownership of the result follows the same TransferLocalRef rule as Position.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod  (Handle, id_getScore), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static Delegate cb_getUserDisplayName;
		static Delegate GetGetUserDisplayNameHandler ()
		{
			if (cb_getUserDisplayName == null)
				cb_getUserDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserDisplayName);
			return cb_getUserDisplayName;
		}

		static IntPtr n_GetUserDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveScore __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed string into a new Java string and returns its local
			// handle.
			return JNIEnv.NewString (__this.UserDisplayName);
		}


		IntPtr id_getUserDisplayName;
		public string UserDisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveScore']/method[@name='getUserDisplayName' and count(parameter)=0]"
			[Register ("getUserDisplayName", "()Ljava/lang/String;", "GetGetUserDisplayNameHandler")]
			get {
				if (id_getUserDisplayName == IntPtr.Zero)
					id_getUserDisplayName = JNIEnv.GetMethodID (class_ref, "getUserDisplayName", "()Ljava/lang/String;");
				// GetString reads the Java string into a managed string and takes ownership of the
				// local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserDisplayName), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static Delegate cb_getUserPictureUrl;
		static Delegate GetGetUserPictureUrlHandler ()
		{
			if (cb_getUserPictureUrl == null)
				cb_getUserPictureUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserPictureUrl);
			return cb_getUserPictureUrl;
		}

		/// <summary>
		/// Uses the same pattern as n_GetUserDisplayName: resolve the peer without taking
		/// ownership, then copy the string out.
		/// </summary>
		static IntPtr n_GetUserPictureUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveScore __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.UserPictureUrl);
		}


		IntPtr id_getUserPictureUrl;
		public string UserPictureUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveScore']/method[@name='getUserPictureUrl' and count(parameter)=0]"
			[Register ("getUserPictureUrl", "()Ljava/lang/String;", "GetGetUserPictureUrlHandler")]
			get {
				if (id_getUserPictureUrl == IntPtr.Zero)
					id_getUserPictureUrl = JNIEnv.GetMethodID (class_ref, "getUserPictureUrl", "()Ljava/lang/String;");
				// The picture URL comes back through the same string conversion and reference
				// release as UserDisplayName.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserPictureUrl), JniHandleOwnership.TransferLocalRef);
			}
		}
	
		static Delegate cb_getUserRaveId;
		static Delegate GetGetUserRaveIdHandler ()
		{
			if (cb_getUserRaveId == null)
				cb_getUserRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUserRaveId);
			return cb_getUserRaveId;
		}

		static IntPtr n_GetUserRaveId (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Core.IRaveScore __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveScore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed UserRaveId to Java as a newly created Java string.
			return JNIEnv.NewString (__this.UserRaveId);
		}


		IntPtr id_getUserRaveId;
		public string UserRaveId {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.sdk.core']/class[@name='RaveScore']/method[@name='getUserRaveId' and count(parameter)=0]"
			[Register ("getUserRaveId", "()Ljava/lang/String;", "GetGetUserRaveIdHandler")]
			get {
				if (id_getUserRaveId == IntPtr.Zero)
					id_getUserRaveId = JNIEnv.GetMethodID (class_ref, "getUserRaveId", "()Ljava/lang/String;");
				// The method ID is looked up against class_ref, so a Java subclass's override of
				// getUserRaveId is the one that gets called.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUserRaveId), JniHandleOwnership.TransferLocalRef);
			}
		}

		#endregion
	}

}
