/*
 * Wraps the Java classes NSNotificationCenter, its nested observer list and the list's observer
 * record, so that C# code can call them through JNI. NSNotificationCenter is a subclass of the
 * Android Handler class. Each wrapper holds a Java handle. A call resolves a method ID once,
 * stores it in a static field, packs the arguments into a stack-allocated JValue array, and then
 * makes a virtual or non-virtual JNI call depending on whether the runtime type is a managed
 * subclass. For each overridable method, a delegate getter and a static n_ callback carry calls
 * from Java back into the managed virtual method, so C# overrides receive them. Object lifetimes
 * follow JNI reference rules: temporary local references are deleted in finally blocks, and
 * references returned from Java are handed to the wrappers that own them.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang.Reflect;
using Java.Lang;

using System;
using System.Reflection;


namespace Com.Dalrivel.Belvadex
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/NSNotificationCenter", DoNotGenerateAcw=true)]
	public class NSNotificationCenter : global::Android.OS.Handler {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/field[@name='LORVOZA_NOTIFICATION_APP_PAUSE']"
		[Register ("LORVOZA_NOTIFICATION_APP_PAUSE")]
		public const string LorvozaNotificationAppPause = (string) "lorvoza_app_pause";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/field[@name='LORVOZA_NOTIFICATION_APP_RESUME']"
		[Register ("LORVOZA_NOTIFICATION_APP_RESUME")]
		public const string LorvozaNotificationAppResume = (string) "lorvoza_app_resume";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/field[@name='LORVOZA_NOTIFICATION_APP_STOP']"
		[Register ("LORVOZA_NOTIFICATION_APP_STOP")]
		public const string LorvozaNotificationAppStop = (string) "lorvoza_app_stop";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList']"
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/NSNotificationCenter$lorvozaObserverList", DoNotGenerateAcw=true)]
		public class LorvozaObserverList : global::Java.Lang.Object {
			/// <summary>
			/// Holds the class reference that FindClass stores through the ref argument. It stays
			/// zero until class_ref is read for the first time, and later reads reuse it instead of
			/// searching for the class again.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Every method-ID lookup and call in LorvozaObserverList goes through this property,
			/// so the Java class must be loadable by this JNI name before any member of the wrapper
			/// is used.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalrivel/belvadex/NSNotificationCenter$lorvozaObserverList", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives the Java class whose own implementation the non-virtual call paths below
			/// invoke when the runtime type is a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The methods compare the runtime type with this value. An exact match means a plain
			/// wrapper, whose calls can go through Java virtual dispatch.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (LorvozaObserverList); }
			}

			/// <summary>
			/// Wraps an existing Java object instead of creating one. The runtime uses this path
			/// when a Java reference has to surface as a LorvozaObserverList, for example in the n_
			/// callbacks.
			/// </summary>
			protected LorvozaObserverList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Holds the constructor ID for the exact LorvozaObserverList class. It is filled
			/// lazily and then shared by all later constructions.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList']/constructor[@name='NSNotificationCenter.lorvozaObserverList' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe LorvozaObserverList (string p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a handle is already set, a Java peer exists for this object, so creating a
				// second Java instance is skipped.
				if (Handle != IntPtr.Zero)
					return;

				// The managed string becomes a new JNI local reference. The finally block deletes
				// it after the constructor call, including when that call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// The argument block lives on the stack only for the duration of this
					// constructor, which is long enough because the Java constructor consumes it
					// synchronously.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// A managed subclass needs the Java class registered for that subclass to be
					// created, not the base class. The instance is therefore created from the
					// runtime type and found by the signature string, and the cached base
					// constructor ID is not used.
					if (((object) this).GetType () != typeof (LorvozaObserverList)) {
						SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(Ljava/lang/String;)V", __args),
								JniHandleOwnership.TransferLocalRef);
						// Creation happens in two steps. StartCreateInstance allocates the object,
						// and SetHandle attaches it before FinishCreateInstance runs the Java
						// constructor, so the managed peer already has its handle during
						// construction.
						JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
						return;
					}

					// The ID is looked up on the first direct construction and reused afterwards.
					// The "<init>" name plus the descriptor selects the single-String constructor.
					if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
						id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
					// Ownership of the new local reference moves to this wrapper through
					// TransferLocalRef, so it is not deleted separately here.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
				} finally {
					// Releases the local reference for the string. The Java object keeps whatever
					// it stored from that argument.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Caches the callback delegate, so the object that Java native registration points at
			/// stays reachable and is built only once.
			/// </summary>
			static Delegate cb_addObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on AddObserver names this method as its connector. The
			/// runtime calls it to get the delegate that it binds to the Java native method.
			/// </summary>
			static Delegate GetAddObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_Handler ()
			{
				if (cb_addObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_ == null)
					cb_addObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_AddObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_));
				return cb_addObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java calls this when addObserver runs on an object backed by a managed subclass. The
			/// three raw references are turned into wrappers before the managed method is called.
			/// </summary>
			static void n_AddObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
			{
				// DoNotTransfer is used because the local references belong to the calling JNI
				// frame. Taking ownership would delete references that the caller still owns.
				global::Com.Dalrivel.Belvadex.NSNotificationCenter.LorvozaObserverList __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter.LorvozaObserverList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Reflect.Method p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (native_p1, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual method, so a C# override runs. If nothing overrides it, the
				// base implementation goes back into Java non-virtually.
				__this.AddObserver (p0, p1, p2);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for addObserver, resolved on first call against the list class.
			/// </summary>
			static IntPtr id_addObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList']/method[@name='addObserver' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.reflect.Method'] and parameter[3][@type='java.lang.Object']]"
			[Register ("addObserver", "(Ljava/lang/Object;Ljava/lang/reflect/Method;Ljava/lang/Object;)V", "GetAddObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_Handler")]
			public virtual unsafe void AddObserver (global::Java.Lang.Object p0, global::Java.Lang.Reflect.Method p1, global::Java.Lang.Object p2)
			{
				// The descriptor must match the Java parameters exactly: Object, reflect.Method,
				// Object, returning void. A mismatch makes GetMethodID fail at run time.
				if (id_addObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_ == IntPtr.Zero)
					id_addObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Ljava/lang/Object;Ljava/lang/reflect/Method;Ljava/lang/Object;)V");

				// The three wrappers are passed by their handles in the order of the Java
				// parameters.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// An exact type match makes a virtual call through the cached ID, so Java-side
				// overrides apply. A managed subclass instead calls this class's Java method
				// non-virtually, which keeps an override that calls base from being sent back to
				// itself through Java dispatch and recursing.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addObserver_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObserver", "(Ljava/lang/Object;Ljava/lang/reflect/Method;Ljava/lang/Object;)V"), __args);
			}

			/// <summary>
			/// Caches the delegate for the notifyObservers callback, for the same reason as the
			/// addObserver delegate above.
			/// </summary>
			static Delegate cb_notifyObservers_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on NotifyObservers and used when Java
			/// calls the method on a managed subclass.
			/// </summary>
			static Delegate GetNotifyObservers_Lcom_dalrivel_belvadex_NSNotification_Handler ()
			{
				if (cb_notifyObservers_Lcom_dalrivel_belvadex_NSNotification_ == null)
					cb_notifyObservers_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_NotifyObservers_Lcom_dalrivel_belvadex_NSNotification_));
				return cb_notifyObservers_Lcom_dalrivel_belvadex_NSNotification_;
			}

			/// <summary>
			/// Converts the Java notification reference into an NSNotification wrapper without
			/// taking ownership, then calls the managed virtual method.
			/// </summary>
			static void n_NotifyObservers_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Dalrivel.Belvadex.NSNotificationCenter.LorvozaObserverList __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter.LorvozaObserverList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.NotifyObservers (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for notifyObservers, filled on first use and shared by all instances.
			/// </summary>
			static IntPtr id_notifyObservers_Lcom_dalrivel_belvadex_NSNotification_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList']/method[@name='notifyObservers' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
			[Register ("notifyObservers", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetNotifyObservers_Lcom_dalrivel_belvadex_NSNotification_Handler")]
			public virtual unsafe void NotifyObservers (global::Com.Dalrivel.Belvadex.NSNotification p0)
			{
				// Resolved against class_ref of the list class, so the lookup does not depend on
				// the runtime subclass.
				if (id_notifyObservers_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
					id_notifyObservers_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "notifyObservers", "(Lcom/dalrivel/belvadex/NSNotification;)V");

				// One argument: the notification handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Same dispatch rule as AddObserver. The non-virtual branch looks up the ID on
				// ThresholdClass on every call instead of caching it.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_notifyObservers_Lcom_dalrivel_belvadex_NSNotification_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "notifyObservers", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
			}

			/// <summary>
			/// Caches the delegate for the parameterless removeAllObservers callback.
			/// </summary>
			static Delegate cb_removeAllObservers;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate for an Action of two pointers, the JNI environment and the
			/// target, because the Java method takes no arguments.
			/// </summary>
			static Delegate GetRemoveAllObserversHandler ()
			{
				if (cb_removeAllObservers == null)
					cb_removeAllObservers = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_RemoveAllObservers));
				return cb_removeAllObservers;
			}

			/// <summary>
			/// Finds the managed peer of the Java target and calls the managed method on it.
			/// </summary>
			static void n_RemoveAllObservers (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dalrivel.Belvadex.NSNotificationCenter.LorvozaObserverList __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter.LorvozaObserverList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.RemoveAllObservers ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for removeAllObservers, with descriptor ()V.
			/// </summary>
			static IntPtr id_removeAllObservers;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList']/method[@name='removeAllObservers' and count(parameter)=0]"
			[Register ("removeAllObservers", "()V", "GetRemoveAllObserversHandler")]
			public virtual void RemoveAllObservers ()
			{
				// No arguments are packed, so this method needs no unsafe block and uses the call
				// overloads without an argument array.
				if (id_removeAllObservers == IntPtr.Zero)
					id_removeAllObservers = JNIEnv.GetMethodID (class_ref, "removeAllObservers", "()V");
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeAllObservers);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeAllObservers", "()V"));
			}

			/// <summary>
			/// Caches the delegate for removeObserver, whose Java signature returns an int.
			/// </summary>
			static Delegate cb_removeObserver_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
			/// <summary>
			/// Uses a Func ending in int instead of an Action, so the managed result is handed back
			/// to Java as the native method's return value.
			/// </summary>
			static Delegate GetRemoveObserver_Ljava_lang_Object_Ljava_lang_Object_Handler ()
			{
				if (cb_removeObserver_Ljava_lang_Object_Ljava_lang_Object_ == null)
					cb_removeObserver_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, int> (n_RemoveObserver_Ljava_lang_Object_Ljava_lang_Object_));
				return cb_removeObserver_Ljava_lang_Object_Ljava_lang_Object_;
			}

			/// <summary>
			/// Wraps both object arguments, calls the managed method and returns its int unchanged
			/// to the Java caller.
			/// </summary>
			static int n_RemoveObserver_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Dalrivel.Belvadex.NSNotificationCenter.LorvozaObserverList __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter.LorvozaObserverList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.RemoveObserver (p0, p1);
				return __ret;
			}
#pragma warning restore 0169

			static IntPtr id_removeObserver_Ljava_lang_Object_Ljava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList']/method[@name='removeObserver' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
			[Register ("removeObserver", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetRemoveObserver_Ljava_lang_Object_Ljava_lang_Object_Handler")]
			public virtual unsafe int RemoveObserver (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
			{
				if (id_removeObserver_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
					id_removeObserver_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Ljava/lang/Object;Ljava/lang/Object;)I");

				// Two arguments, in the order of the Java parameters.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				int __ret;
				// Int-returning calls, with the same virtual or non-virtual choice as the void
				// methods.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod  (Handle, id_removeObserver_Ljava_lang_Object_Ljava_lang_Object_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "(Ljava/lang/Object;Ljava/lang/Object;)I"), __args);
				// Returns the Java result as is. This code gives it no further meaning.
				return __ret;
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList$lorvozaObserverRec']"
			[global::Android.Runtime.Register ("com/dalrivel/belvadex/NSNotificationCenter$lorvozaObserverList$lorvozaObserverRec", DoNotGenerateAcw=true)]
			public class LorvozaObserverRec : global::Java.Lang.Object {
				/// <summary>
				/// Field ID for mObserver, cached on first access and shared by the getter and the
				/// setter.
				/// </summary>
				static IntPtr mObserver_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList$lorvozaObserverRec']/field[@name='mObserver']"
				[Register ("mObserver")]
				public global::Java.Lang.Object MObserver {
					// Each read fetches the current Java field value. Nothing is kept on the
					// managed side.
					get {
						if (mObserver_jfieldId == IntPtr.Zero)
							mObserver_jfieldId = JNIEnv.GetFieldID (class_ref, "mObserver", "Ljava/lang/Object;");
						// GetObjectField returns a new local reference, or zero when the Java
						// field is null.
						IntPtr __ret = JNIEnv.GetObjectField (Handle, mObserver_jfieldId);
						// TransferLocalRef gives that local reference to the returned wrapper, so
						// the getter does not delete it.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					// The setter resolves the field ID itself, so writing before any read still
					// works.
					set {
						if (mObserver_jfieldId == IntPtr.Zero)
							mObserver_jfieldId = JNIEnv.GetFieldID (class_ref, "mObserver", "Ljava/lang/Object;");
						// Makes a temporary local reference for the value. The Java field keeps
						// its own reference after SetField.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {
							JNIEnv.SetField (Handle, mObserver_jfieldId, native_value);
						} finally {
							// The temporary reference is always released, even when SetField
							// throws.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Field ID for mSelector, whose JNI type is java.lang.reflect.Method instead of
				/// Object.
				/// </summary>
				static IntPtr mSelector_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList$lorvozaObserverRec']/field[@name='mSelector']"
				[Register ("mSelector")]
				public global::Java.Lang.Reflect.Method MSelector {
					// Same read path as MObserver, but the field descriptor names reflect.Method
					// and the result is wrapped as a Java Method.
					get {
						if (mSelector_jfieldId == IntPtr.Zero)
							mSelector_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelector", "Ljava/lang/reflect/Method;");
						// The field ID and the handle must belong to the record class. A list
						// object's handle would not carry this field.
						IntPtr __ret = JNIEnv.GetObjectField (Handle, mSelector_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					// Writes the field through a temporary local reference, as the MObserver
					// setter does.
					set {
						if (mSelector_jfieldId == IntPtr.Zero)
							mSelector_jfieldId = JNIEnv.GetFieldID (class_ref, "mSelector", "Ljava/lang/reflect/Method;");
						// The descriptor given here must match the getter's, because both
						// accessors share the same cached ID.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {
							JNIEnv.SetField (Handle, mSelector_jfieldId, native_value);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Field ID for mSender, a plain java.lang.Object field.
				/// </summary>
				static IntPtr mSender_jfieldId;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList$lorvozaObserverRec']/field[@name='mSender']"
				[Register ("mSender")]
				public global::Java.Lang.Object MSender {
					// Reads mSender from the Java record on every access.
					get {
						if (mSender_jfieldId == IntPtr.Zero)
							mSender_jfieldId = JNIEnv.GetFieldID (class_ref, "mSender", "Ljava/lang/Object;");
						IntPtr __ret = JNIEnv.GetObjectField (Handle, mSender_jfieldId);
						// The returned wrapper owns the local reference, as in the other field
						// getters.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
					}
					// Stores a new mSender value in the Java record.
					set {
						if (mSender_jfieldId == IntPtr.Zero)
							mSender_jfieldId = JNIEnv.GetFieldID (class_ref, "mSender", "Ljava/lang/Object;");
						// Releases the temporary local reference in the finally block below, after
						// the field is set.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {
							JNIEnv.SetField (Handle, mSender_jfieldId, native_value);
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Holds the class reference for the record class, separate from the list's handle
				/// so that each class name is cached in its own field.
				/// </summary>
				internal static new IntPtr java_class_handle;
				/// <summary>
				/// The new modifier hides the class_ref of the enclosing LorvozaObserverList.
				/// Unqualified class_ref inside this nested class must resolve to the record class.
				/// Without it, the field and constructor lookups below would search the list class
				/// and fail to find mObserver, mSelector, mSender or the four-argument constructor.
				/// </summary>
				internal static new IntPtr class_ref {
					// Resolves the record class by its nested JNI name, in which $ separates each
					// level of nesting.
					get {
						return JNIEnv.FindClass ("com/dalrivel/belvadex/NSNotificationCenter$lorvozaObserverList$lorvozaObserverRec", ref java_class_handle);
					}
				}

				/// <summary>
				/// Non-virtual dispatch for record subclasses targets the record class.
				/// </summary>
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				/// <summary>
				/// The record constructor compares the runtime type with this type to choose
				/// between the direct path and the subclass path.
				/// </summary>
				protected override global::System.Type ThresholdType {
					get { return typeof (LorvozaObserverRec); }
				}

				/// <summary>
				/// Wraps an existing Java record, for example one returned from Java code.
				/// </summary>
				protected LorvozaObserverRec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Caches the constructor ID for the four-parameter record constructor.
				/// </summary>
				static IntPtr id_ctor_Lcom_dalrivel_belvadex_NSNotificationCenter_lorvozaObserverList_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter$lorvozaObserverList$lorvozaObserverRec']/constructor[@name='NSNotificationCenter.lorvozaObserverList.lorvozaObserverRec' and count(parameter)=4 and parameter[1][@type='com.dalrivel.belvadex.NSNotificationCenter.lorvozaObserverList'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.reflect.Method'] and parameter[4][@type='java.lang.Object']]"
				[Register (".ctor", "(Lcom/dalrivel/belvadex/NSNotificationCenter$lorvozaObserverList;Ljava/lang/Object;Ljava/lang/reflect/Method;Ljava/lang/Object;)V", "")]
				public unsafe LorvozaObserverRec (global::Com.Dalrivel.Belvadex.NSNotificationCenter.LorvozaObserverList __self, global::Java.Lang.Object p1, global::Java.Lang.Reflect.Method p2, global::Java.Lang.Object p3)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a Java peer is already attached, as the list constructor
					// does.
					if (Handle != IntPtr.Zero)
						return;

					// Four slots: the owning list, then the three remaining parameters.
					JValue* __args = stackalloc JValue [4];
					// The enclosing LorvozaObserverList is passed as the first constructor
					// argument, matching the leading parameter of the Java signature. A record
					// therefore cannot be built without a list instance.
					__args [0] = new JValue (__self);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					// A managed subclass is created from its own registered Java class, and its
					// constructor is found by a descriptor built at run time.
					if (((object) this).GetType () != typeof (LorvozaObserverRec)) {
						// The descriptor's first parameter is the JNI name of the subclass's
						// declaring type. For a subclass nested in a type named p/Outer, the
						// result is
						// (Lp/Outer;Ljava/lang/Object;Ljava/lang/reflect/Method;Ljava/lang/Object;)V.
						SetHandle (
								JNIEnv.StartCreateInstance (((object) this).GetType (), "(" + "L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";" + "Ljava/lang/Object;" + "Ljava/lang/reflect/Method;" + "Ljava/lang/Object;" + ")V", __args),
								JniHandleOwnership.TransferLocalRef);
						// FinishCreateInstance has to receive the same descriptor so that it runs
						// the constructor StartCreateInstance chose.
						JNIEnv.FinishCreateInstance (Handle, "(" + "L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) ((object) this).GetType ()).DeclaringType) + ";" + "Ljava/lang/Object;" + "Ljava/lang/reflect/Method;" + "Ljava/lang/Object;" + ")V", __args);
						return;
					}

					// The four-argument constructor ID is cached only for direct instances of
					// LorvozaObserverRec. Subclasses take the type-based path above.
					if (id_ctor_Lcom_dalrivel_belvadex_NSNotificationCenter_lorvozaObserverList_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_ == IntPtr.Zero)
						id_ctor_Lcom_dalrivel_belvadex_NSNotificationCenter_lorvozaObserverList_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalrivel/belvadex/NSNotificationCenter$lorvozaObserverList;Ljava/lang/Object;Ljava/lang/reflect/Method;Ljava/lang/Object;)V");
					// Creates the object with the cached record constructor ID and takes ownership
					// of the returned local reference.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalrivel_belvadex_NSNotificationCenter_lorvozaObserverList_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_, __args),
							JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor after the handle is set, matching the two-step
					// sequence used by the list class.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalrivel_belvadex_NSNotificationCenter_lorvozaObserverList_Ljava_lang_Object_Ljava_lang_reflect_Method_Ljava_lang_Object_, __args);
				}

			}

		}

		/// <summary>
		/// Holds the class reference for NSNotificationCenter itself, filled on first access of
		/// class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// All static and instance calls on the center resolve their IDs against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/NSNotificationCenter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the target of non-virtual calls made by managed subclasses of the center.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The center's methods compare the runtime type with this value to choose their dispatch
		/// path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (NSNotificationCenter); }
		}

		/// <summary>
		/// The only constructor here is protected and wraps an existing handle, so C# code gets a
		/// center from DefaultCenter or from Java rather than by constructing one.
		/// </summary>
		protected NSNotificationCenter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate for the four-argument addObserver callback on the center.
		/// </summary>
		static Delegate cb_addObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of the center's AddObserver.
		/// </summary>
		static Delegate GetAddObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_AddObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_));
			return cb_addObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java strings arrive as raw references. JNIEnv.GetString copies them into managed strings
		/// before the managed AddObserver runs.
		/// </summary>
		static void n_AddObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Dalrivel.Belvadex.NSNotificationCenter __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Reads the string without taking ownership, because the caller's frame owns the local
			// reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p3 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddObserver (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the center's addObserver, which takes an Object, two Strings and an
		/// Object.
		/// </summary>
		static IntPtr id_addObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/method[@name='addObserver' and count(parameter)=4 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.Object']]"
		[Register ("addObserver", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V", "GetAddObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void AddObserver (global::Java.Lang.Object p0, string p1, string p2, global::Java.Lang.Object p3)
		{
			if (id_addObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addObserver", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V");
			// Both managed strings become JNI local references here. The finally block below
			// deletes them.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Strings are passed through their native handles. The two object arguments are
				// passed through their wrappers.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// Uses the same virtual-or-non-virtual rule as the list methods.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addObserver", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				// Releases both string references after the call, whether it returned or threw.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/method[@name='defaultCenter' and count(parameter)=0]"
		[Register ("defaultCenter", "()Lcom/dalrivel/belvadex/NSNotificationCenter;", "")]
		public static global::Com.Dalrivel.Belvadex.NSNotificationCenter DefaultCenter ()
		{
			// A static method, so the ID comes from GetStaticMethodID and is called on the class,
			// not on an instance.
			if (id_defaultCenter == IntPtr.Zero)
				id_defaultCenter = JNIEnv.GetStaticMethodID (class_ref, "defaultCenter", "()Lcom/dalrivel/belvadex/NSNotificationCenter;");
			// The returned local reference goes to the wrapper through TransferLocalRef. A null
			// Java result gives a null wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultCenter), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static method IDs for defaultCenter and destroy, each filled on first use.
		/// </summary>
		static IntPtr id_defaultCenter;
		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "")]
		public static void Destroy ()
		{
			// Destroy has no connector in its Register attribute, so Java calls to it never reach
			// managed code.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetStaticMethodID (class_ref, "destroy", "()V");
			// Calls the static Java method on the class with no arguments.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_destroy);
		}

		/// <summary>
		/// Method ID for the static dispatchNotification.
		/// </summary>
		static IntPtr id_dispatchNotification_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/method[@name='dispatchNotification' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("dispatchNotification", "(Lcom/dalrivel/belvadex/NSNotification;)V", "")]
		public static unsafe void DispatchNotification (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			// Static and without a connector, so a managed subclass cannot override this method.
			if (id_dispatchNotification_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_dispatchNotification_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetStaticMethodID (class_ref, "dispatchNotification", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Passes the notification to the Java static method in a one-element argument block.
			JNIEnv.CallStaticVoidMethod  (class_ref, id_dispatchNotification_Lcom_dalrivel_belvadex_NSNotification_, __args);
		}

		/// <summary>
		/// Caches the delegate for the handleNotification callback.
		/// </summary>
		static Delegate cb_handleNotification_Lcom_dalrivel_belvadex_NSNotification_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for HandleNotification, used when Java invokes it on a managed subclass of the
		/// center.
		/// </summary>
		static Delegate GetHandleNotification_Lcom_dalrivel_belvadex_NSNotification_Handler ()
		{
			if (cb_handleNotification_Lcom_dalrivel_belvadex_NSNotification_ == null)
				cb_handleNotification_Lcom_dalrivel_belvadex_NSNotification_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_HandleNotification_Lcom_dalrivel_belvadex_NSNotification_));
			return cb_handleNotification_Lcom_dalrivel_belvadex_NSNotification_;
		}

		/// <summary>
		/// Wraps the notification reference and forwards it to the managed virtual
		/// HandleNotification.
		/// </summary>
		static void n_HandleNotification_Lcom_dalrivel_belvadex_NSNotification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.NSNotificationCenter __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HandleNotification (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for handleNotification, cached on first call.
		/// </summary>
		static IntPtr id_handleNotification_Lcom_dalrivel_belvadex_NSNotification_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/method[@name='handleNotification' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.NSNotification']]"
		[Register ("handleNotification", "(Lcom/dalrivel/belvadex/NSNotification;)V", "GetHandleNotification_Lcom_dalrivel_belvadex_NSNotification_Handler")]
		public virtual unsafe void HandleNotification (global::Com.Dalrivel.Belvadex.NSNotification p0)
		{
			// Resolved on NSNotificationCenter's class_ref, not on the runtime subclass.
			if (id_handleNotification_Lcom_dalrivel_belvadex_NSNotification_ == IntPtr.Zero)
				id_handleNotification_Lcom_dalrivel_belvadex_NSNotification_ = JNIEnv.GetMethodID (class_ref, "handleNotification", "(Lcom/dalrivel/belvadex/NSNotification;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other instance methods.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_handleNotification_Lcom_dalrivel_belvadex_NSNotification_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleNotification", "(Lcom/dalrivel/belvadex/NSNotification;)V"), __args);
		}

		/// <summary>
		/// Method ID for the static initialize.
		/// </summary>
		static IntPtr id_initialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/method[@name='initialize' and count(parameter)=0]"
		[Register ("initialize", "()V", "")]
		public static void Initialize ()
		{
			// Static, with no arguments and no connector, so it goes straight to Java.
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize);
		}

		/// <summary>
		/// Caches the delegate for postNotification, whose second parameter is a Java long.
		/// </summary>
		static Delegate cb_postNotification_Lcom_dalrivel_belvadex_NSNotification_J;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type ends in long because JNI passes the J argument by value, not as a
		/// reference.
		/// </summary>
		static Delegate GetPostNotification_Lcom_dalrivel_belvadex_NSNotification_JHandler ()
		{
			if (cb_postNotification_Lcom_dalrivel_belvadex_NSNotification_J == null)
				cb_postNotification_Lcom_dalrivel_belvadex_NSNotification_J = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, long> (n_PostNotification_Lcom_dalrivel_belvadex_NSNotification_J));
			return cb_postNotification_Lcom_dalrivel_belvadex_NSNotification_J;
		}

		/// <summary>
		/// Only the notification is wrapped. The long arrives already as a managed value.
		/// </summary>
		static void n_PostNotification_Lcom_dalrivel_belvadex_NSNotification_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Dalrivel.Belvadex.NSNotificationCenter __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.NSNotification p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PostNotification (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for postNotification. J in the descriptor stands for a 64-bit Java long.
		/// </summary>
		static IntPtr id_postNotification_Lcom_dalrivel_belvadex_NSNotification_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/method[@name='postNotification' and count(parameter)=2 and parameter[1][@type='com.dalrivel.belvadex.NSNotification'] and parameter[2][@type='long']]"
		[Register ("postNotification", "(Lcom/dalrivel/belvadex/NSNotification;J)V", "GetPostNotification_Lcom_dalrivel_belvadex_NSNotification_JHandler")]
		public virtual unsafe void PostNotification (global::Com.Dalrivel.Belvadex.NSNotification p0, long p1)
		{
			if (id_postNotification_Lcom_dalrivel_belvadex_NSNotification_J == IntPtr.Zero)
				id_postNotification_Lcom_dalrivel_belvadex_NSNotification_J = JNIEnv.GetMethodID (class_ref, "postNotification", "(Lcom/dalrivel/belvadex/NSNotification;J)V");
			// Two slots: the notification handle and the long value.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Same dispatch rule as the other instance methods.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_postNotification_Lcom_dalrivel_belvadex_NSNotification_J, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "postNotification", "(Lcom/dalrivel/belvadex/NSNotification;J)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for the one-argument removeObserver callback.
		/// </summary>
		static Delegate cb_removeObserver_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the single-argument RemoveObserver overload. Each overload has its own
		/// connector and cached delegate.
		/// </summary>
		static Delegate GetRemoveObserver_Ljava_lang_Object_Handler ()
		{
			if (cb_removeObserver_Ljava_lang_Object_ == null)
				cb_removeObserver_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_RemoveObserver_Ljava_lang_Object_));
			return cb_removeObserver_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps the observer reference and calls the managed one-argument overload.
		/// </summary>
		static void n_RemoveObserver_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.NSNotificationCenter __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeObserver(Object). The descriptor keeps it apart from the
		/// three-argument overload, which has the same Java name.
		/// </summary>
		static IntPtr id_removeObserver_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/method[@name='removeObserver' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("removeObserver", "(Ljava/lang/Object;)V", "GetRemoveObserver_Ljava_lang_Object_Handler")]
		public virtual unsafe void RemoveObserver (global::Java.Lang.Object p0)
		{
			// Resolved against the center class on first use.
			if (id_removeObserver_Ljava_lang_Object_ == IntPtr.Zero)
				id_removeObserver_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Same dispatch rule as the other instance methods.
			if (((object) this).GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeObserver_Ljava_lang_Object_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "(Ljava/lang/Object;)V"), __args);
		}

		/// <summary>
		/// Caches the delegate for the three-argument removeObserver.
		/// </summary>
		static Delegate cb_removeObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the RemoveObserver overload taking an object, a string and an object.
		/// </summary>
		static Delegate GetRemoveObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_removeObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_removeObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_RemoveObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_));
			return cb_removeObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Copies the string argument into managed memory and wraps the two objects before calling
		/// the managed overload.
		/// </summary>
		static void n_RemoveObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dalrivel.Belvadex.NSNotificationCenter __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotificationCenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RemoveObserver (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeObserver(Object, String, Object).
		/// </summary>
		static IntPtr id_removeObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='NSNotificationCenter']/method[@name='removeObserver' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object']]"
		[Register ("removeObserver", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Object;)V", "GetRemoveObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe void RemoveObserver (global::Java.Lang.Object p0, string p1, global::Java.Lang.Object p2)
		{
			if (id_removeObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_removeObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "removeObserver", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Object;)V");
			// Makes a local reference for the string, which the finally block deletes.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Argument order follows the Java descriptor: object, string handle, object.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeObserver_Ljava_lang_Object_Ljava_lang_String_Ljava_lang_Object_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeObserver", "(Ljava/lang/Object;Ljava/lang/String;Ljava/lang/Object;)V"), __args);
			} finally {
				// Releases the string reference after the call in both success and failure.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
