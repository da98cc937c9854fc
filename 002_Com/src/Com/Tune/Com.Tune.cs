/*
 * Exposes two Java classes to C# through JNI: an event-queue class with two Runnable inner
 * classes, and a three-constant gender enum. Each wrapper resolves its Java class once into a
 * cached static handle. It then looks up each method or field ID on first use and reuses it, so
 * only the first call per member pays for the lookup. Calls from C# reach Java through JNIEnv.
 * Each protected or public virtual member also has a static n_ callback, named through its
 * Register attribute, so Java can reach a managed override. String arguments become JNI local
 * references deleted in finally blocks, and returned references are taken with TransferLocalRef so
 * the wrapper owns and releases them.
 */
using System;
using Android.Runtime;

namespace Com.Tune {
	/// <java-name>
	/// com/tune/TuneEventQueue
	/// </java-name>
	/// <java-constructors>
	/// <java-constructor java-doc="public TuneEventQueue(android.content.Context context, com.tune.Tune tuneInstance)" value="TuneEventQueue(Context, Tune)">
	/// public TuneEventQueue(android.content.Context context, com.tune.Tune tuneInstance)
	/// </java-constructor></java-constructors>
	[global::Android.Runtime.Register ("com/tune/TuneEventQueue", DoNotGenerateAcw=true)]
	public class TuneEventQueue : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI reference to the Java class, filled by FindClass the first time class_ref is
		/// read; new hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every method ID in this class is looked up against this reference, so it must resolve
		/// before any call into Java.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/TuneEventQueue", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each member below tell whether the object is
		/// exactly this binding type. For a managed subclass they force a nonvirtual call to this
		/// Java class's method, so an override that calls base does not dispatch back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneEventQueue); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected TuneEventQueue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up the first time an exact TuneEventQueue is built and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_tune_Tune_;
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/tune/Tune;)V", "")]
		public unsafe TuneEventQueue (global::Android.Content.Context p0, global::Com.Tune.Tune p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and the managed peer is being activated, so no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			unsafe {
				// The two JNI arguments live on the stack only for these calls; their order must
				// match the signature, Context first, then Tune.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// For a managed subclass, the instance is created by runtime type so that
				// subclass's own Java peer class is instantiated, with the same signature; the
				// cached ID of this class is not used for that path.
				if (GetType () != typeof (TuneEventQueue)) {
					// SetHandle sits between the start and finish steps, so the managed object
					// already holds its handle when the Java constructor body runs.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/tune/Tune;)V", __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/tune/Tune;)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Lcom_tune_Tune_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_tune_Tune_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/tune/Tune;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_tune_Tune_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_tune_Tune_, __args);
			}
		}

		/// <summary>
		/// Delegate built once by the handler below and reused for every later registration
		/// request.
		/// </summary>
		static Delegate cb_getQueueSize;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the QueueSize getter; the runtime asks for it by that
		/// name when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetQueueSizeHandler ()
		{
			if (cb_getQueueSize == null)
				cb_getQueueSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetQueueSize);
			return cb_getQueueSize;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java this reference without taking
		/// ownership of it, then reads QueueSize, which may be a managed override.
		/// </summary>
		static int n_GetQueueSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.TuneEventQueue __this = global::Java.Lang.Object.GetObject<Com.Tune.TuneEventQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.QueueSize;
		}
#pragma warning restore 0169

		static Delegate cb_setQueueSize_I;
#pragma warning disable 0169
		static Delegate GetSetQueueSize_IHandler ()
		{
			if (cb_setQueueSize_I == null)
				cb_setQueueSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetQueueSize_I);
			return cb_setQueueSize_I;
		}

		/// <summary>
		/// Setter path from Java; the int value needs no conversion.
		/// </summary>
		static void n_SetQueueSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Tune.TuneEventQueue __this = global::Java.Lang.Object.GetObject<Com.Tune.TuneEventQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.QueueSize = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getQueueSize;
		static IntPtr id_setQueueSize_I;
		protected virtual unsafe int QueueSize {
			[global::Android.Runtime.Register ("getQueueSize", "()I", "GetGetQueueSizeHandler")]
			get {
				if (id_getQueueSize == IntPtr.Zero)
					id_getQueueSize = JNIEnv.GetMethodID (class_ref, "getQueueSize", "()I");
				// On the exact type this is an ordinary virtual Java call; otherwise a nonvirtual
				// call whose method ID is looked up on ThresholdClass each time rather than
				// cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getQueueSize);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQueueSize", "()I"));
			}
			[global::Android.Runtime.Register ("setQueueSize", "(I)V", "GetSetQueueSize_IHandler")]
			set {
				if (id_setQueueSize_I == IntPtr.Zero)
					id_setQueueSize_I = JNIEnv.GetMethodID (class_ref, "setQueueSize", "(I)V");
				// The new value is packed as the single JValue argument that (I)V expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setQueueSize_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQueueSize", "(I)V"), __args);
			}
		}

		static Delegate cb_getKeyFromQueue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetKeyFromQueue_Ljava_lang_String_Handler ()
		{
			if (cb_getKeyFromQueue_Ljava_lang_String_ == null)
				cb_getKeyFromQueue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKeyFromQueue_Ljava_lang_String_);
			return cb_getKeyFromQueue_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java key to a managed string without freeing the caller's reference, then
		/// turns the managed result into a new Java string whose reference is handed back to Java.
		/// </summary>
		static IntPtr n_GetKeyFromQueue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneEventQueue __this = global::Java.Lang.Object.GetObject<Com.Tune.TuneEventQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetKeyFromQueue (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getKeyFromQueue_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getKeyFromQueue", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetKeyFromQueue_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetKeyFromQueue (string p0)
		{
			if (id_getKeyFromQueue_Ljava_lang_String_ == IntPtr.Zero)
				id_getKeyFromQueue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getKeyFromQueue", "(Ljava/lang/String;)Ljava/lang/String;");
			// The managed key is copied into a JNI local reference; the finally deletes it whether
			// the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// The returned Java string is converted and its reference released through
				// TransferLocalRef, so only the managed string outlives the call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeyFromQueue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeyFromQueue", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_removeKeyFromQueue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveKeyFromQueue_Ljava_lang_String_Handler ()
		{
			if (cb_removeKeyFromQueue_Ljava_lang_String_ == null)
				cb_removeKeyFromQueue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveKeyFromQueue_Ljava_lang_String_);
			return cb_removeKeyFromQueue_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides removeKeyFromQueue; the key reference
		/// stays owned by Java.
		/// </summary>
		static void n_RemoveKeyFromQueue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.TuneEventQueue __this = global::Java.Lang.Object.GetObject<Com.Tune.TuneEventQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveKeyFromQueue (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeKeyFromQueue_Ljava_lang_String_;
		[global::Android.Runtime.Register ("removeKeyFromQueue", "(Ljava/lang/String;)V", "GetRemoveKeyFromQueue_Ljava_lang_String_Handler")]
		protected virtual unsafe void RemoveKeyFromQueue (string p0)
		{
			if (id_removeKeyFromQueue_Ljava_lang_String_ == IntPtr.Zero)
				id_removeKeyFromQueue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeKeyFromQueue", "(Ljava/lang/String;)V");
			// Same local-reference handling as GetKeyFromQueue, but nothing comes back from Java.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeKeyFromQueue_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeKeyFromQueue", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_Handler ()
		{
			if (cb_setQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_ == null)
				cb_setQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_);
			return cb_setQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_;
		}

		/// <summary>
		/// The JSONObject is wrapped without taking over its reference and the key is copied to a
		/// managed string before the possibly overridden method runs.
		/// </summary>
		static void n_SetQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tune.TuneEventQueue __this = global::Java.Lang.Object.GetObject<Com.Tune.TuneEventQueue> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetQueueItemForKey (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_;
		[global::Android.Runtime.Register ("setQueueItemForKey", "(Lorg/json/JSONObject;Ljava/lang/String;)V", "GetSetQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_Handler")]
		protected virtual unsafe void SetQueueItemForKey (global::Org.Json.JSONObject p0, string p1)
		{
			if (id_setQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_ == IntPtr.Zero)
				id_setQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setQueueItemForKey", "(Lorg/json/JSONObject;Ljava/lang/String;)V");
			// Only the string key needs a new local reference; the JSONObject is passed through
			// its existing handle. The item comes first and the key second, as the signature
			// requires.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setQueueItemForKey_Lorg_json_JSONObject_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setQueueItemForKey", "(Lorg/json/JSONObject;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <java-name>
		/// com/tune/TuneEventQueue$Add
		/// </java-name>
		[global::Android.Runtime.Register ("com/tune/TuneEventQueue$Add", DoNotGenerateAcw=true)]
		protected internal class Add : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Add wraps the Java inner class TuneEventQueue$Add, a Runnable, and keeps its own
			/// class reference, separate from the outer class's.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tune/TuneEventQueue$Add", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TuneEventQueue.Add); }
			}

			protected Add (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Because Add is a Java inner class, its constructor's first JNI parameter is the
			/// enclosing TuneEventQueue instance.
			/// </summary>
			static IntPtr id_ctor_Lcom_tune_TuneEventQueue_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Z;
			[global::Android.Runtime.Register (".ctor", "(Lcom/tune/TuneEventQueue;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Z)V", "")]
			protected unsafe Add (global::Com.Tune.TuneEventQueue __self, string p1, string p2, global::Org.Json.JSONObject p3, bool p4)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Both string references are created before the try, so the finally deletes them
				// on every path, including the early return for subclasses.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p2 = JNIEnv.NewString (p2);
				try {
					unsafe {
						// Five arguments in signature order: outer queue, two strings, the
						// JSONObject by handle, and the bool as Z.
						JValue* __args = stackalloc JValue [5];
						__args [0] = new JValue (__self);
						__args [1] = new JValue (native_p1);
						__args [2] = new JValue (native_p2);
						__args [3] = new JValue (p3);
						__args [4] = new JValue (p4);
						if (GetType () != typeof (TuneEventQueue.Add)) {
							// The subclass signature is assembled at run time from the JNI name of
							// the runtime type's declaring type. If that name is
							// com/tune/TuneEventQueue, the result is
							// (Lcom/tune/TuneEventQueue;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Z)V,
							// the same as the fixed signature for the exact type.
							SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Z)V", __args), JniHandleOwnership.TransferLocalRef);
							JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Z)V", __args);
							return;
						}

						if (id_ctor_Lcom_tune_TuneEventQueue_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Z == IntPtr.Zero)
							id_ctor_Lcom_tune_TuneEventQueue_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/tune/TuneEventQueue;Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;Z)V");
						SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tune_TuneEventQueue_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Z, __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tune_TuneEventQueue_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Z, __args);
					}
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}

			/// <summary>
			/// Delegate cached for the run callback, so Java can invoke a managed override of Run.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Finds the managed Add peer for the Java object, without owning that reference, and
			/// runs it.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tune.TuneEventQueue.Add __this = global::Java.Lang.Object.GetObject<Com.Tune.TuneEventQueue.Add> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			static IntPtr id_run;
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				// Run calls Java run() virtually on the exact type and nonvirtually for
				// subclasses, like the queue's members.
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}
		}

		/// <java-name>
		/// com/tune/TuneEventQueue$Dump
		/// </java-name>
		[global::Android.Runtime.Register ("com/tune/TuneEventQueue$Dump", DoNotGenerateAcw=true)]
		protected internal class Dump : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Dump wraps the Java Runnable TuneEventQueue$Dump with the same pattern as Add, but
			/// its constructor takes only the outer queue.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/tune/TuneEventQueue$Dump", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TuneEventQueue.Dump); }
			}

			protected Dump (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_tune_TuneEventQueue_;
			[global::Android.Runtime.Register (".ctor", "(Lcom/tune/TuneEventQueue;)V", "")]
			protected unsafe Dump (global::Com.Tune.TuneEventQueue __self)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				unsafe {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (__self);
					// For a subclass the signature becomes "(L" + declaring type's JNI name +
					// ";)V", for example (Lcom/tune/TuneEventQueue;)V when that name is
					// com/tune/TuneEventQueue.
					if (GetType () != typeof (TuneEventQueue.Dump)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V", __args);
						return;
					}

					if (id_ctor_Lcom_tune_TuneEventQueue_ == IntPtr.Zero)
						id_ctor_Lcom_tune_TuneEventQueue_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/tune/TuneEventQueue;)V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_tune_TuneEventQueue_, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_tune_TuneEventQueue_, __args);
				}
			}

			/// <summary>
			/// Run callback plumbing for Dump, separate from Add's because each nested class
			/// registers its own.
			/// </summary>
			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Tune.TuneEventQueue.Dump __this = global::Java.Lang.Object.GetObject<Com.Tune.TuneEventQueue.Dump> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			static IntPtr id_run;
			[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}
		}
	}
}
namespace Com.Tune {
	/// <java-name>
	/// com/tune/TuneGender
	/// </java-name>
	[global::Android.Runtime.Register ("com/tune/TuneGender", DoNotGenerateAcw=true)]
	public sealed class TuneGender : global::Java.Lang.Enum {

		/// <summary>
		/// Each enum constant caches only its field ID; the field value is read from Java on every
		/// access.
		/// </summary>
		static IntPtr FEMALE_jfieldId;
		[global::Android.Runtime.Register ("FEMALE")]
		public static global::Com.Tune.TuneGender Female {
			get {
				if (FEMALE_jfieldId == IntPtr.Zero)
					FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/tune/TuneGender;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FEMALE_jfieldId);
				// TransferLocalRef makes the wrapper own, and later release, the local reference
				// the static field read returned.
				return global::Java.Lang.Object.GetObject<Com.Tune.TuneGender> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MALE_jfieldId;
		[global::Android.Runtime.Register ("MALE")]
		public static global::Com.Tune.TuneGender Male {
			get {
				if (MALE_jfieldId == IntPtr.Zero)
					MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/tune/TuneGender;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MALE_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Tune.TuneGender> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr UNKNOWN_jfieldId;
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Tune.TuneGender Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/tune/TuneGender;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Tune.TuneGender> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/TuneGender", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneGender); }
		}

		/// <summary>
		/// Internal because instances only come from wrapping existing Java enum constants; Java
		/// enum objects cannot be constructed from outside the enum.
		/// </summary>
		internal TuneGender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_forValue_Ljava_lang_String_;
		[global::Android.Runtime.Register ("forValue", "(Ljava/lang/String;)Lcom/tune/TuneGender;", "")]
		public static unsafe global::Com.Tune.TuneGender ForValue (string p0)
		{
			// Static method IDs are resolved with GetStaticMethodID, and no threshold check is
			// needed because static calls have no subclass dispatch.
			if (id_forValue_Ljava_lang_String_ == IntPtr.Zero)
				id_forValue_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "forValue", "(Ljava/lang/String;)Lcom/tune/TuneGender;");
			// The argument string becomes a local reference that the finally always deletes, even
			// if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			global::Com.Tune.TuneGender __ret = global::Java.Lang.Object.GetObject<Com.Tune.TuneGender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_forValue_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/tune/TuneGender;", "")]
		public static unsafe global::Com.Tune.TuneGender ValueOf (string p0)
		{
			// valueOf is the standard Java enum lookup by exact constant name.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/tune/TuneGender;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
			global::Com.Tune.TuneGender __ret = global::Java.Lang.Object.GetObject<Com.Tune.TuneGender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/tune/TuneGender;", "")]
		public static unsafe Com.Tune.TuneGender[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/tune/TuneGender;");
			// values() returns a new Java array; GetArray copies it into a managed TuneGender
			// array and releases the Java reference.
			return (Com.Tune.TuneGender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Tune.TuneGender));
		}

	}
}
