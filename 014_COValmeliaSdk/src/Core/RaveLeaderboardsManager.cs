/*
 * Lets managed code call a Java object that implements the leaderboards-manager interface mirrored
 * by IRaveLeaderboardsManager, and lets Java call back into a managed implementation of that
 * interface. Each Java method has two paths. The public member looks up a JNI method ID once per
 * instance against class_ref, packs its arguments into a stack-allocated JValue array and calls
 * into Java. The static n_ callback is handed out as a cached delegate by its Get...Handler
 * method; it resolves the managed object from a native pointer and converts arguments and results.
 * The constructor creates class_ref and Dispose releases it, so every method ID lookup must fall
 * between the two.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk.core']/interface[@name='RaveLeaderboardsManager']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveLeaderboardsManager", DoNotGenerateAcw=true)]
	internal class IRaveLeaderboardsManagerInvoker : global::Java.Lang.Object, global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager {
		/// <summary>
		/// Wraps a Java object that implements co.valmelia.sdk.core.RaveLeaderboardsManager so
		/// managed code can call it through IRaveLeaderboardsManager. This class reference is
		/// resolved once, when the type is first used, and is shared by all instances. Validate
		/// uses it only for the instance-of test; method lookups use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("co/valmelia/sdk/core/RaveLeaderboardsManager");

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, which can be a
		/// concrete implementing class rather than the interface itself. Every GetMethodID call in
		/// this class resolves against it, so it must be nonzero when a member first runs. The
		/// constructor sets it and Dispose returns it to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the inherited GetObject so callers get the interface type back. It forwards to
		/// Java.Lang.Object.GetObject&lt;T&gt;, and transfer decides whether the resulting wrapper
		/// takes over the reference that handle carries or leaves it with the caller.
		/// </summary>
		public static new global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// The generic argument fixes the managed type the handle is surfaced as, so the result
			// can be used as IRaveLeaderboardsManager without a cast.
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (handle, transfer);
		}

		/// <summary>
		/// Called as the argument to the base constructor, so a handle whose object is not an
		/// instance of the Java interface throws InvalidCastException before the base class takes
		/// ownership of it. The message names the Java class actually found on the instance, read
		/// with GetClassNameFromInstance, next to the expected interface name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "co.valmelia.sdk.core.RaveLeaderboardsManager"));
			// On success the handle passes through unchanged, so the base constructor receives
			// exactly what the caller supplied.
			return handle;
		}

		/// <summary>
		/// Releases class_ref before the base class disposes the object handle. The nonzero check
		/// plus the zeroing afterwards make a second Dispose skip DeleteGlobalRef instead of
		/// deleting the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs last, so the base class sees class_ref already released and then handles the
			// object's own handle according to its ownership.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Hands the base class the per-instance class reference, not the shared interface
		/// reference held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Reports this invoker type to the base class, paired with ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IRaveLeaderboardsManagerInvoker); }
		}

		/// <summary>
		/// Validate runs before the base constructor, and Handle is already set when the body
		/// starts, so GetObjectClass can query it here.
		/// </summary>
		public IRaveLeaderboardsManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only inside the current JNI
			// frame and so cannot be kept in a field.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference keeps it valid across frames and threads until
			// Dispose deletes it.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists; deleting it now
			// keeps it from occupying a slot in the current frame.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getLeaderboards. It is null until its handler
		/// method first runs, and the same instance is returned after that.
		/// </summary>
		static Delegate cb_getLeaderboards;
		/// <summary>
		/// Creates the delegate lazily through JNINativeWrapper.CreateDelegate around
		/// n_GetLeaderboards. The Func type lists the JNIEnv pointer and the Java this pointer as
		/// inputs and the returned list handle as output, matching the no-argument Java method.
		/// </summary>
		static Delegate GetGetLeaderboardsHandler ()
		{
			if (cb_getLeaderboards == null)
				cb_getLeaderboards = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLeaderboards);
			return cb_getLeaderboards;
		}

		/// <summary>
		/// Entry point when Java calls getLeaderboards on an object whose behaviour is supplied by
		/// managed code.
		/// </summary>
		static IntPtr n_GetLeaderboards (IntPtr jnienv, IntPtr native__this)
		{
			// The this pointer belongs to the calling JNI frame, hence DoNotTransfer: the managed
			// wrapper looks at the reference without taking ownership of it.
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a Java list, and a new local reference to it is
			// returned, which the JNI caller then owns.
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveLeaderboard>.ToLocalJniHandle (__this.Leaderboards);
		}

		/// <summary>
		/// Method ID for getLeaderboards, zero until Leaderboards is first read. JNI method IDs
		/// stay valid while the class is loaded, so one lookup per instance serves every later
		/// read.
		/// </summary>
		IntPtr id_getLeaderboards;
		/// <summary>
		/// Each read calls into Java again; the list is not cached on the managed side.
		/// </summary>
		public global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveLeaderboard> Leaderboards {
			get {
				// The zero check makes the lookup happen only on the first read; the descriptor
				// "()Ljava/util/List;" means no parameters and a java.util.List result.
				if (id_getLeaderboards == IntPtr.Zero)
					id_getLeaderboards = JNIEnv.GetMethodID (class_ref, "getLeaderboards", "()Ljava/util/List;");
				// With no arguments, no JValue array is built. TransferLocalRef gives the returned
				// local reference to the JavaList wrapper, which then owns it.
				return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveLeaderboard>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getLeaderboards), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getFriendsPosition(String); null until its handler method
		/// below first runs.
		/// </summary>
		static Delegate cb_getFriendsPosition_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy pattern as GetGetLeaderboardsHandler: the first call creates the delegate and
		/// later calls return that same object.
		/// </summary>
		static Delegate GetGetFriendsPosition_Ljava_lang_String_Handler ()
		{
			// The Func has three IntPtr inputs (JNIEnv, this, the string argument) and an IntPtr
			// result for the returned Integer handle.
			if (cb_getFriendsPosition_Ljava_lang_String_ == null)
				cb_getFriendsPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFriendsPosition_Ljava_lang_String_);
			return cb_getFriendsPosition_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getFriendsPosition. It resolves the managed object, converts
		/// the string argument and sends the result back as a Java handle.
		/// </summary>
		static IntPtr n_GetFriendsPosition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The incoming java.lang.String is copied into a managed string; DoNotTransfer leaves
			// the reference with the JNI caller, which still owns it.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is already a Java Integer object, so only a new local reference
			// to it is needed, not a conversion.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetFriendsPosition (p0));
		}

		/// <summary>
		/// Method ID for getFriendsPosition, zero until the first call of GetFriendsPosition on
		/// this instance.
		/// </summary>
		IntPtr id_getFriendsPosition_Ljava_lang_String_;
		/// <summary>
		/// Returns a boxed java.lang.Integer, matching the descriptor's Ljava/lang/Integer; result,
		/// so callers must unwrap it to get an int. The steps are to look up the ID, copy p0 into a
		/// Java string, put it in a one-slot JValue array, call, and wrap the result.
		/// </summary>
		public unsafe global::Java.Lang.Integer GetFriendsPosition (string p0)
		{
			if (id_getFriendsPosition_Ljava_lang_String_ == IntPtr.Zero)
				id_getFriendsPosition_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getFriendsPosition", "(Ljava/lang/String;)Ljava/lang/Integer;");
			// NewString creates a Java string and returns a local reference to it; this method
			// owns that reference and has to delete it itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// A one-slot array fits the single String parameter in
			// "(Ljava/lang/String;)Ljava/lang/Integer;". stackalloc places it on the stack, so
			// nothing has to be freed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef hands the returned local reference to the Integer wrapper, so it is
			// not deleted separately here.
			global::Java.Lang.Integer __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getFriendsPosition_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The Java string is needed only during the call. Without this delete, each call would
			// leave one more local reference alive in the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getFriendsScores(String, int, int), created lazily by the
		/// handler method below.
		/// </summary>
		static Delegate cb_getFriendsScores_Ljava_lang_String_II;
#pragma warning restore 0169

		/// <summary>
		/// The Func lists JNIEnv, this and the string handle as IntPtr, then two ints, then the
		/// IntPtr list result, in the order of the Java parameters.
		/// </summary>
		static Delegate GetGetFriendsScores_Ljava_lang_String_IIHandler ()
		{
			if (cb_getFriendsScores_Ljava_lang_String_II == null)
				cb_getFriendsScores_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_GetFriendsScores_Ljava_lang_String_II);
			return cb_getFriendsScores_Ljava_lang_String_II;
		}

		/// <summary>
		/// The two int arguments arrive as plain C# ints and are passed through without conversion.
		/// Only the string and the returned list need marshalling.
		/// </summary>
		static IntPtr n_GetFriendsScores_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList<IRaveScore>.ToLocalJniHandle turns the managed list into a Java list and
			// returns a local reference to it.
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetFriendsScores (p0, p1, p2));
		}

		/// <summary>
		/// Method ID for getFriendsScores, kept separately from the other IDs so each Java method
		/// is looked up once per instance.
		/// </summary>
		IntPtr id_getFriendsScores_Ljava_lang_String_II;
		/// <summary>
		/// The descriptor "(Ljava/lang/String;II)Ljava/util/List;" reads as String, int, int
		/// returning List, which is why there are three JValue slots below.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetFriendsScores (string p0, int p1, int p2)
		{
			if (id_getFriendsScores_Ljava_lang_String_II == IntPtr.Zero)
				id_getFriendsScores_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "getFriendsScores", "(Ljava/lang/String;II)Ljava/util/List;");
			// Local reference to a new Java copy of p0; it is deleted after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Slot order must follow the descriptor. Slot 0 holds the string, slot 1 holds p1 and
			// slot 2 holds p2. Swapping p1 and p2 would compile and run, but each would land on
			// the other Java parameter, since both are int.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The returned java.util.List reference is transferred to a JavaList wrapper. Its
			// elements are read through that wrapper as IRaveScore.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> __ret = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getFriendsScores_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
			// Released only after CallObjectMethod has returned, because Java reads the string
			// during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getGlobalPosition(String), created lazily by the handler
		/// method below.
		/// </summary>
		static Delegate cb_getGlobalPosition_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Same shape as the getFriendsPosition handler; only the wrapped callback differs.
		/// </summary>
		static Delegate GetGetGlobalPosition_Ljava_lang_String_Handler ()
		{
			if (cb_getGlobalPosition_Ljava_lang_String_ == null)
				cb_getGlobalPosition_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGlobalPosition_Ljava_lang_String_);
			return cb_getGlobalPosition_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors n_GetFriendsPosition_Ljava_lang_String_, but calls GetGlobalPosition on the
		/// managed object.
		/// </summary>
		static IntPtr n_GetGlobalPosition_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetGlobalPosition (p0));
		}

		/// <summary>
		/// Method ID for getGlobalPosition. It has its own field, so a lookup for
		/// getFriendsPosition never stands in for this one.
		/// </summary>
		IntPtr id_getGlobalPosition_Ljava_lang_String_;
		/// <summary>
		/// Same String-to-Integer marshalling as GetFriendsPosition; only the Java method name in
		/// the lookup differs. The result is again a boxed java.lang.Integer.
		/// </summary>
		public unsafe global::Java.Lang.Integer GetGlobalPosition (string p0)
		{
			if (id_getGlobalPosition_Ljava_lang_String_ == IntPtr.Zero)
				id_getGlobalPosition_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGlobalPosition", "(Ljava/lang/String;)Ljava/lang/Integer;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Ownership of the returned reference moves to the Integer wrapper through
			// TransferLocalRef.
			global::Java.Lang.Integer __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getGlobalPosition_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the string's local reference once Java is done with it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getGlobalScores(String, int, int), created lazily by the
		/// handler method below.
		/// </summary>
		static Delegate cb_getGlobalScores_Ljava_lang_String_II;
#pragma warning restore 0169

		/// <summary>
		/// The Func signature matches the getFriendsScores handler, because the two Java methods
		/// share the descriptor "(Ljava/lang/String;II)Ljava/util/List;".
		/// </summary>
		static Delegate GetGetGlobalScores_Ljava_lang_String_IIHandler ()
		{
			if (cb_getGlobalScores_Ljava_lang_String_II == null)
				cb_getGlobalScores_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_GetGlobalScores_Ljava_lang_String_II);
			return cb_getGlobalScores_Ljava_lang_String_II;
		}

		/// <summary>
		/// Converts the string argument, passes both ints through, and returns the managed score
		/// list as a new Java list reference.
		/// </summary>
		static IntPtr n_GetGlobalScores_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetGlobalScores (p0, p1, p2));
		}

		IntPtr id_getGlobalScores_Ljava_lang_String_II;
		/// <summary>
		/// Same three-slot layout as GetFriendsScores: string, p1, p2, in descriptor order.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetGlobalScores (string p0, int p1, int p2)
		{
			if (id_getGlobalScores_Ljava_lang_String_II == IntPtr.Zero)
				id_getGlobalScores_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "getGlobalScores", "(Ljava/lang/String;II)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// TransferLocalRef gives the Java list reference to the JavaList wrapper that is
			// returned.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> __ret = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getGlobalScores_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getHighScore(String), created lazily by the handler method
		/// below.
		/// </summary>
		static Delegate cb_getHighScore_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Returns the same cached delegate after the first call, so CreateDelegate runs at most
		/// once per handler for each successful initialisation.
		/// </summary>
		static Delegate GetGetHighScore_Ljava_lang_String_Handler ()
		{
			if (cb_getHighScore_Ljava_lang_String_ == null)
				cb_getHighScore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetHighScore_Ljava_lang_String_);
			return cb_getHighScore_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the string argument into managed code, calls GetHighScore, and returns the boxed
		/// Integer as a new local reference.
		/// </summary>
		static IntPtr n_GetHighScore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetHighScore (p0));
		}

		/// <summary>
		/// Method ID for getHighScore, zero until GetHighScore first runs.
		/// </summary>
		IntPtr id_getHighScore_Ljava_lang_String_;
		/// <summary>
		/// One String parameter and a boxed java.lang.Integer result, so the marshalling matches
		/// GetFriendsPosition step for step.
		/// </summary>
		public unsafe global::Java.Lang.Integer GetHighScore (string p0)
		{
			if (id_getHighScore_Ljava_lang_String_ == IntPtr.Zero)
				id_getHighScore_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getHighScore", "(Ljava/lang/String;)Ljava/lang/Integer;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The Integer wrapper takes over the returned local reference.
			global::Java.Lang.Integer __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getHighScore_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getLeaderboard(String), created lazily by the handler method
		/// below.
		/// </summary>
		static Delegate cb_getLeaderboard_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// The Func uses an IntPtr result because the Java method returns an object, not a
		/// primitive.
		/// </summary>
		static Delegate GetGetLeaderboard_Ljava_lang_String_Handler ()
		{
			if (cb_getLeaderboard_Ljava_lang_String_ == null)
				cb_getLeaderboard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLeaderboard_Ljava_lang_String_);
			return cb_getLeaderboard_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for getLeaderboard. It resolves the managed object and converts the
		/// argument, then returns the managed IRaveLeaderboard as a new local reference through
		/// JNIEnv.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetLeaderboard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetLeaderboard (p0));
		}

		/// <summary>
		/// Method ID for getLeaderboard, looked up with the exact descriptor shown in
		/// GetLeaderboard.
		/// </summary>
		IntPtr id_getLeaderboard_Ljava_lang_String_;
		/// <summary>
		/// The descriptor returns co.valmelia.sdk.core.RaveLeaderboard. The result's local
		/// reference is transferred to the bound IRaveLeaderboard wrapper.
		/// </summary>
		public unsafe global::CO.Valmelia.Sdk.Core.IRaveLeaderboard GetLeaderboard (string p0)
		{
			// The descriptor names the concrete return interface
			// co/valmelia/sdk/core/RaveLeaderboard, so it must match the Java declaration exactly
			// for the lookup to find the method.
			if (id_getLeaderboard_Ljava_lang_String_ == IntPtr.Zero)
				id_getLeaderboard_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLeaderboard", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveLeaderboard;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			// One slot for the single String parameter.
			__args [0] = new JValue (native_p0);
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboard __ret = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboard> (JNIEnv.CallObjectMethod (Handle, id_getLeaderboard_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The string's local reference is freed only after the result is wrapped, so nothing
			// is released while Java still holds it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getMyFriendsScores(String, int), created lazily by the
		/// handler method below.
		/// </summary>
		static Delegate cb_getMyFriendsScores_Ljava_lang_String_I;
#pragma warning restore 0169

		/// <summary>
		/// The Func has one int between the string handle and the IntPtr result, matching
		/// "(Ljava/lang/String;I)Ljava/util/List;".
		/// </summary>
		static Delegate GetGetMyFriendsScores_Ljava_lang_String_IHandler ()
		{
			if (cb_getMyFriendsScores_Ljava_lang_String_I == null)
				cb_getMyFriendsScores_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMyFriendsScores_Ljava_lang_String_I);
			return cb_getMyFriendsScores_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the string, passes p1 through, and returns the managed score list as a new Java
		/// list reference.
		/// </summary>
		static IntPtr n_GetMyFriendsScores_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetMyFriendsScores (p0, p1));
		}

		/// <summary>
		/// Method ID for getMyFriendsScores, zero until the first call on this instance.
		/// </summary>
		IntPtr id_getMyFriendsScores_Ljava_lang_String_I;
		/// <summary>
		/// Descriptor "(Ljava/lang/String;I)Ljava/util/List;" declares a String and one int, so
		/// there are two JValue slots: the string in slot 0 and p1 in slot 1.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyFriendsScores (string p0, int p1)
		{
			if (id_getMyFriendsScores_Ljava_lang_String_I == IntPtr.Zero)
				id_getMyFriendsScores_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getMyFriendsScores", "(Ljava/lang/String;I)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The returned list reference is handed to the JavaList wrapper with TransferLocalRef.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> __ret = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getMyFriendsScores_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getMyFriendsScoresAdjacent(String, int), created lazily by
		/// the handler method below.
		/// </summary>
		static Delegate cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I;
#pragma warning restore 0169

		/// <summary>
		/// Same Func shape as the getMyFriendsScores handler, because the two descriptors match
		/// apart from the method name.
		/// </summary>
		static Delegate GetGetMyFriendsScoresAdjacent_Ljava_lang_String_IHandler ()
		{
			if (cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I == null)
				cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMyFriendsScoresAdjacent_Ljava_lang_String_I);
			return cb_getMyFriendsScoresAdjacent_Ljava_lang_String_I;
		}

		/// <summary>
		/// Mirrors n_GetMyFriendsScores_Ljava_lang_String_I, but calls GetMyFriendsScoresAdjacent
		/// on the managed object.
		/// </summary>
		static IntPtr n_GetMyFriendsScoresAdjacent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetMyFriendsScoresAdjacent (p0, p1));
		}

		/// <summary>
		/// Method ID for getMyFriendsScoresAdjacent, cached separately from getMyFriendsScores even
		/// though the descriptors are the same.
		/// </summary>
		IntPtr id_getMyFriendsScoresAdjacent_Ljava_lang_String_I;
		/// <summary>
		/// Two-slot call with the same layout as GetMyFriendsScores; only the Java method name in
		/// the lookup differs.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyFriendsScoresAdjacent (string p0, int p1)
		{
			if (id_getMyFriendsScoresAdjacent_Ljava_lang_String_I == IntPtr.Zero)
				id_getMyFriendsScoresAdjacent_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getMyFriendsScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The JavaList wrapper owns the returned reference from here on.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> __ret = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getMyFriendsScoresAdjacent_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getMyGlobalScores(String, int), created lazily by the handler
		/// method below.
		/// </summary>
		static Delegate cb_getMyGlobalScores_Ljava_lang_String_I;
#pragma warning restore 0169

		/// <summary>
		/// Shares the (IntPtr, IntPtr, IntPtr, int) -&gt; IntPtr delegate shape with the other
		/// String-and-int list handlers.
		/// </summary>
		static Delegate GetGetMyGlobalScores_Ljava_lang_String_IHandler ()
		{
			if (cb_getMyGlobalScores_Ljava_lang_String_I == null)
				cb_getMyGlobalScores_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMyGlobalScores_Ljava_lang_String_I);
			return cb_getMyGlobalScores_Ljava_lang_String_I;
		}

		/// <summary>
		/// Converts the string, passes p1 through, and returns the managed list from
		/// GetMyGlobalScores as a new Java list reference.
		/// </summary>
		static IntPtr n_GetMyGlobalScores_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetMyGlobalScores (p0, p1));
		}

		/// <summary>
		/// Method ID for getMyGlobalScores, zero until GetMyGlobalScores first runs.
		/// </summary>
		IntPtr id_getMyGlobalScores_Ljava_lang_String_I;
		/// <summary>
		/// Two JValue slots, string then int, as the descriptor
		/// "(Ljava/lang/String;I)Ljava/util/List;" requires.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyGlobalScores (string p0, int p1)
		{
			if (id_getMyGlobalScores_Ljava_lang_String_I == IntPtr.Zero)
				id_getMyGlobalScores_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getMyGlobalScores", "(Ljava/lang/String;I)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef moves ownership of the list reference into the returned wrapper.
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> __ret = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getMyGlobalScores_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of getMyGlobalScoresAdjacent(String, int), created lazily by the
		/// handler method below.
		/// </summary>
		static Delegate cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy creation as the other handlers: the first call builds the delegate and later
		/// calls reuse it.
		/// </summary>
		static Delegate GetGetMyGlobalScoresAdjacent_Ljava_lang_String_IHandler ()
		{
			if (cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I == null)
				cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_GetMyGlobalScoresAdjacent_Ljava_lang_String_I);
			return cb_getMyGlobalScoresAdjacent_Ljava_lang_String_I;
		}

		/// <summary>
		/// Mirrors n_GetMyGlobalScores_Ljava_lang_String_I, but calls GetMyGlobalScoresAdjacent on
		/// the managed object.
		/// </summary>
		static IntPtr n_GetMyGlobalScoresAdjacent_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.ToLocalJniHandle (__this.GetMyGlobalScoresAdjacent (p0, p1));
		}

		/// <summary>
		/// Method ID for getMyGlobalScoresAdjacent, cached per instance.
		/// </summary>
		IntPtr id_getMyGlobalScoresAdjacent_Ljava_lang_String_I;
		/// <summary>
		/// Same two-slot marshalling as GetMyGlobalScores; only the Java method name in the lookup
		/// differs.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> GetMyGlobalScoresAdjacent (string p0, int p1)
		{
			if (id_getMyGlobalScoresAdjacent_Ljava_lang_String_I == IntPtr.Zero)
				id_getMyGlobalScoresAdjacent_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getMyGlobalScoresAdjacent", "(Ljava/lang/String;I)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveScore> __ret = global::Android.Runtime.JavaList<global::CO.Valmelia.Sdk.Core.IRaveScore>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getMyGlobalScoresAdjacent_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string after Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of submitScore(String, int, listener), created lazily by the
		/// handler method below.
		/// </summary>
		static Delegate cb_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning restore 0169

		/// <summary>
		/// Uses Action instead of Func because the descriptor ends in V, so there is no result to
		/// hand back to Java.
		/// </summary>
		static Delegate GetSubmitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_SubmitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_);
			return cb_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Java-to-managed path for submitScore. It resolves the managed object, converts the
		/// string and wraps the listener, then calls SubmitScore and returns nothing to Java.
		/// </summary>
		static void n_SubmitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The listener reference belongs to the JNI caller, so it is wrapped with
			// DoNotTransfer and its ownership is not taken.
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SubmitScore (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for submitScore, zero until SubmitScore first runs.
		/// </summary>
		IntPtr id_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls the void Java method submitScore. Only the string argument gets a new local
		/// reference here; p1 is a primitive, and the listener is passed as an existing Java
		/// object.
		/// </summary>
		public unsafe void SubmitScore (string p0, int p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "submitScore", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V" declares three
			// parameters, so three slots: string, p1 and listener.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The listener goes into its slot as an object reference through JValue's object
			// constructor. No new reference is created for it, so nothing is deleted for it
			// afterwards.
			__args [2] = new JValue (p2);
			// CallVoidMethod matches the V return in the descriptor, so no result is read or
			// wrapped.
			JNIEnv.CallVoidMethod  (Handle, id_submitScore_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, __args);
			// The string is the only argument with a local reference owned by this method, so it
			// is the only one freed.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of updateFriendsScores(String, int, int, listener), created
		/// lazily by the handler method below.
		/// </summary>
		static Delegate cb_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning restore 0169

		/// <summary>
		/// The Action lists JNIEnv, this and the string handle, then two ints, then the listener
		/// handle, in Java parameter order.
		/// </summary>
		static Delegate GetUpdateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_UpdateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the string, passes both ints through unchanged, wraps the listener with
		/// DoNotTransfer, then calls UpdateFriendsScores.
		/// </summary>
		static void n_UpdateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.UpdateFriendsScores (p0, p1, p2, p3);
		}

		/// <summary>
		/// Method ID for updateFriendsScores, zero until the first call on this instance.
		/// </summary>
		IntPtr id_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls the void Java method updateFriendsScores with four arguments. Only the string
		/// needs a new local reference, and it is deleted after the call.
		/// </summary>
		public unsafe void UpdateFriendsScores (string p0, int p1, int p2, global::CO.Valmelia.Sdk.IRaveCompletionListener p3)
		{
			if (id_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateFriendsScores", "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V" declares four
			// parameters, so four slots: string, p1, p2 and listener, in that order.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// No result is read because the descriptor returns V.
			JNIEnv.CallVoidMethod  (Handle, id_updateFriendsScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of updateGlobalScores(String, int, int, listener), created
		/// lazily by the handler method below.
		/// </summary>
		static Delegate cb_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning restore 0169

		/// <summary>
		/// Same Action shape as the updateFriendsScores handler, because the descriptors match
		/// apart from the method name.
		/// </summary>
		static Delegate GetUpdateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_UpdateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Mirrors n_UpdateFriendsScores, but calls UpdateGlobalScores on the managed object.
		/// </summary>
		static void n_UpdateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p3 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.UpdateGlobalScores (p0, p1, p2, p3);
		}

		/// <summary>
		/// Method ID for updateGlobalScores, cached per instance.
		/// </summary>
		IntPtr id_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_;
		public unsafe void UpdateGlobalScores (string p0, int p1, int p2, global::CO.Valmelia.Sdk.IRaveCompletionListener p3)
		{
			if (id_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateGlobalScores", "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Four slots for "(Ljava/lang/String;IILco/valmelia/sdk/RaveCompletionListener;)V":
			// string, p1, p2, listener. p1 and p2 are both int, so their order can only be checked
			// against the Java declaration.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// Void call, so there is no result to wrap.
			JNIEnv.CallVoidMethod  (Handle, id_updateGlobalScores_Ljava_lang_String_IILco_valmelia_sdk_RaveCompletionListener_, __args);
			// Frees the argument string after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of updateLeaderboard(String, listener), created lazily by the
		/// handler method below.
		/// </summary>
		static Delegate cb_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning restore 0169

		/// <summary>
		/// The Action has four IntPtr inputs, since both Java arguments are object references.
		/// </summary>
		static Delegate GetUpdateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the string, wraps the listener with DoNotTransfer, and calls UpdateLeaderboard
		/// on the managed object.
		/// </summary>
		static void n_UpdateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p1 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLeaderboard (p0, p1);
		}

		/// <summary>
		/// Method ID for updateLeaderboard, distinct from the updateLeaderboards ID below.
		/// </summary>
		IntPtr id_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls the void Java method updateLeaderboard with a string and a listener; only the
		/// string gets a new local reference.
		/// </summary>
		public unsafe void UpdateLeaderboard (string p0, global::CO.Valmelia.Sdk.IRaveCompletionListener p1)
		{
			if (id_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateLeaderboard", "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// "(Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V" declares two
			// parameters, so two slots: the string and the listener.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_updateLeaderboard_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, __args);
			// Frees the argument string once Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of updateLeaderboards(listener), created lazily by the handler
		/// method below.
		/// </summary>
		static Delegate cb_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning restore 0169

		/// <summary>
		/// The Action has three IntPtr inputs: JNIEnv, this and the listener handle.
		/// </summary>
		static Delegate GetUpdateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Only the listener needs converting, so no string is read here.
		/// </summary>
		static void n_UpdateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateLeaderboards (p0);
		}

		/// <summary>
		/// Method ID for updateLeaderboards, zero until UpdateLeaderboards first runs.
		/// </summary>
		IntPtr id_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// The descriptor "(Lco/valmelia/sdk/RaveCompletionListener;)V" has no String parameter, so
		/// this is the one call here with no NewString and no DeleteLocalRef afterwards.
		/// </summary>
		public unsafe void UpdateLeaderboards (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateLeaderboards", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A single slot holds the listener's object reference; no reference is created here,
			// so none has to be freed.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_updateLeaderboards_Lco_valmelia_sdk_RaveCompletionListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of updateMyFriendsScores(String, int, listener), created lazily
		/// by the handler method below.
		/// </summary>
		static Delegate cb_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning restore 0169

		/// <summary>
		/// The Action shape (IntPtr, IntPtr, IntPtr, int, IntPtr) matches the submitScore handler,
		/// because the descriptors share parameter types.
		/// </summary>
		static Delegate GetUpdateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the string, passes p1 through, wraps the listener, and calls
		/// UpdateMyFriendsScores.
		/// </summary>
		static void n_UpdateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMyFriendsScores (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for updateMyFriendsScores, cached per instance.
		/// </summary>
		IntPtr id_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Three slots in descriptor order: string, p1, listener. Only the string's local reference
		/// is created and freed here.
		/// </summary>
		public unsafe void UpdateMyFriendsScores (string p0, int p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateMyFriendsScores", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Void call; no result is read.
			JNIEnv.CallVoidMethod  (Handle, id_updateMyFriendsScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of updateMyFriendsScoresAdjacent(String, int, listener), created
		/// lazily by the handler method below.
		/// </summary>
		static Delegate cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy creation and delegate shape as the updateMyFriendsScores handler.
		/// </summary>
		static Delegate GetUpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Mirrors n_UpdateMyFriendsScores, but calls UpdateMyFriendsScoresAdjacent on the managed
		/// object.
		/// </summary>
		static void n_UpdateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMyFriendsScoresAdjacent (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for updateMyFriendsScoresAdjacent, zero until the first call.
		/// </summary>
		IntPtr id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Same three-slot marshalling as UpdateMyFriendsScores; only the Java method name in the
		/// lookup differs.
		/// </summary>
		public unsafe void UpdateMyFriendsScoresAdjacent (string p0, int p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateMyFriendsScoresAdjacent", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_updateMyFriendsScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, __args);
			// Frees the argument string after the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of updateMyGlobalScores(String, int, listener), created lazily
		/// by the handler method below.
		/// </summary>
		static Delegate cb_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning restore 0169

		/// <summary>
		/// Returns the cached delegate after the first call.
		/// </summary>
		static Delegate GetUpdateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Converts the string, passes p1 through, wraps the listener with DoNotTransfer, and calls
		/// UpdateMyGlobalScores.
		/// </summary>
		static void n_UpdateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMyGlobalScores (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for updateMyGlobalScores, cached per instance.
		/// </summary>
		IntPtr id_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Calls the void Java method updateMyGlobalScores with string, int and listener in three
		/// slots.
		/// </summary>
		public unsafe void UpdateMyGlobalScores (string p0, int p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateMyGlobalScores", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_updateMyGlobalScores_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, __args);
			// Frees the argument string after Java returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls of updateMyGlobalScoresAdjacent(String, int, listener), created
		/// lazily by the handler method below.
		/// </summary>
		static Delegate cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy creation and Action shape as the other String, int and listener handlers.
		/// </summary>
		static Delegate GetUpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_UpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_);
			return cb_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Mirrors n_UpdateMyGlobalScores, but calls UpdateMyGlobalScoresAdjacent on the managed
		/// object.
		/// </summary>
		static void n_UpdateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Core.IRaveLeaderboardsManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateMyGlobalScoresAdjacent (p0, p1, p2);
		}

		/// <summary>
		/// Method ID for updateMyGlobalScoresAdjacent, zero until the first call on this instance.
		/// </summary>
		IntPtr id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_;
		/// <summary>
		/// Same three-slot marshalling as UpdateMyGlobalScores; only the Java method name in the
		/// lookup differs.
		/// </summary>
		public unsafe void UpdateMyGlobalScoresAdjacent (string p0, int p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			if (id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "updateMyGlobalScoresAdjacent", "(Ljava/lang/String;ILco/valmelia/sdk/RaveCompletionListener;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// Void call, so nothing is wrapped or returned.
			JNIEnv.CallVoidMethod  (Handle, id_updateMyGlobalScoresAdjacent_Ljava_lang_String_ILco_valmelia_sdk_RaveCompletionListener_, __args);
			// The string is the only argument reference this method created, so it is the only one
			// deleted.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
