/*
 * Lets managed code call a Java object of the leaderboards manager type named in the Register
 * attribute, and lets Java call a managed IRaveLeaderboardsManager through static trampolines. The
 * constructor checks the handle's Java type and holds the object's runtime class in a global
 * reference that every method-ID lookup uses and that Dispose releases. Each Java method gets
 * three members: a static delegate cache, a static n_ trampoline that turns JNI arguments into
 * managed values before calling the managed member, and an instance method that resolves its
 * method ID once, converts arguments, calls Java and wraps the result. String arguments become
 * local Java strings that are freed after each call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	/// <summary>
	/// Maps this class to the Java type name given here; DoNotGenerateAcw=true means no Java
	/// callable wrapper class is produced for this managed type.
	/// </summary>
	[Register ("co/ravesocial/sdk/core/RaveLeaderboardsManager", DoNotGenerateAcw=true)]
	internal class IRaveLeaderboardsManagerInvoker : Java.Lang.Object, IRaveLeaderboardsManager {
		/// <summary>
		/// Resolved once when the class is first initialized and used only by Validate for its
		/// instanceof check; it names the declared Java type, not the class of any particular
		/// instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/ravesocial/sdk/core/RaveLeaderboardsManager");

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, as reported by
		/// GetObjectClass, so every GetMethodID call below resolves against the implementing class
		/// rather than the declared type. It is set in the constructor and zeroed by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws before the base class takes it over according to transfer.
		/// </summary>
		public IRaveLeaderboardsManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which JNI frees when the current native
			// frame returns; turning it into a global reference keeps the class usable by later
			// calls on any thread.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is released right away because the global one now holds the
			// class, which keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the concrete Java class held in class_ref, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker as the managed type that ThresholdClass corresponds to.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (IRaveLeaderboardsManagerInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle typed as the interface, letting the
		/// runtime look up or create the wrapper and treat the handle according to transfer.
		/// </summary>
		public static IRaveLeaderboardsManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the instance's actual Java class when the handle is
		/// not an instance of the type in java_class_ref; otherwise returns the handle unchanged so
		/// it can feed the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The JNI instanceof test also accepts subclasses and implementors, so any object
			// whose class extends or implements the named type passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.ravesocial.sdk.core.RaveLeaderboardsManager"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the object handle, and
		/// zeroes the field so a repeated Dispose skips the delete instead of freeing the same
		/// reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getLeaderboards path; it is static because the
		/// trampoline it wraps depends on no invoker instance, so one delegate serves the whole
		/// process.
		/// </summary>
		static Delegate cb_getLeaderboards;
		/// <summary>
		/// Creates the delegate on first request and returns that same object afterwards; its type
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt; stands for the JNI environment, the Java this and the
		/// returned list handle.
		/// </summary>
		static Delegate GetGetLeaderboardsHandler ()
		{
			if (cb_getLeaderboards == null)
				cb_getLeaderboards = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLeaderboards);
			return cb_getLeaderboards;
		}

		/// <summary>
		/// Entry point for Java calling getLeaderboards on an object backed by managed code: it
		/// finds the managed object behind native__this and returns its Leaderboards list as a new
		/// local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_GetLeaderboards (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java reference owned by the JNI caller; the lookup only
			// borrows it to find the matching managed instance.
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IList is converted into a Java list handle of element type
			// IRaveLeaderboard, so Java receives the java.util.List its method descriptor
			// promises.
			return JavaList<CO.Valmelia.Sdk.Core.IRaveLeaderboard>.ToLocalJniHandle (__this.Leaderboards);
		}

		/// <summary>
		/// Method ID for getLeaderboards on class_ref, zero until first use; it is per instance
		/// because class_ref can differ between invokers that wrap objects of different concrete
		/// classes.
		/// </summary>
		IntPtr id_getLeaderboards;
		public IList<CO.Valmelia.Sdk.Core.IRaveLeaderboard> Leaderboards {
			get {
				// The ID is looked up once with the descriptor ()Ljava/util/List;, meaning no
				// parameters and a java.util.List result, then reused on later reads.
				if (id_getLeaderboards == IntPtr.Zero)
					id_getLeaderboards = JNIEnv.GetMethodID (class_ref, "getLeaderboards", "()Ljava/util/List;");
				// CallObjectMethod returns a local reference; TransferLocalRef hands it to the
				// JavaList wrapper, which takes it over, so no DeleteLocalRef follows here. Each
				// read makes a fresh Java call and a new wrapper rather than caching the list.
				return JavaList<CO.Valmelia.Sdk.Core.IRaveLeaderboard>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLeaderboards), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate cache for Java calls to getFriendsPosition; its Func type lists env,
		/// this and the string handle as parameters and the returned position handle last.
		/// </summary>
		static Delegate cb_getFriendsPosition_Ljava_lang_String_;
		static Delegate GetGetFriendsPosition_Ljava_lang_String_Handler ()
		{
			if (cb_getFriendsPosition_Ljava_lang_String_ == null)
				cb_getFriendsPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFriendsPosition_Ljava_lang_String_);
			return cb_getFriendsPosition_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java string argument into a managed string, calls GetFriendsPosition on the
		/// managed object, and returns the position object to Java as a local JNI handle.
		/// </summary>
		static IntPtr n_GetFriendsPosition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string reference still belongs to the Java caller, so it is only read here, not
			// released.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFriendsPosition (p0));
			return __ret;
		}

		/// <summary>
		/// Lazily filled method ID for getFriendsPosition, resolved against the concrete class in
		/// class_ref.
		/// </summary>
		IntPtr id_getFriendsPosition_Ljava_lang_String_;
		public CO.Valmelia.Sdk.Core.IRaveLeaderboardPosition GetFriendsPosition (string p0)
		{
			// The descriptor declares one String parameter and a RaveLeaderboardPosition object
			// result; if it did not match a Java method on class_ref, GetMethodID would fail with
			// a no-such-method error.
			if (id_getFriendsPosition_Ljava_lang_String_ == IntPtr.Zero)
				id_getFriendsPosition_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFriendsPosition", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveLeaderboardPosition;");
			// NewString creates a local Java string copy of p0 that must outlive the call, so it
			// is deleted only after CallObjectMethod returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The returned local reference is handed to a generic Java.Lang.Object wrapper with
			// TransferLocalRef, and the interface view is produced from that wrapper afterwards.
			Java.Lang.Object __ret = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getFriendsPosition_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Deleting the argument string here keeps repeated calls from piling up local
			// references in a long-lived native frame.
			JNIEnv.DeleteLocalRef (native_p0);
			// JavaCast gives the IRaveLeaderboardPosition view of the returned Java object.
			return __ret.JavaCast<CO.Valmelia.Sdk.Core.IRaveLeaderboardPosition> ();
		}

		/// <summary>
		/// Delegate cache for Java calls to getFriendsScores. Func&lt;IntPtr, IntPtr, IntPtr, int,
		/// int, IntPtr&gt; traces the JNI signature: env, this, the String handle, two Java ints
		/// passed by value, then the returned List handle as the result.
		/// </summary>
		static Delegate cb_getFriendsScores_Ljava_lang_String_II;
		static Delegate GetGetFriendsScores_Ljava_lang_String_IIHandler ()
		{
			if (cb_getFriendsScores_Ljava_lang_String_II == null)
				cb_getFriendsScores_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_GetFriendsScores_Ljava_lang_String_II);
			return cb_getFriendsScores_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java ints arrive as plain int values and need no conversion; only the string and the
		/// returned list cross as handles.
		/// </summary>
		static IntPtr n_GetFriendsScores_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed score list is returned as a local reference to a Java list, which the
			// JVM releases once this native call has returned to Java.
			IntPtr __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetFriendsScores (p0, p1, p2));
			return __ret;
		}

		IntPtr id_getFriendsScores_Ljava_lang_String_II;
		public IList<CO.Valmelia.Sdk.Core.IRaveScore> GetFriendsScores (string p0, int p1, int p2)
		{
			// Worked reading of the descriptor: (Ljava/lang/String;II)Ljava/util/List; is a
			// String, two ints (each I) and a List result, matching the three JValue arguments p0,
			// p1 and p2 passed below in that order.
			if (id_getFriendsScores_Ljava_lang_String_II == IntPtr.Zero)
				id_getFriendsScores_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "getFriendsScores", "(Ljava/lang/String;II)Ljava/util/List;");
			// p0 is copied into a local Java string; p1 and p2 go across as int JValues with no
			// reference to manage.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The list wrapper takes the returned local reference, so only the argument string is
			// deleted afterwards.
			IList<CO.Valmelia.Sdk.Core.IRaveScore> __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getFriendsScores_Ljava_lang_String_II, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static delegate cache for Java calls to getGlobalPosition, shaped like the
		/// friends-position one: env, this and a string handle in, a position handle out.
		/// </summary>
		static Delegate cb_getGlobalPosition_Ljava_lang_String_;
		static Delegate GetGetGlobalPosition_Ljava_lang_String_Handler ()
		{
			if (cb_getGlobalPosition_Ljava_lang_String_ == null)
				cb_getGlobalPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGlobalPosition_Ljava_lang_String_);
			return cb_getGlobalPosition_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string without taking ownership, forwards it to the managed
		/// GetGlobalPosition, and converts the managed result back into a local JNI handle.
		/// </summary>
		static IntPtr n_GetGlobalPosition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetGlobalPosition (p0));
			return __ret;
		}

		/// <summary>
		/// Per-instance ID for getGlobalPosition; like the other ID fields it stays zero until the
		/// first call.
		/// </summary>
		IntPtr id_getGlobalPosition_Ljava_lang_String_;
		public CO.Valmelia.Sdk.Core.IRaveLeaderboardPosition GetGlobalPosition (string p0)
		{
			if (id_getGlobalPosition_Ljava_lang_String_ == IntPtr.Zero)
				id_getGlobalPosition_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGlobalPosition", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveLeaderboardPosition;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The Java result comes back as a local reference that the wrapper created here owns
			// through TransferLocalRef.
			Java.Lang.Object __ret = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getGlobalPosition_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// The final JavaCast exposes the wrapped result through the IRaveLeaderboardPosition
			// interface for the caller.
			return __ret.JavaCast<CO.Valmelia.Sdk.Core.IRaveLeaderboardPosition> ();
		}

		/// <summary>
		/// Delegate cache for Java calls to getGlobalScores, with the same five-argument JNI shape
		/// as getFriendsScores: env, this, String handle, int, int, returning a List handle.
		/// </summary>
		static Delegate cb_getGlobalScores_Ljava_lang_String_II;
		static Delegate GetGetGlobalScores_Ljava_lang_String_IIHandler ()
		{
			if (cb_getGlobalScores_Ljava_lang_String_II == null)
				cb_getGlobalScores_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_GetGlobalScores_Ljava_lang_String_II);
			return cb_getGlobalScores_Ljava_lang_String_II;
		}

		/// <summary>
		/// Java-to-managed path for getGlobalScores: the two ints pass through unchanged and the
		/// managed score list is converted back into a Java list.
		/// </summary>
		static IntPtr n_GetGlobalScores_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetGlobalScores (p0, p1, p2));
			return __ret;
		}

		IntPtr id_getGlobalScores_Ljava_lang_String_II;
		/// <summary>
		/// Calls getGlobalScores on the wrapped Java object and returns its List as an
		/// IList&lt;IRaveScore&gt; backed by a JavaList wrapper.
		/// </summary>
		public IList<CO.Valmelia.Sdk.Core.IRaveScore> GetGlobalScores (string p0, int p1, int p2)
		{
			if (id_getGlobalScores_Ljava_lang_String_II == IntPtr.Zero)
				id_getGlobalScores_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "getGlobalScores", "(Ljava/lang/String;II)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The JValue arguments are passed in descriptor order, String then int then int;
			// swapping p1 and p2 would still compile but would send the ints to the other Java
			// parameters.
			IList<CO.Valmelia.Sdk.Core.IRaveScore> __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGlobalScores_Ljava_lang_String_II, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to getHighScore, which returns a single score object
		/// instead of a list.
		/// </summary>
		static Delegate cb_getHighScore_Ljava_lang_String_;
		static Delegate GetGetHighScore_Ljava_lang_String_Handler ()
		{
			if (cb_getHighScore_Ljava_lang_String_ == null)
				cb_getHighScore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHighScore_Ljava_lang_String_);
			return cb_getHighScore_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string, asks the managed object for its high score, and
		/// returns that score as a local JNI handle.
		/// </summary>
		static IntPtr n_GetHighScore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetHighScore (p0));
			return __ret;
		}

		IntPtr id_getHighScore_Ljava_lang_String_;
		public CO.Valmelia.Sdk.Core.IRaveScore GetHighScore (string p0)
		{
			// The descriptor declares one String argument and a RaveScore object result.
			if (id_getHighScore_Ljava_lang_String_ == IntPtr.Zero)
				id_getHighScore_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHighScore", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveScore;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The returned score reference is owned by the Java.Lang.Object wrapper, so the method
			// only deletes its own argument string.
			Java.Lang.Object __ret = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getHighScore_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// JavaCast exposes that wrapper as IRaveScore.
			return __ret.JavaCast<CO.Valmelia.Sdk.Core.IRaveScore> ();
		}

		/// <summary>
		/// Delegate cache for Java calls to getLeaderboard, the single-leaderboard counterpart of
		/// getLeaderboards that takes one string.
		/// </summary>
		static Delegate cb_getLeaderboard_Ljava_lang_String_;
		static Delegate GetGetLeaderboard_Ljava_lang_String_Handler ()
		{
			if (cb_getLeaderboard_Ljava_lang_String_ == null)
				cb_getLeaderboard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLeaderboard_Ljava_lang_String_);
			return cb_getLeaderboard_Ljava_lang_String_;
		}

		/// <summary>
		/// Trampoline for getLeaderboard: borrows both the Java this and the string reference,
		/// calls the managed GetLeaderboard, and hands the result back as a local handle.
		/// </summary>
		static IntPtr n_GetLeaderboard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLeaderboard (p0));
			return __ret;
		}

		IntPtr id_getLeaderboard_Ljava_lang_String_;
		public CO.Valmelia.Sdk.Core.IRaveLeaderboard GetLeaderboard (string p0)
		{
			// Resolved with a descriptor of one String in and one RaveLeaderboard object out.
			if (id_getLeaderboard_Ljava_lang_String_ == IntPtr.Zero)
				id_getLeaderboard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLeaderboard", "(Ljava/lang/String;)Lco/ravesocial/sdk/core/RaveLeaderboard;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Ownership of the returned reference moves to the new wrapper, which JavaCast then
			// exposes as IRaveLeaderboard on the return line.
			Java.Lang.Object __ret = Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getLeaderboard_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret.JavaCast<CO.Valmelia.Sdk.Core.IRaveLeaderboard> ();
		}

		/// <summary>
		/// Delegate cache for Java calls to getMyFriendsScores; its Func has one int fewer than
		/// getFriendsScores: env, this, String handle, one int, and the List handle as result.
		/// </summary>
		static Delegate cb_getMyFriendsScores_Ljava_lang_String_I;
		static Delegate GetGetMyFriendsScores_Ljava_lang_String_IHandler ()
		{
			if (cb_getMyFriendsScores_Ljava_lang_String_I == null)
				cb_getMyFriendsScores_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMyFriendsScores_Ljava_lang_String_I);
			return cb_getMyFriendsScores_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the string, passes the single int straight through, and returns the managed
		/// score list to Java as a list handle.
		/// </summary>
		static IntPtr n_GetMyFriendsScores_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetMyFriendsScores (p0, p1));
			return __ret;
		}

		IntPtr id_getMyFriendsScores_Ljava_lang_String_I;
		public IList<CO.Valmelia.Sdk.Core.IRaveScore> GetMyFriendsScores (string p0, int p1)
		{
			// Descriptor (Ljava/lang/String;I)Ljava/util/List; has exactly one int after the
			// String, so only p0 and p1 are passed below.
			if (id_getMyFriendsScores_Ljava_lang_String_I == IntPtr.Zero)
				id_getMyFriendsScores_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getMyFriendsScores", "(Ljava/lang/String;I)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The score list wrapper takes the returned local reference, and the argument string
			// is released on the next line.
			IList<CO.Valmelia.Sdk.Core.IRaveScore> __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMyFriendsScores_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to getMyFriendsScoresAdjacent, sharing the String-plus-int
		/// shape of getMyFriendsScores.
		/// </summary>
		static Delegate cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I;
		static Delegate GetGetMyFriendsScoresAdjacent_Ljava_lang_String_IHandler ()
		{
			if (cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I == null)
				cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMyFriendsScoresAdjacent_Ljava_lang_String_I);
			return cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I;
		}

		/// <summary>
		/// Trampoline that forwards a Java getMyFriendsScoresAdjacent call to the managed member
		/// and converts the returned score list into a Java list.
		/// </summary>
		static IntPtr n_GetMyFriendsScoresAdjacent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetMyFriendsScoresAdjacent (p0, p1));
			return __ret;
		}

		IntPtr id_getMyFriendsScoresAdjacent_Ljava_lang_String_I;
		public IList<CO.Valmelia.Sdk.Core.IRaveScore> GetMyFriendsScoresAdjacent (string p0, int p1)
		{
			if (id_getMyFriendsScoresAdjacent_Ljava_lang_String_I == IntPtr.Zero)
				id_getMyFriendsScoresAdjacent_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getMyFriendsScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Calls getMyFriendsScoresAdjacent on the wrapped object with the string copy and p1,
			// and wraps the List it returns.
			IList<CO.Valmelia.Sdk.Core.IRaveScore> __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMyFriendsScoresAdjacent_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to getMyGlobalScores, again a String and one int in and a
		/// List out.
		/// </summary>
		static Delegate cb_getMyGlobalScores_Ljava_lang_String_I;
		static Delegate GetGetMyGlobalScores_Ljava_lang_String_IHandler ()
		{
			if (cb_getMyGlobalScores_Ljava_lang_String_I == null)
				cb_getMyGlobalScores_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMyGlobalScores_Ljava_lang_String_I);
			return cb_getMyGlobalScores_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-managed trampoline for getMyGlobalScores; the string reference is borrowed, the
		/// int copied, and the result converted to a Java list.
		/// </summary>
		static IntPtr n_GetMyGlobalScores_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetMyGlobalScores (p0, p1));
			return __ret;
		}

		IntPtr id_getMyGlobalScores_Ljava_lang_String_I;
		public IList<CO.Valmelia.Sdk.Core.IRaveScore> GetMyGlobalScores (string p0, int p1)
		{
			// Looked up with (Ljava/lang/String;I)Ljava/util/List; against class_ref and cached
			// for later calls on this instance.
			if (id_getMyGlobalScores_Ljava_lang_String_I == IntPtr.Zero)
				id_getMyGlobalScores_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getMyGlobalScores", "(Ljava/lang/String;I)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IList<CO.Valmelia.Sdk.Core.IRaveScore> __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMyGlobalScores_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to getMyGlobalScoresAdjacent, the last of the
		/// list-returning queries.
		/// </summary>
		static Delegate cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I;
		static Delegate GetGetMyGlobalScoresAdjacent_Ljava_lang_String_IHandler ()
		{
			if (cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I == null)
				cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMyGlobalScoresAdjacent_Ljava_lang_String_I);
			return cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I;
		}

		/// <summary>
		/// Forwards a Java getMyGlobalScoresAdjacent call to the managed object and returns its
		/// score list as a Java list handle.
		/// </summary>
		static IntPtr n_GetMyGlobalScoresAdjacent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetMyGlobalScoresAdjacent (p0, p1));
			return __ret;
		}

		IntPtr id_getMyGlobalScoresAdjacent_Ljava_lang_String_I;
		public IList<CO.Valmelia.Sdk.Core.IRaveScore> GetMyGlobalScoresAdjacent (string p0, int p1)
		{
			if (id_getMyGlobalScoresAdjacent_Ljava_lang_String_I == IntPtr.Zero)
				id_getMyGlobalScoresAdjacent_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getMyGlobalScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The JavaList wrapper owns the returned list reference; only native_p0 needs explicit
			// deletion afterwards.
			IList<CO.Valmelia.Sdk.Core.IRaveScore> __ret = JavaList<CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMyGlobalScoresAdjacent_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for Java calls to submitScore; because the Java method returns void, the
		/// delegate is an Action&lt;IntPtr, IntPtr, IntPtr, int, IntPtr&gt;: env, this, String
		/// handle, int and the listener handle, with nothing returned.
		/// </summary>
		static Delegate cb_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetSubmitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SubmitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_);
			return cb_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the string and looks up the managed listener for native_p2, then calls the
		/// managed SubmitScore; no JNI value is returned.
		/// </summary>
		static void n_SubmitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener reference belongs to the Java caller, so DoNotTransfer only borrows it
			// to obtain or create its managed wrapper.
			CO.Valmelia.Sdk.IRaveCompletionListener p2 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SubmitScore (p0, p1, p2);
		}

		IntPtr id_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		public void SubmitScore (string p0, int p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			// The descriptor takes a String, an int and a RaveCompletionListener object and ends
			// in V for a void result, which is why CallVoidMethod is used below.
			if (id_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "submitScore", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The listener goes through its existing Java reference in a JValue, so unlike p0 it
			// needs no local reference created or deleted here.
			JNIEnv.CallVoidMethod (Handle, id_submitScore_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for Java calls to updateFriendsScores; the Action has two ints between
		/// the String handle and the listener handle.
		/// </summary>
		static Delegate cb_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetUpdateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_UpdateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Trampoline for updateFriendsScores: borrows the string and listener references, copies
		/// both ints, and calls the managed member.
		/// </summary>
		static void n_UpdateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p3 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFriendsScores (p0, p1, p2, p3);
		}

		IntPtr id_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
		public void UpdateFriendsScores (string p0, int p1, int p2, CO.Valmelia.Sdk.IRaveCompletionListener p3)
		{
			// The descriptor fixes the argument order String, int, int, listener, with a void
			// result, and the four JValues below follow that order.
			if (id_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateFriendsScores", "(Ljava/lang/String;IILco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// CallVoidMethod runs the Java method to completion before the argument string is
			// deleted on the next line.
			JNIEnv.CallVoidMethod (Handle, id_updateFriendsScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for Java calls to updateGlobalScores, with the same String, int, int,
		/// listener shape as updateFriendsScores.
		/// </summary>
		static Delegate cb_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetUpdateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_UpdateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java updateGlobalScores call to the managed object after converting the
		/// string and borrowing the listener.
		/// </summary>
		static void n_UpdateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p3 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.UpdateGlobalScores (p0, p1, p2, p3);
		}

		IntPtr id_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_;
		public void UpdateGlobalScores (string p0, int p1, int p2, CO.Valmelia.Sdk.IRaveCompletionListener p3)
		{
			if (id_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateGlobalScores", "(Ljava/lang/String;IILco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Calls updateGlobalScores on the wrapped Java object with the string copy, both ints
			// and the listener, after which the string copy is freed.
			JNIEnv.CallVoidMethod (Handle, id_updateGlobalScores_Ljava_lang_String_IILco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for Java calls to updateLeaderboard; with no int parameter, the Action is
		/// just env, this, String handle and listener handle.
		/// </summary>
		static Delegate cb_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetUpdateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Trampoline for updateLeaderboard: the second JNI argument is the listener, converted
		/// here without taking ownership.
		/// </summary>
		static void n_UpdateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p1 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLeaderboard (p0, p1);
		}

		IntPtr id_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_;
		public void UpdateLeaderboard (string p0, CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			// The descriptor takes a String and a RaveCompletionListener and returns void.
			if (id_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateLeaderboard", "(Ljava/lang/String;Lco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_updateLeaderboard_Ljava_lang_String_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for Java calls to updateLeaderboards, whose only argument is the
		/// listener, giving the three-parameter Action of env, this and listener.
		/// </summary>
		static Delegate cb_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetUpdateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Only the listener needs converting here; there is no string argument, so the trampoline
		/// borrows native_p0 and calls UpdateLeaderboards.
		/// </summary>
		static void n_UpdateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p0 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLeaderboards (p0);
		}

		IntPtr id_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_;
		public void UpdateLeaderboards (CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// The descriptor has one RaveCompletionListener argument and a void result.
			if (id_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateLeaderboards", "(Lco/ravesocial/sdk/RaveCompletionListener;)V");
			// Unlike the other void calls in this class, no DeleteLocalRef follows, because no
			// local argument reference was created.
			JNIEnv.CallVoidMethod (Handle, id_updateLeaderboards_Lco_ravesocial_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Delegate cache for Java calls to updateMyFriendsScores, taking a String, one int and a
		/// listener.
		/// </summary>
		static Delegate cb_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetUpdateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Trampoline for updateMyFriendsScores that borrows the string and listener references
		/// from the Java caller and forwards them with the int to the managed member.
		/// </summary>
		static void n_UpdateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p2 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMyFriendsScores (p0, p1, p2);
		}

		IntPtr id_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		public void UpdateMyFriendsScores (string p0, int p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateMyFriendsScores", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_updateMyFriendsScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for Java calls to updateMyFriendsScoresAdjacent, shaped String, int,
		/// listener with no result.
		/// </summary>
		static Delegate cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetUpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java updateMyFriendsScoresAdjacent call to the managed object after the
		/// borrow-only conversions of the string and listener.
		/// </summary>
		static void n_UpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p2 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMyFriendsScoresAdjacent (p0, p1, p2);
		}

		IntPtr id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		public void UpdateMyFriendsScoresAdjacent (string p0, int p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateMyFriendsScoresAdjacent", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Passes the string copy, p1 and the listener to updateMyFriendsScoresAdjacent, then
			// the string copy is released.
			JNIEnv.CallVoidMethod (Handle, id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for Java calls to updateMyGlobalScores, again String, int and listener in
		/// and void out.
		/// </summary>
		static Delegate cb_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetUpdateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Trampoline forwarding a Java updateMyGlobalScores call; neither the string nor the
		/// listener reference is released here, since both belong to the caller.
		/// </summary>
		static void n_UpdateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p2 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMyGlobalScores (p0, p1, p2);
		}

		IntPtr id_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		public void UpdateMyGlobalScores (string p0, int p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			// The String, int, listener, void method ID is resolved on first use against class_ref
			// and kept for this instance.
			if (id_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateMyGlobalScores", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_updateMyGlobalScores_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for Java calls to updateMyGlobalScoresAdjacent, the last String, int,
		/// listener callback.
		/// </summary>
		static Delegate cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		static Delegate GetUpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == null)
				cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_);
			return cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Forwards a Java updateMyGlobalScoresAdjacent call to the managed object with the
		/// converted string, the int and the borrowed listener.
		/// </summary>
		static void n_UpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			CO.Valmelia.Sdk.IRaveCompletionListener p2 = Java.Lang.Object.GetObject<CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMyGlobalScoresAdjacent (p0, p1, p2);
		}

		IntPtr id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_;
		public void UpdateMyGlobalScoresAdjacent (string p0, int p1, CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateMyGlobalScoresAdjacent", "(Ljava/lang/String;ILco/ravesocial/sdk/RaveCompletionListener;)V");
			// Copies p0 into a local Java string that stays valid through the CallVoidMethod below
			// and is deleted right after it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_ravesocial_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
