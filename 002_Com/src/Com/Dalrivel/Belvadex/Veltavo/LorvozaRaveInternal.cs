/*
 * Exposes a Java class to managed code through JNI, and lets Java call back into managed
 * overrides. Most members look up a Java field or method ID on first use and cache it in a static
 * field. Managed callers go through the virtual wrappers, which call into Java. Java reaches
 * managed code through the static n_ callbacks, whose delegates the Get...Handler methods create
 * and which the Register attributes name. The nested listener types carry the Java RaveIdListener
 * interface in both directions: the invoker lets managed code call a Java listener, and the
 * implementor turns Java's onComplete into a managed event.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaRaveInternal", DoNotGenerateAcw=true)]
	public class LorvozaRaveInternal : global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRave {

		/// <summary>
		/// Zero means the field ID has not been looked up yet; both accessors fill it lazily and
		/// then share it across all instances, because a JNI field ID belongs to the class, not to
		/// an object.
		/// </summary>
		static IntPtr id_mVolatileRaveId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/field[@name='mVolatileRaveId']"
		[global::Android.Runtime.Register("mVolatileRaveId")]
		protected string MVolatileRaveId {
			get {
				if (id_mVolatileRaveId_jfieldId == IntPtr.Zero)
					id_mVolatileRaveId_jfieldId = JNIEnv.GetFieldID (class_ref, "mVolatileRaveId", "Ljava/lang/String;");
				// Reads the field directly, without calling getVolatileRaveId, so any Java logic
				// in that getter does not run here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_mVolatileRaveId_jfieldId);
				// TransferLocalRef hands the local reference returned by GetObjectField to
				// GetString, which copies the Java string into a managed string and releases the
				// reference.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			} 
			set {
				if (id_mVolatileRaveId_jfieldId == IntPtr.Zero)
					id_mVolatileRaveId_jfieldId = JNIEnv.GetFieldID (class_ref, "mVolatileRaveId", "Ljava/lang/String;");
				// Creates a Java string local reference from the managed value; the finally block
				// deletes it even if SetField throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_mVolatileRaveId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the class reference cached by FindClass through the ref argument, so the class is
		/// resolved once and reused by every later ID lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every method and field ID in this class is looked up against this class
				// reference.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaRaveInternal", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding level; each wrapper compares
		/// GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaRaveInternal); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the base class whether it takes
		/// ownership of that reference, as SharedInstance does with TransferLocalRef.
		/// </summary>
		protected LorvozaRaveInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getVolatileRaveId;
		static IntPtr id_getVolatileRaveId;
		/// <summary>
		/// Java-to-managed entry for getVolatileRaveId: finds the managed peer without taking
		/// ownership of the handle, which the Java caller still owns, reads the possibly overridden
		/// property, and returns a new Java string reference as the method's result.
		/// </summary>
		static IntPtr n_GetVolatileRaveId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.VolatileRaveId);
		}

		/// <summary>
		/// Creates the callback delegate once and keeps it in a static field, so the delegate stays
		/// reachable for as long as Java may call it; the Register attribute on VolatileRaveId
		/// names this method.
		/// </summary>
		static Delegate GetGetVolatileRaveIdHandler ()
		{
			if (cb_getVolatileRaveId == null)
				cb_getVolatileRaveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVolatileRaveId);
			return cb_getVolatileRaveId;
		}

		/// <summary>
		/// Calls the Java method getVolatileRaveId(); unlike MVolatileRaveId, it does not touch the
		/// field directly.
		/// </summary>
		public virtual unsafe string VolatileRaveId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/method[@name='getVolatileRaveId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVolatileRaveId", "()Ljava/lang/String;", "GetGetVolatileRaveIdHandler")]
			get {
				if (id_getVolatileRaveId == IntPtr.Zero)
					id_getVolatileRaveId = JNIEnv.GetMethodID (class_ref, "getVolatileRaveId", "()Ljava/lang/String;");
				// An exact LorvozaRaveInternal gets a virtual call, so Java-side overrides still
				// apply. A managed subclass's Java object routes this method back to managed code,
				// so a virtual call would re-enter the subclass override. The nonvirtual call runs
				// this class's Java implementation instead, and its method ID is looked up on
				// every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVolatileRaveId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVolatileRaveId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_clearVolatileId;
		static IntPtr id_clearVolatileId;
		/// <summary>
		/// Java-to-managed entry for clearVolatileId; it has no return value, so there is nothing
		/// to convert back to Java.
		/// </summary>
		static void n_ClearVolatileId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearVolatileId ();
		}

		static Delegate GetClearVolatileIdHandler ()
		{
			if (cb_clearVolatileId == null)
				cb_clearVolatileId = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearVolatileId);
			return cb_clearVolatileId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/method[@name='clearVolatileId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearVolatileId", "()V", "GetClearVolatileIdHandler")]
		public virtual unsafe void ClearVolatileId ()
		{
			// Uses the same lazy ID caching and virtual or nonvirtual dispatch as VolatileRaveId,
			// with a void Java call.
			if (id_clearVolatileId == IntPtr.Zero)
				id_clearVolatileId = JNIEnv.GetMethodID (class_ref, "clearVolatileId", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearVolatileId);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearVolatileId", "()V"));
		}

		static Delegate cb_hmid;
		static IntPtr id_hmid;
		/// <summary>
		/// Forwards Java's hmid call to the managed Hmid, which may be overridden, and wraps the
		/// managed string in a new Java string reference for the return.
		/// </summary>
		static IntPtr n_Hmid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Hmid ());
		}

		static Delegate GetHmidHandler ()
		{
			if (cb_hmid == null)
				cb_hmid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Hmid);
			return cb_hmid;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/method[@name='hmid' and count(parameter)=0]"
		[global::Android.Runtime.Register ("hmid", "()Ljava/lang/String;", "GetHmidHandler")]
		public virtual unsafe string Hmid ()
		{
			// The cached ID is used only on the virtual path; the subclass path resolves hmid
			// against ThresholdClass each time.
			if (id_hmid == IntPtr.Zero)
				id_hmid = JNIEnv.GetMethodID (class_ref, "hmid", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_hmid), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hmid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_raveId;
		static IntPtr id_raveId;
		/// <summary>
		/// Java-to-managed entry for raveId, shaped like n_Hmid: peer lookup without ownership,
		/// then the managed result converted to a Java string.
		/// </summary>
		static IntPtr n_RaveId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RaveId ());
		}

		static Delegate GetRaveIdHandler ()
		{
			if (cb_raveId == null)
				cb_raveId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RaveId);
			return cb_raveId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/method[@name='raveId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("raveId", "()Ljava/lang/String;", "GetRaveIdHandler")]
		public virtual unsafe string RaveId ()
		{
			// The Java signature ()Ljava/lang/String; must match both here and in the nonvirtual
			// lookup below, or GetMethodID cannot find the method.
			if (id_raveId == IntPtr.Zero)
				id_raveId = JNIEnv.GetMethodID (class_ref, "raveId", "()Ljava/lang/String;");
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_raveId), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "raveId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeWaitingListenersOnComplete;
		static IntPtr id_removeWaitingListenersOnComplete;
		/// <summary>
		/// Java-to-managed entry for removeWaitingListenersOnComplete, so a managed subclass can
		/// override this protected method and still be reached from Java.
		/// </summary>
		static void n_RemoveWaitingListenersOnComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveWaitingListenersOnComplete ();
		}

		static Delegate GetRemoveWaitingListenersOnCompleteHandler ()
		{
			if (cb_removeWaitingListenersOnComplete == null)
				cb_removeWaitingListenersOnComplete = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveWaitingListenersOnComplete);
			return cb_removeWaitingListenersOnComplete;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/method[@name='removeWaitingListenersOnComplete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("removeWaitingListenersOnComplete", "()V", "GetRemoveWaitingListenersOnCompleteHandler")]
		protected virtual unsafe void RemoveWaitingListenersOnComplete ()
		{
			// Same dispatch as the other void wrappers; being protected, it is meant for
			// subclasses rather than outside callers.
			if (id_removeWaitingListenersOnComplete == IntPtr.Zero)
				id_removeWaitingListenersOnComplete = JNIEnv.GetMethodID (class_ref, "removeWaitingListenersOnComplete", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeWaitingListenersOnComplete);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeWaitingListenersOnComplete", "()V"));
		}

		/// <summary>
		/// Static method ID; a static call has no instance type to compare, so SharedInstance has
		/// no virtual or nonvirtual choice and no callback delegate.
		/// </summary>
		static IntPtr id_sharedInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/method[@name='sharedInstance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/lorvozaRaveInternal;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal SharedInstance ()
		{
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/veltavo/lorvozaRaveInternal;");
			// Calls the static Java method and maps the returned reference to a managed
			// LorvozaRaveInternal, taking ownership of the local reference through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_showingRaveModal;
		static IntPtr id_showingRaveModal;
		/// <summary>
		/// Returns the managed bool directly: a Java boolean needs no reference conversion, unlike
		/// the string callbacks, which must create a Java string.
		/// </summary>
		static bool n_ShowingRaveModal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShowingRaveModal ();
		}

		static Delegate GetShowingRaveModalHandler ()
		{
			if (cb_showingRaveModal == null)
				cb_showingRaveModal = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShowingRaveModal);
			return cb_showingRaveModal;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/method[@name='showingRaveModal' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showingRaveModal", "()Z", "GetShowingRaveModalHandler")]
		public virtual unsafe bool ShowingRaveModal ()
		{
			// The Java signature ()Z is a boolean return, so the wrapper uses CallBooleanMethod
			// and its nonvirtual counterpart.
			if (id_showingRaveModal == IntPtr.Zero)
				id_showingRaveModal = JNIEnv.GetMethodID (class_ref, "showingRaveModal", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_showingRaveModal);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "showingRaveModal", "()Z"));
		}

		/// <summary>
		/// Wraps a Java object that implements RaveIdListener so managed code can call it through
		/// IRaveIdListener; the interface's Register attribute names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.Register("com/dalrivel/belvadex/veltavo/lorvozaRaveInternal$RaveIdListener", DoNotGenerateAcw=true)]
		internal class IRaveIdListenerInvoker : Java.Lang.Object, global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListener {
			/// <summary>
			/// Resolved once when the type initializes and used only by Validate for the
			/// instance-of check.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaRaveInternal$RaveIdListener");
			/// <summary>
			/// Per-instance global reference to the wrapped object's own runtime class, so
			/// onComplete is looked up on the concrete listener class.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle that does not implement the
			/// interface throws InvalidCastException before the wrapper takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dalrivel.belvadex.veltavo.lorvozaRaveInternal.RaveIdListener"));
				return handle;
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IRaveIdListenerInvoker); }
			}

			/// <summary>
			/// Releases the per-instance global class reference and zeroes it, so a second Dispose
			/// skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRaveIdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid during the current
				// JNI frame; it is promoted to a global reference for the object's lifetime, and
				// the local one is freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate for the Java-to-managed onComplete callback, created once by the handler
			/// method below.
			/// </summary>
			static Delegate cb_onComplete_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnComplete_Ljava_lang_String_Handler ()
			{
				if (cb_onComplete_Ljava_lang_String_ == null)
					cb_onComplete_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnComplete_Ljava_lang_String_);
				return cb_onComplete_Ljava_lang_String_;
			}

			/// <summary>
			/// Finds the managed listener and copies the Java string without taking ownership,
			/// since the Java caller still owns native_p0, then forwards the call.
			/// </summary>
			static void n_OnComplete_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListener __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// This cache is an instance field, not a static one, because class_ref can differ from
			/// one wrapped listener to the next.
			/// </summary>
			IntPtr id_onComplete_Ljava_lang_String_;
			public unsafe void OnComplete (string p0)
			{
				if (id_onComplete_Ljava_lang_String_ == IntPtr.Zero)
					id_onComplete_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/lang/String;)V");
				// Packs the one string argument into a stack-allocated JValue array for the call,
				// then deletes the temporary Java string after the call returns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (Handle, id_onComplete_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Event data carrying the string that Java passed to onComplete, exposed read-only through
		/// P0.
		/// </summary>
		public class RaveIdEventArgs : EventArgs {
				public RaveIdEventArgs (string p0)
				{
						this.p0 = p0;
				}
		
				string p0;
				public string P0 {
						get { return p0; }
				}

		}

		/// <summary>
		/// Java peer class registered under the given name; each instance forwards Java's
		/// onComplete calls to the managed Handler, passing the sender it was built with.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalrivel/belvadex/veltavo/lorvozaRaveInternal_RaveIdListenerImplementor")]
		internal sealed class IRaveIdListenerImplementor : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListener {

			object sender;

			/// <summary>
			/// Creates the Java object through its no-argument constructor in two steps,
			/// StartCreateInstance and then FinishCreateInstance, before storing the sender used as
			/// the event source.
			/// </summary>
			public IRaveIdListenerImplementor (object sender) : 
					base (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrivel/belvadex/veltavo/lorvozaRaveInternal_RaveIdListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
	
			#pragma warning disable 0169
			/// <summary>
			/// Handler invoked for each onComplete; with no subscribers, calls are silently
			/// ignored.
			/// </summary>
			public EventHandler<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.RaveIdEventArgs> Handler;
			#pragma warning restore 0169

			public void OnComplete (string p0)
			{
				// Copies the handler to a local first, so a removal on another thread between the
				// null check and the call cannot cause a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.RaveIdEventArgs (p0));
			}

			/// <summary>
			/// Reports whether the Handler has no subscribers left.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListenerImplementor value)
			{
				return value.Handler == null;
			}
		}


		// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/interface[@name='RaveIdListener']"
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaRaveInternal$RaveIdListener", "", "Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal/IRaveIdListenerInvoker")]
		public interface IRaveIdListener : global::Android.Runtime.IJavaObject, IDisposable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/interface[@name='RaveIdListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onComplete", "(Ljava/lang/String;)V", "GetOnComplete_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal/IRaveIdListenerInvoker, TalriTia")]
			void OnComplete (string p0);

		}

		static Delegate cb_waitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_;
		static IntPtr id_waitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_;
		/// <summary>
		/// Converts the listener handle without taking ownership. A Java-implemented listener comes
		/// back wrapped in IRaveIdListenerInvoker, as named by the interface's Register attribute.
		/// </summary>
		static void n_WaitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WaitForRaveId (p0);
		}

		static Delegate GetWaitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_Handler ()
		{
			if (cb_waitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_ == null)
				cb_waitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WaitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_);
			return cb_waitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/method[@name='waitForRaveId' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.veltavo.lorvozaRaveInternal.RaveIdListener']]"
		[global::Android.Runtime.Register ("waitForRaveId", "(Lcom/dalrivel/belvadex/veltavo/lorvozaRaveInternal$RaveIdListener;)V", "GetWaitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_Handler")]
		public virtual unsafe void WaitForRaveId (global::Com.Dalrivel.Belvadex.Veltavo.LorvozaRaveInternal.IRaveIdListener p0)
		{
			// Caches the method ID whose signature takes the nested RaveIdListener type, written
			// with $ as Java names nested types.
			if (id_waitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_ == IntPtr.Zero)
				id_waitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_ = JNIEnv.GetMethodID (class_ref, "waitForRaveId", "(Lcom/dalrivel/belvadex/veltavo/lorvozaRaveInternal$RaveIdListener;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue takes the listener's Java handle from IJavaObject, so a managed listener
			// reaches Java through its peer object, such as IRaveIdListenerImplementor.
			__args [0] = new JValue (p0);
			// Virtual or nonvirtual dispatch, as in the other wrappers, with the single-argument
			// array passed to either call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_waitForRaveId_Lcom_dalrivel_belvadex_veltavo_lorvozaRaveInternal_RaveIdListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForRaveId", "(Lcom/dalrivel/belvadex/veltavo/lorvozaRaveInternal$RaveIdListener;)V"), __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/field[@name='LORVOZA_RAVE_ID_CHANGED']"
		[global::Android.Runtime.Register ("LORVOZA_RAVE_ID_CHANGED")]
		public const string LorvozaRaveIdChanged = (string) "RaveIdChanged";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaRaveInternal']/field[@name='DEFAULT_RAVE_ID']"
		[global::Android.Runtime.Register ("DEFAULT_RAVE_ID")]
		public const string DefaultRaveId = (string) "00000000000000000000000000000000";
	}
}
