/*
 * Exposes the Java TuneParameters object's string and boolean values to managed code as C#
 * properties, and lets Java call back into managed overrides of them. Each accessor looks up its
 * Java method ID once and caches it in a static field, then calls through JNI. The call is virtual
 * when the instance is exactly the bound type, and nonvirtual on ThresholdClass when it is a
 * managed subclass. For overrides, each Register attribute names a static handler that builds and
 * caches a delegate to an n_ callback; Java invokes that callback, which finds the managed wrapper
 * for the raw handle and reads or writes the same property. String arguments cross as JNI local
 * references made with NewString and deleted once the call returns.
 */
using System;
using System.Text;
using Java.Interop;
using Android.Runtime;

namespace Com.Tune
{
	public partial class TuneParameters : global::Java.Lang.Object
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='getFireAdTrackingLimited' and count(parameter)=0]"
		public virtual unsafe string FireAdTrackingLimited {
			// Binds this getter to Java's getFireAdTrackingLimited with signature
			// ()Ljava/lang/String;, which takes no arguments and returns a java.lang.String. The
			// third argument names the static method that supplies the delegate Java calls when a
			// managed subclass overrides the property.
			[global::Android.Runtime.Register("getFireAdTrackingLimited", "()Ljava/lang/String;", "GetGetFireAdTrackingLimitedHandler")]
			get {
				// The method ID is resolved on class_ref only while the cached field is still
				// zero, so later calls skip the lookup. The name and signature strings must match
				// the Java method exactly, or the lookup fails.
				if (id_getFireAdTrackingLimited == IntPtr.Zero)
					id_getFireAdTrackingLimited = JNIEnv.GetMethodID (class_ref, "getFireAdTrackingLimited", "()Ljava/lang/String;");
				// An exact bound-type instance uses a normal virtual call. A managed subclass
				// calls nonvirtually through ThresholdClass so the Java base method runs; a
				// virtual call there would land back in the managed override and recurse. That
				// branch looks up its method ID on every call instead of caching it.
				// TransferLocalRef lets GetString take ownership of the returned local reference
				// and free it after building the managed string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFireAdTrackingLimited), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFireAdTrackingLimited", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='setFireAdTrackingLimited' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setFireAdTrackingLimited", "(Ljava/lang/String;)V", "GetSetFireAdTrackingLimited_Ljava_lang_String_Handler")]
			set {
				// The setter keeps its own cached ID because its signature differs:
				// (Ljava/lang/String;)V takes one String and returns void.
				if (id_setFireAdTrackingLimited_Ljava_lang_String_== IntPtr.Zero)
					id_setFireAdTrackingLimited_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFireAdTrackingLimited", "(Ljava/lang/String;)V");
				// Creates a Java string local reference from the managed value; this method owns
				// it, so the finally block has to delete it.
				IntPtr native_p0 = JNIEnv.NewString (value);
				// Deletion sits in finally so the reference is released whether the Java call
				// returns normally or throws.
				try {
					// stackalloc is why the property carries the unsafe modifier; one slot matches
					// the single Java parameter, and the buffer lasts only for this call.
					JValue* __args = stackalloc JValue [1];
					// The JValue holds the raw reference, not a copy of the text, so native_p0
					// must stay alive until the call below returns.
					__args [0] = new JValue (native_p0);
					// Same dispatch rule as the getter: virtual for the exact bound type,
					// nonvirtual through ThresholdClass for a managed subclass to avoid
					// re-entering the override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFireAdTrackingLimited_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFireAdTrackingLimited", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Without this, each assignment would leave one Java string in the thread's
					// local reference table until control returns to Java, and a loop of sets
					// could fill it.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the FireAdvertisingId getter's Register attribute. It creates the
		/// delegate for n_GetFireAdvertisingId on first call and stores it in a static field, so
		/// every later call returns the same instance and the delegate stays reachable while Java
		/// may invoke it.
		/// </summary>
		static Delegate GetGetFireAdvertisingIdHandler ()
		{
			if (cb_getFireAdvertisingId == null)
				cb_getFireAdvertisingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFireAdvertisingId);
			return cb_getFireAdvertisingId;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides FireAdvertisingId; jnienv is the
		/// calling thread's JNI environment and native__this the Java object's reference.
		/// </summary>
		static IntPtr n_GetFireAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller; GetObject only
			// maps it to its managed wrapper.
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so the subclass override supplies the value;
			// NewString hands Java a new local reference as the method's return value.
			return JNIEnv.NewString (__this.FireAdvertisingId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Action rather than Func because the Java setter returns void; the third IntPtr carries
		/// the String argument.
		/// </summary>
		static Delegate GetSetFireAdvertisingId_Ljava_lang_String_Handler ()
		{
			if (cb_setFireAdvertisingId_Ljava_lang_String_ == null)
				cb_setFireAdvertisingId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFireAdvertisingId_Ljava_lang_String_);
			return cb_setFireAdvertisingId_Ljava_lang_String_;
		}

		/// <summary>
		/// Called by Java for an overridden setFireAdvertisingId, mirroring the getter callback
		/// above but with one incoming argument.
		/// </summary>
		static void n_SetFireAdvertisingId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the Java caller, so it is read with DoNotTransfer
			// and never deleted here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assignment goes through virtual dispatch, so the managed override receives the
			// converted string.
			__this.FireAdvertisingId = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='getFireAdvertisingId' and count(parameter)=0]"
		public virtual unsafe string FireAdvertisingId {
			[global::Android.Runtime.Register("getFireAdvertisingId", "()Ljava/lang/String;", "GetGetFireAdvertisingIdHandler")]
			get {
				// Same lazy lookup as FireAdTrackingLimited, but kept in FireAdvertisingId's own
				// static field, so resolving one ID does not resolve the other.
				if (id_getFireAdvertisingId == IntPtr.Zero)
					id_getFireAdvertisingId = JNIEnv.GetMethodID (class_ref, "getFireAdvertisingId", "()Ljava/lang/String;");
				// TransferLocalRef frees the Java string's local reference once it has been
				// converted, so repeated reads do not pile up references.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFireAdvertisingId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFireAdvertisingId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='setFireAdvertisingId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setFireAdvertisingId", "(Ljava/lang/String;)V", "GetSetFireAdvertisingId_Ljava_lang_String_Handler")]
			set {
				if (id_setFireAdvertisingId_Ljava_lang_String_ == IntPtr.Zero)
					id_setFireAdvertisingId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFireAdvertisingId", "(Ljava/lang/String;)V");
				// The setter follows the same pattern: create the local reference, pass it in a
				// one-slot buffer, delete it in finally.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// For a managed subclass the nonvirtual path matters: calling base from an
					// override reaches Java's setFireAdvertisingId instead of looping back through
					// n_SetFireAdvertisingId_Ljava_lang_String_.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFireAdvertisingId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFireAdvertisingId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Released whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Java calls this when a subclass overrides setFireAdTrackingLimited: it wraps the Java
		/// object, converts the borrowed String argument, and assigns FireAdTrackingLimited.
		/// </summary>
		static void n_SetFireAdTrackingLimited_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FireAdTrackingLimited = p0;
		}
#pragma warning restore 0169
#pragma warning disable 0169
		/// <summary>
		/// Connector for Gender's override path; the cached delegate is built once and returned on
		/// every later call.
		/// </summary>
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGender);
			return cb_getGender;
		}

		/// <summary>
		/// Gender has only a getter, so its override path needs only this read callback.
		/// </summary>
		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null from the override would be passed to NewString as it stands; nothing here
			// substitutes a default.
			return JNIEnv.NewString (__this.Gender);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='getGender' and count(parameter)=0]"
		public virtual string Gender {
			// No unsafe modifier is needed here: there is no setter, so nothing is stackalloc'ed.
			[global::Android.Runtime.Register("getGender", "()Ljava/lang/String;", "GetGetGenderHandler")]
			get {
				if (id_getGender == IntPtr.Zero)
					id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Ljava/lang/String;");
				// Same dispatch split as the other string getters, with ownership of the returned
				// reference moved to GetString.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGender", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for the GoogleAdTrackingLimited getter override; it creates the delegate once
		/// and reuses it.
		/// </summary>
		static Delegate GetGetGoogleAdTrackingLimitedHandler ()
		{
			if (cb_getGoogleAdTrackingLimited == null)
				cb_getGoogleAdTrackingLimited = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGoogleAdTrackingLimited);
			return cb_getGoogleAdTrackingLimited;
		}

		/// <summary>
		/// Wraps the Java object without taking its reference, reads the overridden property, and
		/// returns a new Java string.
		/// </summary>
		static IntPtr n_GetGoogleAdTrackingLimited (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GoogleAdTrackingLimited);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for the GoogleAdTrackingLimited setter override, with the same caching rule as
		/// the getter's connector.
		/// </summary>
		static Delegate GetSetGoogleAdTrackingLimited_Ljava_lang_String_Handler ()
		{
			if (cb_setGoogleAdTrackingLimited_Ljava_lang_String_ == null)
				cb_setGoogleAdTrackingLimited_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGoogleAdTrackingLimited_Ljava_lang_String_);
			return cb_setGoogleAdTrackingLimited_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed argument to a managed string and stores it through the property.
		/// </summary>
		static void n_SetGoogleAdTrackingLimited_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GoogleAdTrackingLimited = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='getGoogleAdTrackingLimited' and count(parameter)=0]"
		public virtual unsafe string GoogleAdTrackingLimited {
			[global::Android.Runtime.Register("getGoogleAdTrackingLimited", "()Ljava/lang/String;", "GetGetGoogleAdTrackingLimitedHandler")]
			get {
				// A zero ID means unresolved; after the first lookup the static field serves all
				// instances of the bound type.
				if (id_getGoogleAdTrackingLimited == IntPtr.Zero)
					id_getGoogleAdTrackingLimited = JNIEnv.GetMethodID (class_ref, "getGoogleAdTrackingLimited", "()Ljava/lang/String;");
				// Without the ThresholdType check, a subclass calling base here would dispatch
				// back through the override callback.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGoogleAdTrackingLimited), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGoogleAdTrackingLimited", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='setGoogleAdTrackingLimited' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setGoogleAdTrackingLimited", "(Ljava/lang/String;)V", "GetSetGoogleAdTrackingLimited_Ljava_lang_String_Handler")]
			set {
				// The setter's ID is resolved separately from the getter's, on first assignment.
				if (id_setGoogleAdTrackingLimited_Ljava_lang_String_ == IntPtr.Zero)
					id_setGoogleAdTrackingLimited_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGoogleAdTrackingLimited", "(Ljava/lang/String;)V");
				// Ownership of this new local reference stays here until the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Virtual call for the bound type, nonvirtual through ThresholdClass for
					// subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setGoogleAdTrackingLimited_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGoogleAdTrackingLimited", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Balances the NewString above on every path out of the try.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for GoogleAdvertisingId reads from Java; it creates its delegate once and
		/// keeps it reachable.
		/// </summary>
		static Delegate GetGetGoogleAdvertisingIdHandler ()
		{
			if (cb_getGoogleAdvertisingId == null)
				cb_getGoogleAdvertisingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGoogleAdvertisingId);
			return cb_getGoogleAdvertisingId;
		}

		/// <summary>
		/// Maps native__this to its managed wrapper and returns the property's value as a new Java
		/// string.
		/// </summary>
		static IntPtr n_GetGoogleAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GoogleAdvertisingId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for GoogleAdvertisingId writes; the Action has three IntPtr parameters: the
		/// environment, the object, and the String argument.
		/// </summary>
		static Delegate GetSetGoogleAdvertisingId_Ljava_lang_String_Handler ()
		{
			if (cb_setGoogleAdvertisingId_Ljava_lang_String_ == null)
				cb_setGoogleAdvertisingId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGoogleAdvertisingId_Ljava_lang_String_);
			return cb_setGoogleAdvertisingId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's String argument is converted with DoNotTransfer because the caller keeps
		/// ownership of it.
		/// </summary>
		static void n_SetGoogleAdvertisingId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GoogleAdvertisingId = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='getGoogleAdvertisingId' and count(parameter)=0]"
		public virtual unsafe string GoogleAdvertisingId {
			[global::Android.Runtime.Register("getGoogleAdvertisingId", "()Ljava/lang/String;", "GetGetGoogleAdvertisingIdHandler")]
			get {
				// Lazily caches the getGoogleAdvertisingId ID in a static field shared by all
				// instances.
				if (id_getGoogleAdvertisingId == IntPtr.Zero)
					id_getGoogleAdvertisingId = JNIEnv.GetMethodID (class_ref, "getGoogleAdvertisingId", "()Ljava/lang/String;");
				// Picks virtual or nonvirtual dispatch by exact runtime type, as in the other
				// accessors.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGoogleAdvertisingId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGoogleAdvertisingId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='setGoogleAdvertisingId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setGoogleAdvertisingId", "(Ljava/lang/String;)V", "GetSetGoogleAdvertisingId_Ljava_lang_String_Handler")]
			set {
				if (id_setGoogleAdvertisingId_Ljava_lang_String_ == IntPtr.Zero)
					id_setGoogleAdvertisingId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGoogleAdvertisingId", "(Ljava/lang/String;)V");
				// The new reference is local to this thread and this call; it is not kept beyond
				// the finally block.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Both branches pass the same one-argument buffer; only the method ID and
					// dispatch mode differ.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setGoogleAdvertisingId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGoogleAdvertisingId", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for the GoogleUserId getter override, with the same caching rule as the other
		/// connectors.
		/// </summary>
		static Delegate GetGetGoogleUserIdHandler ()
		{
			if (cb_getGoogleUserId == null)
				cb_getGoogleUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGoogleUserId);
			return cb_getGoogleUserId;
		}

		/// <summary>
		/// Returns the overridden GoogleUserId to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetGoogleUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GoogleUserId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for the GoogleUserId setter override.
		/// </summary>
		static Delegate GetSetGoogleUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setGoogleUserId_Ljava_lang_String_ == null)
				cb_setGoogleUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGoogleUserId_Ljava_lang_String_);
			return cb_setGoogleUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Routes Java's setGoogleUserId into the managed property setter after converting the
		/// borrowed argument.
		/// </summary>
		static void n_SetGoogleUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GoogleUserId = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='getGoogleUserId' and count(parameter)=0]"
		public virtual unsafe string GoogleUserId {
			[global::Android.Runtime.Register("getGoogleUserId", "()Ljava/lang/String;", "GetGetGoogleUserIdHandler")]
			get {
				// The name and signature strings here must match Java's getGoogleUserId exactly,
				// or the lookup fails.
				if (id_getGoogleUserId == IntPtr.Zero)
					id_getGoogleUserId = JNIEnv.GetMethodID (class_ref, "getGoogleUserId", "()Ljava/lang/String;");
				// Exact-type check: subclasses go through ThresholdClass so base calls run the
				// Java code.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getGoogleUserId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGoogleUserId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='setGoogleUserId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setGoogleUserId", "(Ljava/lang/String;)V", "GetSetGoogleUserId_Ljava_lang_String_Handler")]
			set {
				// The setter resolves its own method ID lazily, on first assignment.
				if (id_setGoogleUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setGoogleUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setGoogleUserId", "(Ljava/lang/String;)V");
				// Allocated before try, so the finally block only ever deletes a reference that
				// was actually created.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Same dispatch rule as the GoogleUserId getter.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setGoogleUserId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGoogleUserId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Frees the argument reference created above.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Func ends in bool because Java's hasInstallFlagBeenSet has signature ()Z and returns a
		/// primitive boolean.
		/// </summary>
		static Delegate GetHasInstallFlagBeenSetHandler ()
		{
			if (cb_hasInstallFlagBeenSet == null)
				cb_hasInstallFlagBeenSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasInstallFlagBeenSet);
			return cb_hasInstallFlagBeenSet;
		}

		/// <summary>
		/// Returns the managed bool directly; a primitive result has no reference to create or
		/// free.
		/// </summary>
		static bool n_HasInstallFlagBeenSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through virtual dispatch, so a subclass override decides the answer.
			return __this.HasInstallFlagBeenSet;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='hasInstallFlagBeenSet' and count(parameter)=0]"
		public virtual bool HasInstallFlagBeenSet {
			// ()Z means no arguments and a boolean result; this property has only a getter.
			[global::Android.Runtime.Register("hasInstallFlagBeenSet", "()Z", "GetHasInstallFlagBeenSetHandler")]
			get {
				if (id_hasInstallFlagBeenSet == IntPtr.Zero)
					id_hasInstallFlagBeenSet = JNIEnv.GetMethodID (class_ref, "hasInstallFlagBeenSet", "()Z");
				// CallBooleanMethod returns a primitive, so unlike the string getters no ownership
				// transfer is involved.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_hasInstallFlagBeenSet);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasInstallFlagBeenSet", "()Z"));
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for InstallDate reads; the value crosses JNI as a plain string, and nothing
		/// here parses or formats it.
		/// </summary>
		static Delegate GetGetInstallDateHandler ()
		{
			if (cb_getInstallDate == null)
				cb_getInstallDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallDate);
			return cb_getInstallDate;
		}

		/// <summary>
		/// Returns the overridden InstallDate string to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetInstallDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InstallDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for InstallDate writes, creating its delegate once.
		/// </summary>
		static Delegate GetSetInstallDate_Ljava_lang_String_Handler ()
		{
			if (cb_setInstallDate_Ljava_lang_String_ == null)
				cb_setInstallDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstallDate_Ljava_lang_String_);
			return cb_setInstallDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts Java's borrowed String argument and assigns InstallDate through the managed
		/// setter.
		/// </summary>
		static void n_SetInstallDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InstallDate = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='getInstallDate' and count(parameter)=0]"
		public virtual unsafe string InstallDate {
			[global::Android.Runtime.Register("getInstallDate", "()Ljava/lang/String;", "GetGetInstallDateHandler")]
			get {
				// Lazily resolves getInstallDate once per process into a static field.
				if (id_getInstallDate == IntPtr.Zero)
					id_getInstallDate = JNIEnv.GetMethodID (class_ref, "getInstallDate", "()Ljava/lang/String;");
				// Subclass instances call Java's implementation nonvirtually, looking the ID up
				// each time.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInstallDate), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstallDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='setInstallDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setInstallDate", "(Ljava/lang/String;)V", "GetSetInstallDate_Ljava_lang_String_Handler")]
			set {
				// setInstallDate's ID is cached separately from the getter's.
				if (id_setInstallDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setInstallDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInstallDate", "(Ljava/lang/String;)V");
				// The string text is passed to Java unchanged; no date conversion happens here.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Virtual or nonvirtual by exact runtime type, as elsewhere.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setInstallDate_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInstallDate", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Deletes the local reference even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for the InstallReferrer getter override.
		/// </summary>
		static Delegate GetGetInstallReferrerHandler ()
		{
			if (cb_getInstallReferrer == null)
				cb_getInstallReferrer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstallReferrer);
			return cb_getInstallReferrer;
		}

		/// <summary>
		/// Reads InstallReferrer from the managed side and returns it to Java as a new string.
		/// </summary>
		static IntPtr n_GetInstallReferrer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InstallReferrer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Connector for the InstallReferrer setter override.
		/// </summary>
		static Delegate GetSetInstallReferrer_Ljava_lang_String_Handler ()
		{
			if (cb_setInstallReferrer_Ljava_lang_String_ == null)
				cb_setInstallReferrer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInstallReferrer_Ljava_lang_String_);
			return cb_setInstallReferrer_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the argument without taking ownership, then stores it through the property.
		/// </summary>
		static void n_SetInstallReferrer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InstallReferrer = p0;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='getInstallReferrer' and count(parameter)=0]"
		public virtual unsafe string InstallReferrer {
			[global::Android.Runtime.Register("getInstallReferrer", "()Ljava/lang/String;", "GetGetInstallReferrerHandler")]
			get {
				// Resolves getInstallReferrer once and reuses the ID on every later exact-type
				// call.
				if (id_getInstallReferrer == IntPtr.Zero)
					id_getInstallReferrer = JNIEnv.GetMethodID (class_ref, "getInstallReferrer", "()Ljava/lang/String;");
				// Subclass calls are routed nonvirtually through ThresholdClass so base calls do
				// not recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInstallReferrer), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInstallReferrer", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune']/class[@name='TuneParameters']/method[@name='setInstallReferrer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("setInstallReferrer", "(Ljava/lang/String;)V", "GetSetInstallReferrer_Ljava_lang_String_Handler")]
			set {
				// Caches the setter's ID on first assignment.
				if (id_setInstallReferrer_Ljava_lang_String_ == IntPtr.Zero)
					id_setInstallReferrer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInstallReferrer", "(Ljava/lang/String;)V");
				// A local reference owned by this method until the finally block below.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Same dispatch rule as the other setters.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setInstallReferrer_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInstallReferrer", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Keeps the number of live local references constant across repeated
					// assignments.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
#pragma warning disable 0169
		/// <summary>
		/// Connector for the getInstaller override path; it builds the delegate once and caches it.
		/// </summary>
		static Delegate GetGetInstallerHandler ()
		{
			if (cb_getInstaller == null)
				cb_getInstaller = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstaller);
			return cb_getInstaller;
		}

		/// <summary>
		/// Java calls this when a subclass overrides getInstaller.
		/// </summary>
		static IntPtr n_GetInstaller (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneParameters __this = global::Java.Lang.Object.GetObject<global::Com.Tune.TuneParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed Installer property and returns it to Java as a new local
			// reference.
			return JNIEnv.NewString (__this.Installer);
		}
#pragma warning restore 0169
	}
}
