/*
 * Exposes a Java power-hook manager class to C# through JNI, so managed code can call its methods
 * and managed subclasses can override them. Each Java method has three parts: a cached method ID
 * that the public member uses to call into Java, a static n_ callback that Java invokes when a
 * managed subclass overrides that member, and a Get...Handler method that builds the callback's
 * delegate on first use. Every instance member checks whether the runtime type is exactly this
 * class. If it is, the call dispatches virtually; if not, it calls non-virtually against
 * ThresholdClass, so a subclass calling base reaches the Java implementation instead of looping
 * back into its own override. The static caches (class reference, method IDs, delegates) are
 * filled on first use and shared by all instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Tune.MA.Powerhooks {

	[global::Android.Runtime.Register ("com/tune/ma/powerhooks/TunePowerHookManager", DoNotGenerateAcw=true)]
	public class TunePowerHookManager : global::Java.Lang.Object {

		/// <summary>
		/// Holds the class reference that FindClass stores on the first lookup; later reads of
		/// class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass both fill the cache and return it, so
				// every method-ID lookup below starts from the same class reference.
				return JNIEnv.FindClass ("com/tune/ma/powerhooks/TunePowerHookManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class that non-virtual calls target. Returning this class's own reference means a
		/// subclass's base calls land on this Java class's methods rather than on the subclass's
		/// overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares GetType() with this value to choose between virtual and non-virtual
		/// dispatch; only an exact match takes the virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TunePowerHookManager); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether the new
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected TunePowerHookManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, filled only on the exact-type path.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.powerhooks']/class[@name='TunePowerHookManager']/constructor[@name='TunePowerHookManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TunePowerHookManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, for example
			// when it is being wrapped from the Java side, so a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is instantiated from its own runtime type, so the Java peer is
			// the subclass's Java class and its overrides are reachable from Java.
			if (GetType () != typeof (TunePowerHookManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs here, after SetHandle has tied the allocated object to
				// this instance, so callbacks made during construction can find the managed
				// object.
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// On the exact-type path the constructor ID is looked up once and reused by later
			// instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Delegate for the getPowerHookValues callback, created once and shared.
		/// </summary>
		static Delegate cb_getPowerHookValues;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on PowerHookValues; the runtime calls it to
		/// obtain the native callback when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetPowerHookValuesHandler ()
		{
			if (cb_getPowerHookValues == null)
				cb_getPowerHookValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPowerHookValues);
			return cb_getPowerHookValues;
		}

		/// <summary>
		/// Entry point when Java calls getPowerHookValues on a managed subclass. DoNotTransfer
		/// leaves native__this owned by the JNI frame. The property read dispatches virtually, so
		/// the override runs, and its list is turned into a new Java list local reference that is
		/// handed back as the result.
		/// </summary>
		static IntPtr n_GetPowerHookValues (IntPtr jnienv, IntPtr native__this)
		{
			TunePowerHookManager __this = global::Java.Lang.Object.GetObject<TunePowerHookManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Com.Tune.MA.Powerhooks.Model.TunePowerHookValue>.ToLocalJniHandle (__this.PowerHookValues);
		}
#pragma warning restore 0169

		static IntPtr id_getPowerHookValues;
		public virtual IList<Com.Tune.MA.Powerhooks.Model.TunePowerHookValue> PowerHookValues {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.powerhooks']/class[@name='TunePowerHookManager']/method[@name='getPowerHookValues' and count(parameter)=0]"
			[Register ("getPowerHookValues", "()Ljava/util/List;", "GetGetPowerHookValuesHandler")]
			get {
				// Method ID lookup happens once per process; later calls reuse the stored ID.
				if (id_getPowerHookValues == IntPtr.Zero)
					id_getPowerHookValues = JNIEnv.GetMethodID (class_ref, "getPowerHookValues", "()Ljava/util/List;");

				// The returned list reference is wrapped with TransferLocalRef, so the managed
				// list owns it and releases it. The non-virtual branch looks up the method ID on
				// ThresholdClass on every call instead of caching it.
				if (GetType () == ThresholdType)
					return JavaList<Com.Tune.MA.Powerhooks.Model.TunePowerHookValue>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPowerHookValues), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList<Com.Tune.MA.Powerhooks.Model.TunePowerHookValue>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPowerHookValues", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the getPowerHooks callback, built lazily like the others.
		/// </summary>
		static Delegate cb_getPowerHooks;
#pragma warning disable 0169
		static Delegate GetGetPowerHooksHandler ()
		{
			if (cb_getPowerHooks == null)
				cb_getPowerHooks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPowerHooks);
			return cb_getPowerHooks;
		}

		/// <summary>
		/// Java-to-managed path for getPowerHooks: reads the possibly overridden PowerHooks and
		/// returns it to Java as a new map local reference.
		/// </summary>
		static IntPtr n_GetPowerHooks (IntPtr jnienv, IntPtr native__this)
		{
			TunePowerHookManager __this = global::Java.Lang.Object.GetObject<TunePowerHookManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, Com.Tune.MA.Powerhooks.Model.TunePowerHookValue>.ToLocalJniHandle (__this.PowerHooks);
		}
#pragma warning restore 0169

		static IntPtr id_getPowerHooks;
		/// <summary>
		/// Protected, so only this class and subclasses read it. It returns the Java map as a
		/// dictionary keyed by string, using the same dispatch rule as PowerHookValues.
		/// </summary>
		protected virtual IDictionary<string, Com.Tune.MA.Powerhooks.Model.TunePowerHookValue> PowerHooks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.powerhooks']/class[@name='TunePowerHookManager']/method[@name='getPowerHooks' and count(parameter)=0]"
			[Register ("getPowerHooks", "()Ljava/util/Map;", "GetGetPowerHooksHandler")]
			get {
				if (id_getPowerHooks == IntPtr.Zero)
					id_getPowerHooks = JNIEnv.GetMethodID (class_ref, "getPowerHooks", "()Ljava/util/Map;");

				// Exact type calls virtually; a subclass calls the Java implementation directly so
				// its base call cannot re-enter its override.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, Com.Tune.MA.Powerhooks.Model.TunePowerHookValue>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getPowerHooks), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, Com.Tune.MA.Powerhooks.Model.TunePowerHookValue>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPowerHooks", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the clearPowerHooks callback.
		/// </summary>
		static Delegate cb_clearPowerHooks;
#pragma warning disable 0169
		static Delegate GetClearPowerHooksHandler ()
		{
			if (cb_clearPowerHooks == null)
				cb_clearPowerHooks = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearPowerHooks);
			return cb_clearPowerHooks;
		}

		/// <summary>
		/// Forwards a Java clearPowerHooks call to the managed virtual method, which may be a
		/// subclass override.
		/// </summary>
		static void n_ClearPowerHooks (IntPtr jnienv, IntPtr native__this)
		{
			TunePowerHookManager __this = global::Java.Lang.Object.GetObject<TunePowerHookManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearPowerHooks ();
		}
#pragma warning restore 0169

		static IntPtr id_clearPowerHooks;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.powerhooks']/class[@name='TunePowerHookManager']/method[@name='clearPowerHooks' and count(parameter)=0]"
		[Register ("clearPowerHooks", "()V", "GetClearPowerHooksHandler")]
		protected virtual void ClearPowerHooks ()
		{
			if (id_clearPowerHooks == IntPtr.Zero)
				id_clearPowerHooks = JNIEnv.GetMethodID (class_ref, "clearPowerHooks", "()V");

			// Nothing is returned and no arguments are passed, so there are no references to
			// convert or free.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_clearPowerHooks);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearPowerHooks", "()V"));
		}

		/// <summary>
		/// Delegate for the getValueForHookById callback.
		/// </summary>
		static Delegate cb_getValueForHookById_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetValueForHookById_Ljava_lang_String_Handler ()
		{
			if (cb_getValueForHookById_Ljava_lang_String_ == null)
				cb_getValueForHookById_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetValueForHookById_Ljava_lang_String_);
			return cb_getValueForHookById_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to managed text, runs the possibly overridden method,
		/// and returns its result to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetValueForHookById_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TunePowerHookManager __this = global::Java.Lang.Object.GetObject<TunePowerHookManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the argument reference belongs to the JNI call frame, not to
			// this method.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetValueForHookById (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getValueForHookById(String).
		/// </summary>
		static IntPtr id_getValueForHookById_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.powerhooks']/class[@name='TunePowerHookManager']/method[@name='getValueForHookById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getValueForHookById", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetValueForHookById_Ljava_lang_String_Handler")]
		public virtual unsafe string GetValueForHookById (string p0)
		{
			if (id_getValueForHookById_Ljava_lang_String_ == IntPtr.Zero)
				id_getValueForHookById_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getValueForHookById", "(Ljava/lang/String;)Ljava/lang/String;");
			// Creates a local reference for the argument; it is created before the try block and
			// freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The argument array lives on the stack and is valid only for the duration of this
				// call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				string __ret;
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference, so nothing leaks per call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getValueForHookById_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValueForHookById", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when the Java call raises an exception, so the argument reference is
				// always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate for the onPowerHooksChanged callback.
		/// </summary>
		static Delegate cb_onPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_;
#pragma warning disable 0169
		static Delegate GetOnPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_Handler ()
		{
			if (cb_onPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_ == null)
				cb_onPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_);
			return cb_onPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_;
		}

		/// <summary>
		/// Wraps the Java callback object as the managed callback interface without taking
		/// ownership of its reference, then forwards to the virtual method.
		/// </summary>
		static void n_OnPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TunePowerHookManager __this = global::Java.Lang.Object.GetObject<TunePowerHookManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject reuses or creates a managed wrapper for the Java callback; DoNotTransfer
			// leaves the reference with the JNI frame.
			Com.Tune.MA.Model.ITuneCallback p0 = global::Java.Lang.Object.GetObject<Com.Tune.MA.Model.ITuneCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPowerHooksChanged (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onPowerHooksChanged(TuneCallback).
		/// </summary>
		static IntPtr id_onPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.powerhooks']/class[@name='TunePowerHookManager']/method[@name='onPowerHooksChanged' and count(parameter)=1 and parameter[1][@type='com.tune.ma.model.TuneCallback']]"
		[Register ("onPowerHooksChanged", "(Lcom/tune/ma/model/TuneCallback;)V", "GetOnPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_Handler")]
		public virtual unsafe void OnPowerHooksChanged (Com.Tune.MA.Model.ITuneCallback p0)
		{
			if (id_onPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_ == IntPtr.Zero)
				id_onPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_ = JNIEnv.GetMethodID (class_ref, "onPowerHooksChanged", "(Lcom/tune/ma/model/TuneCallback;)V");
			JValue* __args = stackalloc JValue [1];
			// The callback is passed through its existing handle via IJavaObject, so no new local
			// reference is made and none needs deleting, unlike the string arguments elsewhere.
			__args [0] = new JValue ((IJavaObject) p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPowerHooksChanged_Lcom_tune_ma_model_TuneCallback_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPowerHooksChanged", "(Lcom/tune/ma/model/TuneCallback;)V"), __args);
		}

		/// <summary>
		/// Delegate for the five-argument registerPowerHook callback.
		/// </summary>
		static Delegate cb_registerPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetRegisterPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler ()
		{
			if (cb_registerPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == null)
				cb_registerPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RegisterPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_);
			return cb_registerPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path for registerPowerHook: four Java strings become managed strings and
		/// the Java list is wrapped, each without taking ownership, before the virtual call.
		/// </summary>
		static void n_RegisterPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			TunePowerHookManager __this = global::Java.Lang.Object.GetObject<TunePowerHookManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The list is wrapped, not copied into a new managed collection, with DoNotTransfer
			// because Java still owns its reference.
			IList<string> p4 = JavaList<string>.FromJniHandle (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.RegisterPowerHook (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the five-argument registerPowerHook.
		/// </summary>
		static IntPtr id_registerPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.powerhooks']/class[@name='TunePowerHookManager']/method[@name='registerPowerHook' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.List']]"
		[Register ("registerPowerHook", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "GetRegisterPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler")]
		public virtual unsafe void RegisterPowerHook (string p0, string p1, string p2, string p3, IList<string> p4)
		{
			if (id_registerPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
				id_registerPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "registerPowerHook", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V");
			// Each of the four strings gets its own local reference; every one is deleted in the
			// finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// Converts the managed list to a Java list local reference so it can be passed as the
			// fifth argument.
			IntPtr native_p4 = JavaList<string>.ToLocalJniHandle (p4);
			try {
				// Argument slots must follow the JNI signature order: four strings, then the list.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (native_p4);

				// Same dispatch rule as the other members: virtual for the exact type, non-virtual
				// through ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_registerPowerHook_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "registerPowerHook", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V"), __args);
			} finally {
				// All five references are freed whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Delegate for the setValueForHookById callback.
		/// </summary>
		static Delegate cb_setValueForHookById_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetValueForHookById_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setValueForHookById_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setValueForHookById_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetValueForHookById_Ljava_lang_String_Ljava_lang_String_);
			return cb_setValueForHookById_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both Java string arguments and forwards them to the possibly overridden managed
		/// method.
		/// </summary>
		static void n_SetValueForHookById_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			TunePowerHookManager __this = global::Java.Lang.Object.GetObject<TunePowerHookManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetValueForHookById (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for setValueForHookById(String, String).
		/// </summary>
		static IntPtr id_setValueForHookById_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.powerhooks']/class[@name='TunePowerHookManager']/method[@name='setValueForHookById' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setValueForHookById", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetValueForHookById_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetValueForHookById (string p0, string p1)
		{
			if (id_setValueForHookById_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setValueForHookById_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setValueForHookById", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Two local references are made here, one per string, and both are released in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot order matches the signature: the first string, then the second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setValueForHookById_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setValueForHookById", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				// Deleting both references in finally keeps the local reference count from growing
				// across repeated calls.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate for the updatePowerHooksFromPlaylist callback.
		/// </summary>
		static Delegate cb_updatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_;
#pragma warning disable 0169
		static Delegate GetUpdatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_Handler ()
		{
			if (cb_updatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ == null)
				cb_updatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_);
			return cb_updatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_;
		}

		/// <summary>
		/// Wraps the Java playlist object as its managed type without taking ownership and forwards
		/// it to the virtual method.
		/// </summary>
		static void n_UpdatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TunePowerHookManager __this = global::Java.Lang.Object.GetObject<TunePowerHookManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Tune.MA.Playlist.Model.TunePlaylist p0 = global::Java.Lang.Object.GetObject<Com.Tune.MA.Playlist.Model.TunePlaylist> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdatePowerHooksFromPlaylist (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for updatePowerHooksFromPlaylist(TunePlaylist).
		/// </summary>
		static IntPtr id_updatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.ma.powerhooks']/class[@name='TunePowerHookManager']/method[@name='updatePowerHooksFromPlaylist' and count(parameter)=1 and parameter[1][@type='com.tune.ma.playlist.model.TunePlaylist']]"
		[Register ("updatePowerHooksFromPlaylist", "(Lcom/tune/ma/playlist/model/TunePlaylist;)V", "GetUpdatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_Handler")]
		public virtual unsafe void UpdatePowerHooksFromPlaylist (Com.Tune.MA.Playlist.Model.TunePlaylist p0)
		{
			if (id_updatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ == IntPtr.Zero)
				id_updatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_ = JNIEnv.GetMethodID (class_ref, "updatePowerHooksFromPlaylist", "(Lcom/tune/ma/playlist/model/TunePlaylist;)V");
			JValue* __args = stackalloc JValue [1];
			// The playlist is passed through its existing handle, so there is no try/finally
			// cleanup here.
			__args [0] = new JValue ((IJavaObject) p0);

			// Exact type calls virtually; a subclass reaches the Java implementation through
			// ThresholdClass so an override calling base does not loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_updatePowerHooksFromPlaylist_Lcom_tune_ma_playlist_model_TunePlaylist_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updatePowerHooksFromPlaylist", "(Lcom/tune/ma/playlist/model/TunePlaylist;)V"), __args);
		}

	}
}
