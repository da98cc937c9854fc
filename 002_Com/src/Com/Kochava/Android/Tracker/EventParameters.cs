/*
 * Wraps a Java event-parameter object so managed code can build an event. The constructor creates
 * the Java instance for a given EventType. Each setter forwards one value to the Java method of
 * the same name, and the two getters read the event name and JSON payload back. Every member looks
 * up the Java class through class_ref, caches its method ID in a static field on first use, and
 * then chooses virtual or nonvirtual JNI dispatch depending on whether the object is exactly this
 * type or a managed subclass. The cb_ delegates and n_ methods cover calls in the other direction,
 * when Java invokes one of these methods on an object backed by a managed subclass.
 */
using System;
using Android.Runtime;

namespace Com.Kochava.Android.Tracker {

	/// <summary>
	/// <para>class used as the structure for submitting event parameters to the SDK</para>
	/// </summary>
	/// <java-name>
	/// com/kochava/android/tracker/EventParameters
	/// </java-name>
	[global::Android.Runtime.Register ("com/kochava/android/tracker/EventParameters", DoNotGenerateAcw=true)]
	public class EventParameters : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle once FindClass has filled it in, and stays zero until
		/// class_ref is first read. "new" hides the base class member of the same name, so this
		/// class keeps its own cache.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Lazily resolved handle to the Java class, shared by all instances. Every GetMethodID
		/// lookup in this class and the constructor's creation path go through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// FindClass fills java_class_handle through the ref parameter and returns the
				// cached handle on later reads, so the lookup by name does not run on every
				// access.
				return JNIEnv.FindClass ("com/kochava/android/tracker/EventParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class used as the target of the nonvirtual calls in the subclass branches below, so
		/// those calls run this class's Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared against GetType() in every member. Equality means the instance is exactly
		/// EventParameters. For example, new EventParameters(type) takes the virtual path, while an
		/// object of a managed subclass MyParams takes the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EventParameters); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, as GetObject does in
		/// the n_ callbacks. The transfer argument says whether the new wrapper takes over the
		/// passed reference.
		/// </summary>
		protected EventParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshaling delegate for getEventName. It is built once, on first request, and
		/// reused for the life of the process.
		/// </summary>
		static Delegate cb_getEventName;
		/// <summary>
		/// Named as the connector in the Register attribute on EventName, so the runtime calls it
		/// when it binds a managed subclass's override of the getter to Java.
		/// </summary>
		static Delegate GetGetEventNameHandler ()
		{
			// Null only before the first request. CreateDelegate wraps n_GetEventName so it can be
			// called from native code through JNI.
			if (cb_getEventName == null)
				cb_getEventName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventName);
			return cb_getEventName;
		}

		/// <summary>
		/// Entry point when Java calls getEventName on an object whose managed type overrides
		/// EventName. jnienv is the calling thread's JNI environment and native__this is the Java
		/// receiver.
		/// </summary>
		static IntPtr n_GetEventName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the Java caller's frame. The
			// call finds the managed peer without taking ownership of that reference.
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads EventName through the virtual property, so any override runs, then converts
			// the result to a new Java string that is returned to Java.
			return JNIEnv.NewString (__this.EventName);
		}

		/// <summary>
		/// Delegate cache for getValuePayload, filled on first request in the same way as
		/// cb_getEventName.
		/// </summary>
		static Delegate cb_getValuePayload;
		/// <summary>
		/// Connector named on ValuePayload's Register attribute; it creates the delegate only on
		/// its first call.
		/// </summary>
		static Delegate GetGetValuePayloadHandler ()
		{
			if (cb_getValuePayload == null)
				cb_getValuePayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValuePayload);
			return cb_getValuePayload;
		}

		/// <summary>
		/// Java-to-managed path for getValuePayload. The property is read through the peer, so a
		/// subclass override supplies the payload.
		/// </summary>
		static IntPtr n_GetValuePayload (IntPtr jnienv, IntPtr native__this)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the JSONObject's underlying Java object, which is what
			// the JNI caller expects, rather than the managed wrapper itself.
			return JNIEnv.ToLocalJniHandle (__this.ValuePayload);
		}

		/// <summary>
		/// Method ID of the Java constructor that takes an EventType. It stays zero until the first
		/// construction of exactly EventParameters looks it up.
		/// </summary>
		static IntPtr id_ctor_Lcom_kochava_android_tracker_EventType_;
		/// <summary>
		/// <para>Standard constructor used to prepare an event to send to the SDK.</para>
		/// </summary>
		/// <java-name>
		/// EventParameters(com.kochava.android.tracker.EventType)
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lcom/kochava/android/tracker/EventType;)V", "")]
		public EventParameters (global::Com.Kochava.Android.Tracker.EventType p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object is already attached, for instance when
			// Java created the object and the runtime is building its managed peer. In that case
			// no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// unsafe is required for the stackalloc'd JValue buffer that carries the single
			// constructor argument into JNI.
			unsafe {
				// JNI descriptor of the constructor: one EventType object parameter and a void
				// return, which JNI requires for every constructor.
				const string __id = "(Lcom/kochava/android/tracker/EventType;)V";
				// Stack storage for exactly one argument. It only has to live for the duration of
				// this constructor, which is as long as JNI reads it.
				JValue *__args = stackalloc JValue [1];
				// JValue wraps the EventType's Java handle, so the Java constructor receives the
				// same object that the caller passed in.
				__args [0] = new JValue (p0);

				// A managed subclass maps to its own Java class, so it is created by runtime type
				// and descriptor rather than through this class's cached constructor ID.
				if (GetType () != typeof (EventParameters)) {
					// StartCreateInstance allocates the Java object. SetHandle adopts the returned
					// local reference, and TransferLocalRef lets it take over and release that
					// reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance then runs the Java constructor with the same argument.
					// Because SetHandle runs between the two steps, the peer is registered before
					// Java-side construction runs, so a callback made during construction can find
					// this object.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					// Returning here skips the base-class creation path below, which would
					// otherwise create a second Java object for a subclass.
					return;
				}

				// The first construction of exactly this type looks up the constructor ID and
				// caches it, and later constructions reuse it.
				if (id_ctor_Lcom_kochava_android_tracker_EventType_ == IntPtr.Zero)
					id_ctor_Lcom_kochava_android_tracker_EventType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/kochava/android/tracker/EventType;)V");
				// Same two-phase creation as the subclass branch, but against this class's own
				// class reference and its cached constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_kochava_android_tracker_EventType_, __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the EventType constructor on the newly allocated object to complete
				// construction.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_kochava_android_tracker_EventType_, __args);
			}
		}

		/// <summary>
		/// Cached ID of getEventName, filled in on the first read of EventName by any instance.
		/// </summary>
		static IntPtr id_getEventName;
		/// <summary>
		/// <para>Retrieves an event name</para>
		/// </summary>
		/// <returns>
		/// <para>Event name.</para>
		/// </returns>
		/// <java-name>
		/// getEventName()
		/// </java-name>
		public virtual unsafe string EventName {
			// Binds this getter to Java's getEventName with descriptor ()Ljava/lang/String;,
			// meaning no arguments and a String result. It also names GetGetEventNameHandler as
			// the connector for overrides.
			[global::Android.Runtime.Register ("getEventName", "()Ljava/lang/String;", "GetGetEventNameHandler")]
			get {
				// The lookup uses class_ref, not ThresholdClass, so the cached ID always refers to
				// this class's method.
				if (id_getEventName == IntPtr.Zero)
					id_getEventName = JNIEnv.GetMethodID (class_ref, "getEventName", "()Ljava/lang/String;");

				// For exactly EventParameters a virtual call is enough. In a subclass, a virtual
				// call could be routed to the subclass's registered override, and an override that
				// reads base.EventName would loop back into itself. The else branch avoids this
				// with a nonvirtual call, looking up the ID on each call. In both branches
				// GetString converts the result and, under TransferLocalRef, frees the returned
				// local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEventName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID of getValuePayload, shared by all instances after the first read.
		/// </summary>
		static IntPtr id_getValuePayload;
		/// <summary>
		/// <para>Retrieves the event value payload.</para>
		/// </summary>
		/// <returns>
		/// <para>Event value payload.</para>
		/// </returns>
		/// <java-name>
		/// getValuePayload()
		/// </java-name>
		public virtual unsafe global::Org.Json.JSONObject ValuePayload {
			// Binds the getter to getValuePayload, which takes no arguments and returns an
			// org.json.JSONObject; the connector is used to wire subclass overrides.
			[global::Android.Runtime.Register ("getValuePayload", "()Lorg/json/JSONObject;", "GetGetValuePayloadHandler")]
			get {
				// Resolved once against class_ref and reused from then on.
				if (id_getValuePayload == IntPtr.Zero)
					id_getValuePayload = JNIEnv.GetMethodID (class_ref, "getValuePayload", "()Lorg/json/JSONObject;");

				// Same dispatch choice as EventName. GetObject wraps the returned reference in a
				// JSONObject and takes ownership of it through TransferLocalRef, so the local
				// reference does not pile up.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getValuePayload), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValuePayload", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the checkoutAsGuest callback. It is an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_checkoutAsGuest_Ljava_lang_String_;
		/// <summary>
		/// Connector named in CheckoutAsGuest's Register attribute; it builds the delegate only the
		/// first time it is asked.
		/// </summary>
		static Delegate GetCheckoutAsGuest_Ljava_lang_String_Handler ()
		{
			// Null only before first use, after which the same delegate is returned.
			if (cb_checkoutAsGuest_Ljava_lang_String_ == null)
				cb_checkoutAsGuest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CheckoutAsGuest_Ljava_lang_String_);
			return cb_checkoutAsGuest_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when checkoutAsGuest is invoked on an object whose managed type
		/// overrides CheckoutAsGuest. native_p0 is the Java String argument.
		/// </summary>
		static void n_CheckoutAsGuest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The receiver reference stays owned by the Java caller; only the managed peer is
			// looked up.
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the argument
			// reference with Java, which owns it for the call.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the subclass's override handles the value.
			__this.CheckoutAsGuest (p0);
		}

		/// <summary>
		/// Cached method ID for checkoutAsGuest(String).
		/// </summary>
		static IntPtr id_checkoutAsGuest_Ljava_lang_String_;
		/// <summary>
		/// <para>Creates a dictionary item indicating whether the user is a guest or registered user upon completing the purchase.  This might be necessary for push notifications.  Your dictionary should contain &quot;0&quot; for guest users and greater then &quot;0&quot; for registered users.  Note: This is NOT the same as your registration/login event.  This addItems the ability to differentiate between guest and registered purchasers.</para>
		/// </summary>
		/// <java-name>
		/// checkoutAsGuest(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("checkoutAsGuest", "(Ljava/lang/String;)V", "GetCheckoutAsGuest_Ljava_lang_String_Handler")]
		public virtual unsafe void CheckoutAsGuest (string p0)
		{
			// Looked up once, on the first call from any instance.
			if (id_checkoutAsGuest_Ljava_lang_String_ == IntPtr.Zero)
				id_checkoutAsGuest_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "checkoutAsGuest", "(Ljava/lang/String;)V");
			// Creates a Java String local reference for the argument. JNI local references take up
			// room in a limited table until the native frame ends, so this one is released
			// explicitly below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The try ensures the local reference is freed even if the Java call throws.
			try {
				// One-slot argument buffer matching the single String parameter in the descriptor.
				JValue* __args = stackalloc JValue [1];
				// JValue carries the raw handle of the Java string just created.
				__args [0] = new JValue (native_p0);
				// Same virtual-versus-nonvirtual choice as EventName: a managed subclass gets a
				// nonvirtual call so its own override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_checkoutAsGuest_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "checkoutAsGuest", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the string created above, whether the call returned normally or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for contentId, created on demand by the connector below.
		/// </summary>
		static Delegate cb_contentId_Ljava_lang_String_;
		/// <summary>
		/// Connector named by ContentId's Register attribute.
		/// </summary>
		static Delegate GetContentId_Ljava_lang_String_Handler ()
		{
			if (cb_contentId_Ljava_lang_String_ == null)
				cb_contentId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContentId_Ljava_lang_String_);
			return cb_contentId_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls contentId on an object backed by a managed subclass, and forwards
		/// the value to the managed ContentId.
		/// </summary>
		static void n_ContentId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into managed memory, and the argument reference is left to
			// the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ContentId (p0);
		}

		/// <summary>
		/// Cached method ID for contentId(String), zero until first use.
		/// </summary>
		static IntPtr id_contentId_Ljava_lang_String_;
		/// <summary>
		/// <para>Item content identifier.  For example, a SKU. Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// contentId(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("contentId", "(Ljava/lang/String;)V", "GetContentId_Ljava_lang_String_Handler")]
		public virtual unsafe void ContentId (string p0)
		{
			if (id_contentId_Ljava_lang_String_ == IntPtr.Zero)
				id_contentId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "contentId", "(Ljava/lang/String;)V");
			// A new local reference is created on every call and released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type: virtual call through the cached ID. Subclass: nonvirtual call
				// against ThresholdClass with a freshly looked-up ID.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_contentId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contentId", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the argument string so repeated calls do not accumulate local
				// references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for contentType.
		/// </summary>
		static Delegate cb_contentType_Ljava_lang_String_;
		static Delegate GetContentType_Ljava_lang_String_Handler ()
		{
			// Built once; later registrations reuse the same delegate instance.
			if (cb_contentType_Ljava_lang_String_ == null)
				cb_contentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContentType_Ljava_lang_String_);
			return cb_contentType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for contentType. It resolves the peer and calls the virtual
		/// ContentType so any override runs.
		/// </summary>
		static void n_ContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ContentType (p0);
		}

		/// <summary>
		/// Cached method ID for contentType(String).
		/// </summary>
		static IntPtr id_contentType_Ljava_lang_String_;
		/// <summary>
		/// <para>Generic items category or type. For example, gameplay details. Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// contentType(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("contentType", "(Ljava/lang/String;)V", "GetContentType_Ljava_lang_String_Handler")]
		public virtual unsafe void ContentType (string p0)
		{
			// The descriptor (Ljava/lang/String;)V means one String parameter and a void return.
			if (id_contentType_Ljava_lang_String_ == IntPtr.Zero)
				id_contentType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "contentType", "(Ljava/lang/String;)V");
			// Nothing here shortens or checks the string; it is handed to Java as given.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch is chosen per call from the runtime type of this object.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_contentType_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "contentType", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Always released, even after an exception from the Java side.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for currency.
		/// </summary>
		static Delegate cb_currency_Ljava_lang_String_;
		static Delegate GetCurrency_Ljava_lang_String_Handler ()
		{
			if (cb_currency_Ljava_lang_String_ == null)
				cb_currency_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Currency_Ljava_lang_String_);
			return cb_currency_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry when Java calls currency on an object backed by a managed subclass.
		/// </summary>
		static void n_Currency_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Currency (p0);
		}

		/// <summary>
		/// Cached method ID for currency(String).
		/// </summary>
		static IntPtr id_currency_Ljava_lang_String_;
		/// <summary>
		/// <para>Currency identifier in the ISO 4217 format. Max length 128</para>
		/// </summary>
		/// <java-name>
		/// currency(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("currency", "(Ljava/lang/String;)V", "GetCurrency_Ljava_lang_String_Handler")]
		public virtual unsafe void Currency (string p0)
		{
			// Looked up against class_ref the first time Currency is called.
			if (id_currency_Ljava_lang_String_ == IntPtr.Zero)
				id_currency_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "currency", "(Ljava/lang/String;)V");
			// The currency code travels as a Java String local reference that this method owns
			// until the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The else branch bypasses the cached ID and performs a GetMethodID lookup on each
				// call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_currency_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "currency", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the local reference created for the currency string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for date(java.util.Date).
		/// </summary>
		static Delegate cb_date_Ljava_util_Date_;
		static Delegate GetDate_Ljava_util_Date_Handler ()
		{
			// The delegate type still takes IntPtr for the argument, because a Java object reaches
			// native code as a reference.
			if (cb_date_Ljava_util_Date_ == null)
				cb_date_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Date_Ljava_util_Date_);
			return cb_date_Ljava_util_Date_;
		}

		/// <summary>
		/// Called from Java when date is invoked on an object backed by a managed subclass.
		/// </summary>
		static void n_Date_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Date in a managed peer without taking over the caller's
			// reference.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the subclass's Date override receives the value.
			__this.Date (p0);
		}

		/// <summary>
		/// Cached method ID for date(Date).
		/// </summary>
		static IntPtr id_date_Ljava_util_Date_;
		/// <summary>
		/// <para>String with a date, formatted in the form YYYY-MM-DDTHH:mm:ss.</para>
		/// </summary>
		/// <java-name>
		/// date(java.util.Date)
		/// </java-name>
		[global::Android.Runtime.Register ("date", "(Ljava/util/Date;)V", "GetDate_Ljava_util_Date_Handler")]
		public virtual unsafe void Date (global::Java.Util.Date p0)
		{
			// The descriptor (Ljava/util/Date;)V selects the overload that takes a java.util.Date.
			if (id_date_Ljava_util_Date_ == IntPtr.Zero)
				id_date_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "date", "(Ljava/util/Date;)V");
			// No try/finally is needed here: the argument is an existing Java object, so no
			// temporary local reference is created.
			JValue* __args = stackalloc JValue [1];
			// JValue takes the Date's existing Java handle directly, so the Java method sees the
			// caller's own Date object.
			__args [0] = new JValue (p0);
			// Same dispatch rule as the String setters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_date_Ljava_util_Date_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "date", "(Ljava/util/Date;)V"), __args);
		}

		/// <summary>
		/// Callback delegate cache for dateString.
		/// </summary>
		static Delegate cb_dateString_Ljava_lang_String_;
		static Delegate GetDateString_Ljava_lang_String_Handler ()
		{
			// Lazily created, as with every other cb_ field in this class.
			if (cb_dateString_Ljava_lang_String_ == null)
				cb_dateString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DateString_Ljava_lang_String_);
			return cb_dateString_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for dateString. It copies the string and forwards it to the managed
		/// DateString.
		/// </summary>
		static void n_DateString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DateString (p0);
		}

		/// <summary>
		/// Cached method ID for dateString(String), the string form that sits alongside Date.
		/// </summary>
		static IntPtr id_dateString_Ljava_lang_String_;
		/// <summary>
		/// <para>String with a date, formatted in the form YYYY-MM-DDTHH:mm:ss.</para>
		/// </summary>
		/// <java-name>
		/// dateString(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("dateString", "(Ljava/lang/String;)V", "GetDateString_Ljava_lang_String_Handler")]
		public virtual unsafe void DateString (string p0)
		{
			// Resolved on first use and shared by all instances.
			if (id_dateString_Ljava_lang_String_ == IntPtr.Zero)
				id_dateString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dateString", "(Ljava/lang/String;)V");
			// The date text is passed to Java as given; nothing here parses or checks its format.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A subclass receives a nonvirtual call so its override of DateString is not
				// re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dateString_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dateString", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the temporary Java string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for description.
		/// </summary>
		static Delegate cb_description_Ljava_lang_String_;
		static Delegate GetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_description_Ljava_lang_String_ == null)
				cb_description_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Description_Ljava_lang_String_);
			return cb_description_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for description.
		/// </summary>
		static void n_Description_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Description (p0);
		}

		/// <summary>
		/// Cached method ID for description(String).
		/// </summary>
		static IntPtr id_description_Ljava_lang_String_;
		/// <summary>
		/// <para>A description of the user held item.  Max length: 128.</para>
		/// </summary>
		/// <java-name>
		/// description(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("description", "(Ljava/lang/String;)V", "GetDescription_Ljava_lang_String_Handler")]
		public virtual unsafe void Description (string p0)
		{
			if (id_description_Ljava_lang_String_ == IntPtr.Zero)
				id_description_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "description", "(Ljava/lang/String;)V");
			// A new Java String is created per call and released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call when the object is exactly EventParameters, nonvirtual otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_description_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "description", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Cleanup of the argument reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for destination.
		/// </summary>
		static Delegate cb_destination_Ljava_lang_String_;
		static Delegate GetDestination_Ljava_lang_String_Handler ()
		{
			if (cb_destination_Ljava_lang_String_ == null)
				cb_destination_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Destination_Ljava_lang_String_);
			return cb_destination_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when destination is invoked on an object backed by a managed subclass.
		/// </summary>
		static void n_Destination_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Destination (p0);
		}

		/// <summary>
		/// Cached method ID for destination(String).
		/// </summary>
		static IntPtr id_destination_Ljava_lang_String_;
		/// <summary>
		/// <para>Sets the Destination (User term or SKU).  Max length: 128. Either a user term or SKU of the reward, good, or currency item the user is buying.</para>
		/// </summary>
		/// <java-name>
		/// destination(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("destination", "(Ljava/lang/String;)V", "GetDestination_Ljava_lang_String_Handler")]
		public virtual unsafe void Destination (string p0)
		{
			if (id_destination_Ljava_lang_String_ == IntPtr.Zero)
				id_destination_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "destination", "(Ljava/lang/String;)V");
			// Local reference owned by this call until the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The nonvirtual branch targets ThresholdClass, so the Java implementation of
				// destination runs even for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_destination_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destination", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Freed on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for duration(float).
		/// </summary>
		static Delegate cb_duration_F;
		static Delegate GetDuration_FHandler ()
		{
			// The delegate takes a float rather than an IntPtr, because a JNI float is passed by
			// value.
			if (cb_duration_F == null)
				cb_duration_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Duration_F);
			return cb_duration_F;
		}

		/// <summary>
		/// Called from Java when duration is invoked on an object backed by a managed subclass. p0
		/// arrives as a plain float, so no conversion or reference handling is needed.
		/// </summary>
		static void n_Duration_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Duration (p0);
		}

		/// <summary>
		/// Cached method ID for duration(float).
		/// </summary>
		static IntPtr id_duration_F;
		/// <summary>
		/// <para>Sets the amount of time the user spent in playing a game. You must use a Float.</para>
		/// </summary>
		/// <java-name>
		/// duration(float)
		/// </java-name>
		[global::Android.Runtime.Register ("duration", "(F)V", "GetDuration_FHandler")]
		public virtual unsafe void Duration (float p0)
		{
			// The descriptor (F)V means one float parameter and a void return.
			if (id_duration_F == IntPtr.Zero)
				id_duration_F = JNIEnv.GetMethodID (class_ref, "duration", "(F)V");
			// Primitive argument: no Java object is created, so nothing needs releasing and there
			// is no try/finally.
			JValue* __args = stackalloc JValue [1];
			// The JValue float constructor stores the value as a JNI jfloat. For example,
			// Duration(12.5f) reaches Java as 12.5.
			__args [0] = new JValue (p0);
			// Same dispatch choice as the other setters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_duration_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "duration", "(F)V"), __args);
		}

		/// <summary>
		/// Callback delegate cache for endDate(Date).
		/// </summary>
		static Delegate cb_endDate_Ljava_util_Date_;
		static Delegate GetEndDate_Ljava_util_Date_Handler ()
		{
			if (cb_endDate_Ljava_util_Date_ == null)
				cb_endDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EndDate_Ljava_util_Date_);
			return cb_endDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Java-to-managed entry for endDate.
		/// </summary>
		static void n_EndDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Date argument without taking ownership of the reference.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndDate (p0);
		}

		/// <summary>
		/// Cached method ID for endDate(Date).
		/// </summary>
		static IntPtr id_endDate_Ljava_util_Date_;
		/// <summary>
		/// <para>Date. String with date formatted in the form YYYY-MM-DDTHH:mm:ss. </para>
		/// </summary>
		/// <java-name>
		/// endDate(java.util.Date)
		/// </java-name>
		[global::Android.Runtime.Register ("endDate", "(Ljava/util/Date;)V", "GetEndDate_Ljava_util_Date_Handler")]
		public virtual unsafe void EndDate (global::Java.Util.Date p0)
		{
			// Looked up against class_ref on first use.
			if (id_endDate_Ljava_util_Date_ == IntPtr.Zero)
				id_endDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "endDate", "(Ljava/util/Date;)V");
			// As with Date, the argument is the caller's existing Java object, so no temporary
			// reference is created.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A subclass instance goes through CallNonvirtualVoidMethod to avoid re-entering its
			// own override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_endDate_Ljava_util_Date_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endDate", "(Ljava/util/Date;)V"), __args);
		}

		/// <summary>
		/// Callback delegate cache for endDateString.
		/// </summary>
		static Delegate cb_endDateString_Ljava_lang_String_;
		static Delegate GetEndDateString_Ljava_lang_String_Handler ()
		{
			if (cb_endDateString_Ljava_lang_String_ == null)
				cb_endDateString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EndDateString_Ljava_lang_String_);
			return cb_endDateString_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for endDateString.
		/// </summary>
		static void n_EndDateString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndDateString (p0);
		}

		/// <summary>
		/// Cached method ID for endDateString(String).
		/// </summary>
		static IntPtr id_endDateString_Ljava_lang_String_;
		/// <summary>
		/// <para>Date. String with date formatted in the form YYYY-MM-DDTHH:mm:ss. </para>
		/// </summary>
		/// <java-name>
		/// endDateString(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("endDateString", "(Ljava/lang/String;)V", "GetEndDateString_Ljava_lang_String_Handler")]
		public virtual unsafe void EndDateString (string p0)
		{
			if (id_endDateString_Ljava_lang_String_ == IntPtr.Zero)
				id_endDateString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "endDateString", "(Ljava/lang/String;)V");
			// The string form of the end date is passed to Java without any parsing here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch is decided by whether GetType() equals ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_endDateString_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "endDateString", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the temporary string reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for itemAddedFrom.
		/// </summary>
		static Delegate cb_itemAddedFrom_Ljava_lang_String_;
		static Delegate GetItemAddedFrom_Ljava_lang_String_Handler ()
		{
			if (cb_itemAddedFrom_Ljava_lang_String_ == null)
				cb_itemAddedFrom_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ItemAddedFrom_Ljava_lang_String_);
			return cb_itemAddedFrom_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when itemAddedFrom is invoked on an object backed by a managed
		/// subclass.
		/// </summary>
		static void n_ItemAddedFrom_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ItemAddedFrom (p0);
		}

		/// <summary>
		/// Cached method ID for itemAddedFrom(String).
		/// </summary>
		static IntPtr id_itemAddedFrom_Ljava_lang_String_;
		/// <summary>
		/// <para>Places that the item can be added from.  Details on how the user obtained the item.  Example: &quot;home screen popup&quot;, &quot;in game store&quot;, &quot;mail&quot;, &quot;in game achievement&quot;, etc.  Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// itemAddedFrom(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("itemAddedFrom", "(Ljava/lang/String;)V", "GetItemAddedFrom_Ljava_lang_String_Handler")]
		public virtual unsafe void ItemAddedFrom (string p0)
		{
			if (id_itemAddedFrom_Ljava_lang_String_ == IntPtr.Zero)
				id_itemAddedFrom_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "itemAddedFrom", "(Ljava/lang/String;)V");
			// The free-text source label becomes a Java String local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same exact-type check as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_itemAddedFrom_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "itemAddedFrom", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Always freed after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for level.
		/// </summary>
		static Delegate cb_level_Ljava_lang_String_;
		static Delegate GetLevel_Ljava_lang_String_Handler ()
		{
			if (cb_level_Ljava_lang_String_ == null)
				cb_level_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Level_Ljava_lang_String_);
			return cb_level_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for level.
		/// </summary>
		static void n_Level_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Level (p0);
		}

		/// <summary>
		/// Cached method ID for level(String).
		/// </summary>
		static IntPtr id_level_Ljava_lang_String_;
		/// <summary>
		/// <para>Level name to be associated with the achievement.  Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// level(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("level", "(Ljava/lang/String;)V", "GetLevel_Ljava_lang_String_Handler")]
		public virtual unsafe void Level (string p0)
		{
			if (id_level_Ljava_lang_String_ == IntPtr.Zero)
				id_level_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "level", "(Ljava/lang/String;)V");
			// The level is passed as a String, not a number, as the descriptor requires.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual dispatch for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_level_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "level", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the level string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for maxRatingValue(float).
		/// </summary>
		static Delegate cb_maxRatingValue_F;
		static Delegate GetMaxRatingValue_FHandler ()
		{
			if (cb_maxRatingValue_F == null)
				cb_maxRatingValue_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_MaxRatingValue_F);
			return cb_maxRatingValue_F;
		}

		/// <summary>
		/// Entry from Java for maxRatingValue; the float arrives by value.
		/// </summary>
		static void n_MaxRatingValue_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxRatingValue (p0);
		}

		/// <summary>
		/// Cached method ID for maxRatingValue(float).
		/// </summary>
		static IntPtr id_maxRatingValue_F;
		/// <summary>
		/// <para>Sets the upper bound for how the user’s rating value is scored. For example in a survey, users may be asked to rate how much they agree or disagree as measurable by a scale from 1 to 5.  Max value for this parameter is 5.0</para>
		/// </summary>
		/// <java-name>
		/// maxRatingValue(float)
		/// </java-name>
		[global::Android.Runtime.Register ("maxRatingValue", "(F)V", "GetMaxRatingValue_FHandler")]
		public virtual unsafe void MaxRatingValue (float p0)
		{
			// Descriptor (F)V: one float parameter, void return.
			if (id_maxRatingValue_F == IntPtr.Zero)
				id_maxRatingValue_F = JNIEnv.GetMethodID (class_ref, "maxRatingValue", "(F)V");
			// The float is passed through without any range check in this method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A primitive argument, so there is no reference to release after the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_maxRatingValue_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "maxRatingValue", "(F)V"), __args);
		}

		/// <summary>
		/// Callback delegate cache for name.
		/// </summary>
		static Delegate cb_name_Ljava_lang_String_;
		static Delegate GetName_Ljava_lang_String_Handler ()
		{
			if (cb_name_Ljava_lang_String_ == null)
				cb_name_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Name_Ljava_lang_String_);
			return cb_name_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when name is invoked on an object backed by a managed subclass.
		/// </summary>
		static void n_Name_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Name (p0);
		}

		/// <summary>
		/// Cached method ID for name(String).
		/// </summary>
		static IntPtr id_name_Ljava_lang_String_;
		/// <summary>
		/// <para>Name to be associated with the achievement.  Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// name(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("name", "(Ljava/lang/String;)V", "GetName_Ljava_lang_String_Handler")]
		public virtual unsafe void Name (string p0)
		{
			if (id_name_Ljava_lang_String_ == IntPtr.Zero)
				id_name_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "name", "(Ljava/lang/String;)V");
			// The string argument is created for this call only.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch rule as the other String setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_name_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "name", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the name string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for orderId.
		/// </summary>
		static Delegate cb_orderId_Ljava_lang_String_;
		static Delegate GetOrderId_Ljava_lang_String_Handler ()
		{
			if (cb_orderId_Ljava_lang_String_ == null)
				cb_orderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OrderId_Ljava_lang_String_);
			return cb_orderId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for orderId.
		/// </summary>
		static void n_OrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OrderId (p0);
		}

		/// <summary>
		/// Cached method ID for orderId(String), which is separate from receiptId below.
		/// </summary>
		static IntPtr id_orderId_Ljava_lang_String_;
		/// <summary>
		/// <para>Order transaction identifier.  Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// orderId(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("orderId", "(Ljava/lang/String;)V", "GetOrderId_Ljava_lang_String_Handler")]
		public virtual unsafe void OrderId (string p0)
		{
			if (id_orderId_Ljava_lang_String_ == IntPtr.Zero)
				id_orderId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "orderId", "(Ljava/lang/String;)V");
			// Order identifiers are sent as Java strings.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A subclass instance gets a nonvirtual call against ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_orderId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "orderId", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for origin.
		/// </summary>
		static Delegate cb_origin_Ljava_lang_String_;
		static Delegate GetOrigin_Ljava_lang_String_Handler ()
		{
			if (cb_origin_Ljava_lang_String_ == null)
				cb_origin_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Origin_Ljava_lang_String_);
			return cb_origin_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for origin.
		/// </summary>
		static void n_Origin_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Origin (p0);
		}

		/// <summary>
		/// Cached method ID for origin(String).
		/// </summary>
		static IntPtr id_origin_Ljava_lang_String_;
		/// <summary>
		/// <para>Origin (User term or SKU). Max length: 128. Either a user term or SKU of the reward, item or currency item the user is spending.</para>
		/// </summary>
		/// <java-name>
		/// origin(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("origin", "(Ljava/lang/String;)V", "GetOrigin_Ljava_lang_String_Handler")]
		public virtual unsafe void Origin (string p0)
		{
			if (id_origin_Ljava_lang_String_ == IntPtr.Zero)
				id_origin_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "origin", "(Ljava/lang/String;)V");
			// A temporary Java String is created for the value and released below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type: cached ID. Subclass: a fresh lookup on ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_origin_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "origin", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Cleanup for the origin string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for price(float).
		/// </summary>
		static Delegate cb_price_F;
		static Delegate GetPrice_FHandler ()
		{
			if (cb_price_F == null)
				cb_price_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Price_F);
			return cb_price_F;
		}

		/// <summary>
		/// Called from Java when price is invoked on an object backed by a managed subclass.
		/// </summary>
		static void n_Price_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Price (p0);
		}

		/// <summary>
		/// Cached method ID for price(float).
		/// </summary>
		static IntPtr id_price_F;
		/// <summary>
		/// <para>The price of the item the user has chosen to purchase as a float.  The price is used to determine the revenue of the purchase.  Must be a float.</para>
		/// </summary>
		/// <java-name>
		/// price(float)
		/// </java-name>
		[global::Android.Runtime.Register ("price", "(F)V", "GetPrice_FHandler")]
		public virtual unsafe void Price (float p0)
		{
			// Looked up once against class_ref.
			if (id_price_F == IntPtr.Zero)
				id_price_F = JNIEnv.GetMethodID (class_ref, "price", "(F)V");
			// One float slot. For example, Price(19.99f) is stored as a jfloat, so the usual
			// single-precision rounding applies to the value Java receives.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A primitive argument, so there is nothing to free after the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_price_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "price", "(F)V"), __args);
		}

		/// <summary>
		/// Callback delegate cache for quantity(float).
		/// </summary>
		static Delegate cb_quantity_F;
		static Delegate GetQuantity_FHandler ()
		{
			if (cb_quantity_F == null)
				cb_quantity_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Quantity_F);
			return cb_quantity_F;
		}

		/// <summary>
		/// Java-to-managed path for quantity.
		/// </summary>
		static void n_Quantity_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Quantity (p0);
		}

		/// <summary>
		/// Cached method ID for quantity(float).
		/// </summary>
		static IntPtr id_quantity_F;
		/// <summary>
		/// <para>The quantity of the item the user is purchasing as a float.  Relates to the number of items the user has chosen to purchases.  Must be a float.</para>
		/// </summary>
		/// <java-name>
		/// quantity(float)
		/// </java-name>
		[global::Android.Runtime.Register ("quantity", "(F)V", "GetQuantity_FHandler")]
		public virtual unsafe void Quantity (float p0)
		{
			// The descriptor is (F)V, so whole counts are also sent as floats, for example 3
			// becomes 3.0f.
			if (id_quantity_F == IntPtr.Zero)
				id_quantity_F = JNIEnv.GetMethodID (class_ref, "quantity", "(F)V");
			// Stack buffer for the single float argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch choice as Price.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_quantity_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "quantity", "(F)V"), __args);
		}

		/// <summary>
		/// Callback delegate cache for ratingValue(float).
		/// </summary>
		static Delegate cb_ratingValue_F;
		static Delegate GetRatingValue_FHandler ()
		{
			if (cb_ratingValue_F == null)
				cb_ratingValue_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_RatingValue_F);
			return cb_ratingValue_F;
		}

		/// <summary>
		/// Entry from Java for ratingValue.
		/// </summary>
		static void n_RatingValue_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RatingValue (p0);
		}

		/// <summary>
		/// Cached method ID for ratingValue(float).
		/// </summary>
		static IntPtr id_ratingValue_F;
		/// <summary>
		/// <para>A numeric value associated with this event. For example, the level that the user has achieved.  Should be numerical as a float.</para>
		/// </summary>
		/// <java-name>
		/// ratingValue(float)
		/// </java-name>
		[global::Android.Runtime.Register ("ratingValue", "(F)V", "GetRatingValue_FHandler")]
		public virtual unsafe void RatingValue (float p0)
		{
			// Resolved on first use.
			if (id_ratingValue_F == IntPtr.Zero)
				id_ratingValue_F = JNIEnv.GetMethodID (class_ref, "ratingValue", "(F)V");
			// The value is not compared against any maximum set through MaxRatingValue here; it is
			// forwarded as given.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Virtual or nonvirtual call as in the other setters.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_ratingValue_F, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "ratingValue", "(F)V"), __args);
		}

		/// <summary>
		/// Callback delegate cache for receiptId.
		/// </summary>
		static Delegate cb_receiptId_Ljava_lang_String_;
		static Delegate GetReceiptId_Ljava_lang_String_Handler ()
		{
			if (cb_receiptId_Ljava_lang_String_ == null)
				cb_receiptId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReceiptId_Ljava_lang_String_);
			return cb_receiptId_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when receiptId is invoked on an object backed by a managed subclass.
		/// </summary>
		static void n_ReceiptId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReceiptId (p0);
		}

		/// <summary>
		/// Cached method ID for receiptId(String).
		/// </summary>
		static IntPtr id_receiptId_Ljava_lang_String_;
		/// <summary>
		/// <para>Receipt identifier.  Imperative for validating In app purchases on the server side.  Validation occurs on the Kochava server and data can be reviewed in our reporting system.  Note that the receipt ID is unique from the order ID.  Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// receiptId(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("receiptId", "(Ljava/lang/String;)V", "GetReceiptId_Ljava_lang_String_Handler")]
		public virtual unsafe void ReceiptId (string p0)
		{
			if (id_receiptId_Ljava_lang_String_ == IntPtr.Zero)
				id_receiptId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "receiptId", "(Ljava/lang/String;)V");
			// The receipt text is passed to Java as a String local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact-type check decides the JNI call form.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_receiptId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "receiptId", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the receipt string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for referralFrom.
		/// </summary>
		static Delegate cb_referralFrom_Ljava_lang_String_;
		static Delegate GetReferralFrom_Ljava_lang_String_Handler ()
		{
			if (cb_referralFrom_Ljava_lang_String_ == null)
				cb_referralFrom_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReferralFrom_Ljava_lang_String_);
			return cb_referralFrom_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for referralFrom.
		/// </summary>
		static void n_ReferralFrom_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReferralFrom (p0);
		}

		/// <summary>
		/// Cached method ID for referralFrom(String).
		/// </summary>
		static IntPtr id_referralFrom_Ljava_lang_String_;
		/// <summary>
		/// <para>Method that indicates where the user came from based on the registration/login event.  Not required but good to use for reporting purposes.</para>
		/// </summary>
		/// <java-name>
		/// referralFrom(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("referralFrom", "(Ljava/lang/String;)V", "GetReferralFrom_Ljava_lang_String_Handler")]
		public virtual unsafe void ReferralFrom (string p0)
		{
			if (id_referralFrom_Ljava_lang_String_ == IntPtr.Zero)
				id_referralFrom_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "referralFrom", "(Ljava/lang/String;)V");
			// A temporary Java String is created for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A subclass uses the nonvirtual call so its override is not re-entered.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_referralFrom_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "referralFrom", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the temporary string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for registrationMethod.
		/// </summary>
		static Delegate cb_registrationMethod_Ljava_lang_String_;
		static Delegate GetRegistrationMethod_Ljava_lang_String_Handler ()
		{
			if (cb_registrationMethod_Ljava_lang_String_ == null)
				cb_registrationMethod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegistrationMethod_Ljava_lang_String_);
			return cb_registrationMethod_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for registrationMethod.
		/// </summary>
		static void n_RegistrationMethod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegistrationMethod (p0);
		}

		/// <summary>
		/// Cached method ID for registrationMethod(String).
		/// </summary>
		static IntPtr id_registrationMethod_Ljava_lang_String_;
		/// <summary>
		/// <para>Sets the registration/login method.</para>
		/// </summary>
		/// <java-name>
		/// registrationMethod(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("registrationMethod", "(Ljava/lang/String;)V", "GetRegistrationMethod_Ljava_lang_String_Handler")]
		public virtual unsafe void RegistrationMethod (string p0)
		{
			if (id_registrationMethod_Ljava_lang_String_ == IntPtr.Zero)
				id_registrationMethod_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "registrationMethod", "(Ljava/lang/String;)V");
			// The value is passed through unchanged as a Java String.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same dispatch rule as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_registrationMethod_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registrationMethod", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for results.
		/// </summary>
		static Delegate cb_results_Ljava_lang_String_;
		static Delegate GetResults_Ljava_lang_String_Handler ()
		{
			if (cb_results_Ljava_lang_String_ == null)
				cb_results_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Results_Ljava_lang_String_);
			return cb_results_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when results is invoked on an object backed by a managed subclass.
		/// </summary>
		static void n_Results_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Results (p0);
		}

		/// <summary>
		/// Cached method ID for results(String).
		/// </summary>
		static IntPtr id_results_Ljava_lang_String_;
		/// <summary>
		/// <para>The results of the content query. How many items came back in the query (e.g. how many search results the user saw).  Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// results(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("results", "(Ljava/lang/String;)V", "GetResults_Ljava_lang_String_Handler")]
		public virtual unsafe void Results (string p0)
		{
			if (id_results_Ljava_lang_String_ == IntPtr.Zero)
				id_results_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "results", "(Ljava/lang/String;)V");
			// Result counts are passed as text, as the String descriptor requires. For example, 42
			// results would be sent as "42".
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_results_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "results", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the results string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for score.
		/// </summary>
		static Delegate cb_score_Ljava_lang_String_;
		static Delegate GetScore_Ljava_lang_String_Handler ()
		{
			if (cb_score_Ljava_lang_String_ == null)
				cb_score_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Score_Ljava_lang_String_);
			return cb_score_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for score.
		/// </summary>
		static void n_Score_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Score (p0);
		}

		/// <summary>
		/// Cached method ID for score(String).
		/// </summary>
		static IntPtr id_score_Ljava_lang_String_;
		/// <summary>
		/// <para>The score of a player in a game level. Finding out how users are performing in the levels of your games can be helpful in terms of optimization.  Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// score(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("score", "(Ljava/lang/String;)V", "GetScore_Ljava_lang_String_Handler")]
		public virtual unsafe void Score (string p0)
		{
			if (id_score_Ljava_lang_String_ == IntPtr.Zero)
				id_score_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "score", "(Ljava/lang/String;)V");
			// The score is sent as a String, unlike the float setters above.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same exact-type dispatch check.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_score_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "score", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the score string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for searchTerm.
		/// </summary>
		static Delegate cb_searchTerm_Ljava_lang_String_;
		static Delegate GetSearchTerm_Ljava_lang_String_Handler ()
		{
			if (cb_searchTerm_Ljava_lang_String_ == null)
				cb_searchTerm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SearchTerm_Ljava_lang_String_);
			return cb_searchTerm_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for searchTerm.
		/// </summary>
		static void n_SearchTerm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchTerm (p0);
		}

		/// <summary>
		/// Cached method ID for searchTerm(String).
		/// </summary>
		static IntPtr id_searchTerm_Ljava_lang_String_;
		/// <summary>
		/// <para>The string the user inputs for a query.  Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// searchTerm(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("searchTerm", "(Ljava/lang/String;)V", "GetSearchTerm_Ljava_lang_String_Handler")]
		public virtual unsafe void SearchTerm (string p0)
		{
			if (id_searchTerm_Ljava_lang_String_ == IntPtr.Zero)
				id_searchTerm_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "searchTerm", "(Ljava/lang/String;)V");
			// The user's query text becomes a temporary Java String.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A subclass instance takes the nonvirtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_searchTerm_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "searchTerm", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the query string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for startDate(Date).
		/// </summary>
		static Delegate cb_startDate_Ljava_util_Date_;
		static Delegate GetStartDate_Ljava_util_Date_Handler ()
		{
			if (cb_startDate_Ljava_util_Date_ == null)
				cb_startDate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartDate_Ljava_util_Date_);
			return cb_startDate_Ljava_util_Date_;
		}

		/// <summary>
		/// Called from Java when startDate is invoked on an object backed by a managed subclass.
		/// </summary>
		static void n_StartDate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Date without taking over the caller's reference.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartDate (p0);
		}

		/// <summary>
		/// Cached method ID for startDate(Date).
		/// </summary>
		static IntPtr id_startDate_Ljava_util_Date_;
		/// <summary>
		/// <para>Date. String with date formatted in the form YYYY-MM-DDTHH:mm:ss.</para>
		/// </summary>
		/// <java-name>
		/// startDate(java.util.Date)
		/// </java-name>
		[global::Android.Runtime.Register ("startDate", "(Ljava/util/Date;)V", "GetStartDate_Ljava_util_Date_Handler")]
		public virtual unsafe void StartDate (global::Java.Util.Date p0)
		{
			// Looked up once against class_ref.
			if (id_startDate_Ljava_util_Date_ == IntPtr.Zero)
				id_startDate_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "startDate", "(Ljava/util/Date;)V");
			// The caller's Date handle is passed directly, so no cleanup follows.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as Date and EndDate.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_startDate_Ljava_util_Date_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startDate", "(Ljava/util/Date;)V"), __args);
		}

		/// <summary>
		/// Callback delegate cache for startDateString.
		/// </summary>
		static Delegate cb_startDateString_Ljava_lang_String_;
		static Delegate GetStartDateString_Ljava_lang_String_Handler ()
		{
			if (cb_startDateString_Ljava_lang_String_ == null)
				cb_startDateString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartDateString_Ljava_lang_String_);
			return cb_startDateString_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for startDateString.
		/// </summary>
		static void n_StartDateString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartDateString (p0);
		}

		/// <summary>
		/// Cached method ID for startDateString(String).
		/// </summary>
		static IntPtr id_startDateString_Ljava_lang_String_;
		/// <summary>
		/// <para>Date. String with date formatted in the form YYYY-MM-DDTHH:mm:ss.</para>
		/// </summary>
		/// <java-name>
		/// startDateString(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("startDateString", "(Ljava/lang/String;)V", "GetStartDateString_Ljava_lang_String_Handler")]
		public virtual unsafe void StartDateString (string p0)
		{
			if (id_startDateString_Ljava_lang_String_ == IntPtr.Zero)
				id_startDateString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "startDateString", "(Ljava/lang/String;)V");
			// The start date text is forwarded without parsing.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Exact type: virtual call. Subclass: nonvirtual call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_startDateString_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "startDateString", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the temporary string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for success.
		/// </summary>
		static Delegate cb_success_Ljava_lang_String_;
		static Delegate GetSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_success_Ljava_lang_String_ == null)
				cb_success_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Success_Ljava_lang_String_);
			return cb_success_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for success.
		/// </summary>
		static void n_Success_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Success (p0);
		}

		/// <summary>
		/// Cached method ID for success(String).
		/// </summary>
		static IntPtr id_success_Ljava_lang_String_;
		/// <summary>
		/// <para>Success Indicator.  Indicates if the attempt was successful. Some event types have built in logic that can use a success value to determine if they are fired. For example you can program an Achievement to fire when setLevel is called, but only if setSuccess is success.  Usually becomes &quot;true&quot; or &quot;false&quot;.  Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// success(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("success", "(Ljava/lang/String;)V", "GetSuccess_Ljava_lang_String_Handler")]
		public virtual unsafe void Success (string p0)
		{
			if (id_success_Ljava_lang_String_ == IntPtr.Zero)
				id_success_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "success", "(Ljava/lang/String;)V");
			// The indicator is sent as a String. The method does not convert it to or from a
			// boolean.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same exact-type check as the other setters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_success_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "success", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the success string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for userId.
		/// </summary>
		static Delegate cb_userId_Ljava_lang_String_;
		static Delegate GetUserId_Ljava_lang_String_Handler ()
		{
			if (cb_userId_Ljava_lang_String_ == null)
				cb_userId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UserId_Ljava_lang_String_);
			return cb_userId_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java when userId is invoked on an object backed by a managed subclass.
		/// </summary>
		static void n_UserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserId (p0);
		}

		/// <summary>
		/// Cached method ID for userId(String).
		/// </summary>
		static IntPtr id_userId_Ljava_lang_String_;
		/// <summary>
		/// <para>Sets new user identifier for customer account.  It is suggested that this be the same as your database&apos;s generated ID for easier correlation of attribution and event data back to them.</para>
		/// </summary>
		/// <java-name>
		/// userId(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("userId", "(Ljava/lang/String;)V", "GetUserId_Ljava_lang_String_Handler")]
		public virtual unsafe void UserId (string p0)
		{
			if (id_userId_Ljava_lang_String_ == IntPtr.Zero)
				id_userId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "userId", "(Ljava/lang/String;)V");
			// A temporary Java String is created for the identifier.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Subclasses go through the nonvirtual branch.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_userId_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "userId", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the identifier string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for userName.
		/// </summary>
		static Delegate cb_userName_Ljava_lang_String_;
		static Delegate GetUserName_Ljava_lang_String_Handler ()
		{
			if (cb_userName_Ljava_lang_String_ == null)
				cb_userName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UserName_Ljava_lang_String_);
			return cb_userName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for userName.
		/// </summary>
		static void n_UserName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UserName (p0);
		}

		/// <summary>
		/// Cached method ID for userName(String).
		/// </summary>
		static IntPtr id_userName_Ljava_lang_String_;
		/// <summary>
		/// <para>Adds the specified username string and an additional &quot;User Login Name&quot; parameter to the event that can not be tied to any other custom user marker.  This property should be used as well as setUserId if you use usernames and userIds in your system and do not have a more conventional use for the additional parameter.</para>
		/// </summary>
		/// <java-name>
		/// userName(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("userName", "(Ljava/lang/String;)V", "GetUserName_Ljava_lang_String_Handler")]
		public virtual unsafe void UserName (string p0)
		{
			if (id_userName_Ljava_lang_String_ == IntPtr.Zero)
				id_userName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "userName", "(Ljava/lang/String;)V");
			// The user name is passed as a Java String local reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Dispatch follows the same GetType() comparison.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_userName_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "userName", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Frees the user name string.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate cache for validated, the last setter in this class.
		/// </summary>
		static Delegate cb_validated_Ljava_lang_String_;
		static Delegate GetValidated_Ljava_lang_String_Handler ()
		{
			if (cb_validated_Ljava_lang_String_ == null)
				cb_validated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Validated_Ljava_lang_String_);
			return cb_validated_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry from Java for validated.
		/// </summary>
		static void n_Validated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Kochava.Android.Tracker.EventParameters __this = global::Java.Lang.Object.GetObject<Com.Kochava.Android.Tracker.EventParameters> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Validated (p0);
		}

		/// <summary>
		/// Cached method ID for validated(String).
		/// </summary>
		static IntPtr id_validated_Ljava_lang_String_;
		/// <summary>
		/// <para>Validated Indicator. Some event types have built in logic that can use a validated value to determine if they are fired. For example you can program a Custom Event Type so that a Postback fires when setLevel is called, but only if setValidated is true.  Usually becomes &quot;true&quot; or &quot;false&quot;. Max length: 128</para>
		/// </summary>
		/// <java-name>
		/// validated(java.lang.String)
		/// </java-name>
		[global::Android.Runtime.Register ("validated", "(Ljava/lang/String;)V", "GetValidated_Ljava_lang_String_Handler")]
		public virtual unsafe void Validated (string p0)
		{
			if (id_validated_Ljava_lang_String_ == IntPtr.Zero)
				id_validated_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validated", "(Ljava/lang/String;)V");
			// As with Success, the flag travels as text rather than a boolean.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call for the exact type, nonvirtual for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_validated_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "validated", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Releases the final temporary string, so no local references are left over from
				// this call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
