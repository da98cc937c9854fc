/*
 * Lets C# code reach the Java singleton class zalveLin, and lets C# subclasses supply the bodies
 * of its purchase, restore, inventory and service-lifecycle methods. Calls run in two directions.
 * SharedInstance, the sInstance property and HandleActivityResult call into Java through JNI. Each
 * abstract member carries a Register attribute giving a Java method name, a JNI signature and a
 * handler name. When Java invokes that method on an object backed by a managed subclass, the
 * runtime asks the named Get…Handler for its cached delegate. The matching static n_ function then
 * wraps the Java arguments and calls the C# override. Class, field and method IDs are looked up on
 * first use and kept in static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Content;
using Android.App;

namespace Com.Dalrivel.Belvadex.Zalvelin {

	/// <summary>
	/// <para>As a singleton, this class would have only one instance. Get it by calling zalveLin.sharedInstance(). For starting a new purchase, call beginPurchase().</para>
	/// </summary>
	/// <java-name>
	/// com/dalrivel/belvadex/zalvelin/zalveLin
	/// </java-name>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/zalveLin", DoNotGenerateAcw = true)]
	public abstract partial class ZalveLin : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference for zalveLin. It starts as zero and is filled by the
		/// first read of class_ref.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass takes java_class_handle by ref, so only the first read performs the
				// lookup. Every later read returns the stored handle.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/zalveLin", ref java_class_handle);
			}
		}

		/// <summary>
		/// Field ID of the Java static field sInstance. The getter and setter share it, and
		/// whichever runs first resolves it.
		/// </summary>
		static IntPtr sInstance_jfieldId;
		/// <java-name>
		/// sInstance
		/// </java-name>
		[global::Android.Runtime.Register ("sInstance")]
		protected static global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin SInstance {
			// Reads the Java static field each time; only its field ID is cached, never the
			// object.
			get {
				if (sInstance_jfieldId == IntPtr.Zero)
					sInstance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sInstance", "Lcom/dalrivel/belvadex/zalvelin/zalveLin;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef hands that
				// reference to the returned wrapper, which then owns and releases it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sInstance_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes straight into the Java static field, so Java code reading sInstance sees the
			// new value.
			set {
				if (sInstance_jfieldId == IntPtr.Zero)
					sInstance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sInstance", "Lcom/dalrivel/belvadex/zalvelin/zalveLin;");
				// ToLocalJniHandle makes a local reference for the managed value. The finally
				// block deletes it even if SetStaticField throws, so no local reference is left
				// behind.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, sInstance_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the C# type this wrapper binds.
		/// HandleActivityResult compares the runtime type against ThresholdType to choose between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ZalveLin); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists. transfer says whether the new
		/// wrapper takes over javaReference or leaves it to its current owner.
		/// </summary>
		protected ZalveLin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java no-argument constructor. The default constructor resolves it once
		/// and then reuses it.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public ZalveLin () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this managed peer is being
			// built for it. Returning here keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java instance is created for the subclass type itself rather
			// than for zalveLin, using a ()V constructor.
			if (GetType () != typeof (ZalveLin)) {
				// StartCreateInstance allocates the object and SetHandle stores its handle before
				// FinishCreateInstance runs the Java constructor. So the handle is already in
				// place if that constructor calls back into managed code.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// On this path the zalveLin constructor ID is looked up once. The object is then
			// created through it in the same two steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the delegate for the Java callback acquireProductInformation()Z, so
		/// CreateDelegate runs at most once. The Register attribute on the no-argument
		/// AcquireProductInformation names GetAcquireProductInformationHandler, which is how the
		/// runtime finds this delegate.
		/// </summary>
		static Delegate cb_acquireProductInformation;
		#pragma warning disable 0169
		static Delegate GetAcquireProductInformationHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static n_AcquireProductInformation in a
			// delegate the runtime can register as the Java native method. The cast fixes the
			// shape: JNI environment, this-reference, bool result.
			if (cb_acquireProductInformation == null)
				cb_acquireProductInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_AcquireProductInformation);
			return cb_acquireProductInformation;
		}

		/// <summary>
		/// Runs when Java calls acquireProductInformation() on an object with a managed peer.
		/// native__this is turned into that peer, and the bool from its override goes back as the
		/// Java boolean.
		/// </summary>
		static bool n_AcquireProductInformation (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller for the
			// length of the call, so the wrapper must not release it.
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AcquireProductInformation ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// The String overload gets its own delegate field and handler because its JNI signature,
		/// (Ljava/lang/String;)Z, differs from the no-argument form.
		/// </summary>
		static Delegate cb_acquireProductInformation_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetAcquireProductInformation_Ljava_lang_String_Handler ()
		{
			if (cb_acquireProductInformation_Ljava_lang_String_ == null)
				cb_acquireProductInformation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AcquireProductInformation_Ljava_lang_String_);
			return cb_acquireProductInformation_Ljava_lang_String_;
		}

		static bool n_AcquireProductInformation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is converted into a C# string. Its reference is left to the
			// caller, as with native__this.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AcquireProductInformation (p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Third acquireProductInformation overload, taking a java.util.List. Its delegate has the
		/// same three-pointer shape as the String overload but is cached and registered separately.
		/// </summary>
		static Delegate cb_acquireProductInformation_Ljava_util_List_;
		#pragma warning disable 0169
		static Delegate GetAcquireProductInformation_Ljava_util_List_Handler ()
		{
			if (cb_acquireProductInformation_Ljava_util_List_ == null)
				cb_acquireProductInformation_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AcquireProductInformation_Ljava_util_List_);
			return cb_acquireProductInformation_Ljava_util_List_;
		}

		static bool n_AcquireProductInformation_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<string>.FromJniHandle presents the Java List argument to the override as
			// IList<string>, again without taking ownership of the reference.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AcquireProductInformation (p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for beginPurchase()Z. It is filled on the first request from the runtime
		/// and reused afterwards.
		/// </summary>
		static Delegate cb_beginPurchase;
		#pragma warning disable 0169
		static Delegate GetBeginPurchaseHandler ()
		{
			if (cb_beginPurchase == null)
				cb_beginPurchase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_BeginPurchase);
			return cb_beginPurchase;
		}

		/// <summary>
		/// Resolves the managed peer and returns the bool from its BeginPurchase override to Java
		/// unchanged.
		/// </summary>
		static bool n_BeginPurchase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BeginPurchase ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// beginPurchase(String) overload, with a separate cache because its signature differs from
		/// the no-argument beginPurchase.
		/// </summary>
		static Delegate cb_beginPurchase_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetBeginPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_beginPurchase_Ljava_lang_String_ == null)
				cb_beginPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_BeginPurchase_Ljava_lang_String_);
			return cb_beginPurchase_Ljava_lang_String_;
		}

		static bool n_BeginPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The string argument is converted before the override runs, so the override always
			// receives a C# string rather than a JNI handle.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.BeginPurchase (p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for canStartPurchase()Z. It returns bool and follows the same lazy
		/// pattern as the other callbacks.
		/// </summary>
		static Delegate cb_canStartPurchase;
		#pragma warning disable 0169
		static Delegate GetCanStartPurchaseHandler ()
		{
			if (cb_canStartPurchase == null)
				cb_canStartPurchase = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanStartPurchase);
			return cb_canStartPurchase;
		}

		static bool n_CanStartPurchase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanStartPurchase ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// canStartPurchase(String) overload. The delegate type adds one IntPtr for the string
		/// argument.
		/// </summary>
		static Delegate cb_canStartPurchase_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetCanStartPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_canStartPurchase_Ljava_lang_String_ == null)
				cb_canStartPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CanStartPurchase_Ljava_lang_String_);
			return cb_canStartPurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the argument, calls the override and returns its bool to the Java caller.
		/// </summary>
		static bool n_CanStartPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanStartPurchase (p0);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// cleanupService returns void, so its delegate is an Action rather than a Func and nothing
		/// is sent back to Java.
		/// </summary>
		static Delegate cb_cleanupService;
		#pragma warning disable 0169
		static Delegate GetCleanupServiceHandler ()
		{
			if (cb_cleanupService == null)
				cb_cleanupService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CleanupService);
			return cb_cleanupService;
		}

		/// <summary>
		/// Resolves the peer and calls its CleanupService override; no value flows back.
		/// </summary>
		static void n_CleanupService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CleanupService ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for completePurchase(String)V, a void callback taking one string.
		/// </summary>
		static Delegate cb_completePurchase_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetCompletePurchase_Ljava_lang_String_Handler ()
		{
			if (cb_completePurchase_Ljava_lang_String_ == null)
				cb_completePurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CompletePurchase_Ljava_lang_String_);
			return cb_completePurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string and passes it to the CompletePurchase override.
		/// </summary>
		static void n_CompletePurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CompletePurchase (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for consumePurchase(String)V, shaped like completePurchase.
		/// </summary>
		static Delegate cb_consumePurchase_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetConsumePurchase_Ljava_lang_String_Handler ()
		{
			if (cb_consumePurchase_Ljava_lang_String_ == null)
				cb_consumePurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ConsumePurchase_Ljava_lang_String_);
			return cb_consumePurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the peer, converts the string argument and calls ConsumePurchase.
		/// </summary>
		static void n_ConsumePurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConsumePurchase (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for defineConsumableSKUs, whose Java parameter is a java.util.Set.
		/// </summary>
		static Delegate cb_defineConsumableSKUs_Ljava_util_Set_;
		#pragma warning disable 0169
		static Delegate GetDefineConsumableSKUs_Ljava_util_Set_Handler ()
		{
			if (cb_defineConsumableSKUs_Ljava_util_Set_ == null)
				cb_defineConsumableSKUs_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DefineConsumableSKUs_Ljava_util_Set_);
			return cb_defineConsumableSKUs_Ljava_util_Set_;
		}

		static void n_DefineConsumableSKUs_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet<string>.FromJniHandle exposes the Java Set as ICollection<string>, the
			// parameter type of the managed DefineConsumableSKUs. The caller keeps ownership of
			// the reference.
			global::System.Collections.Generic.ICollection<string> p0 = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DefineConsumableSKUs (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for finishPurchase(String)V.
		/// </summary>
		static Delegate cb_finishPurchase_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetFinishPurchase_Ljava_lang_String_Handler ()
		{
			if (cb_finishPurchase_Ljava_lang_String_ == null)
				cb_finishPurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FinishPurchase_Ljava_lang_String_);
			return cb_finishPurchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument and calls the FinishPurchase override.
		/// </summary>
		static void n_FinishPurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FinishPurchase (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Unlike the other callbacks, handleActivityResult also has a method-ID field.
		/// HandleActivityResult is virtual with a body that calls Java, rather than abstract, so it
		/// needs the ID for its outbound call.
		/// </summary>
		static Delegate cb_handleActivityResult_IILandroid_content_Intent_;
		static IntPtr id_handleActivityResult_IILandroid_content_Intent_;
		#pragma warning disable 0169
		static Delegate GetHandleActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_handleActivityResult_IILandroid_content_Intent_ == null)
				cb_handleActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_HandleActivityResult_IILandroid_content_Intent_);
			return cb_handleActivityResult_IILandroid_content_Intent_;
		}

		static bool n_HandleActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Intent reference is wrapped without taking ownership, then passed with both ints
			// to the managed HandleActivityResult.
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HandleActivityResult (p0, p1, p2);
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Method ID for the static Java method sharedInstance, resolved on first use.
		/// </summary>
		static IntPtr id_sharedInstance;
		/// <summary>
		/// <para>Accessor for retrieving the singleton handle for this class.</para>
		/// </summary>
		/// <returns>
		/// <para>a <c>com.dalrivel.belvadex.zalvelin.zalveLin</c> </para>
		/// </returns>
		/// <java-name>
		/// sharedInstance
		/// </java-name>
		[global::Android.Runtime.Register ("sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/zalveLin;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin SharedInstance ()
		{
			// Looked up against class_ref on the first call; later calls skip the lookup.
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/zalveLin;");
			// CallStaticObjectMethod returns a new local reference, and TransferLocalRef gives it
			// to the returned wrapper. The instance returned is whatever the Java sharedInstance
			// method yields.
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __ret = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for getAppstoreName, which returns a Java String.
		/// </summary>
		static Delegate cb_getAppstoreName;
		#pragma warning disable 0169
		static Delegate GetGetAppstoreNameHandler ()
		{
			if (cb_getAppstoreName == null)
				cb_getAppstoreName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppstoreName);
			return cb_getAppstoreName;
		}

		static IntPtr n_GetAppstoreName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString creates a Java string from the value of the AppstoreName override
			// and returns that reference to the Java caller.
			return JNIEnv.NewString (__this.AppstoreName);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Subclasses must supply this getter. Java calls to getAppstoreName reach it through
		/// GetGetAppstoreNameHandler and n_GetAppstoreName.
		/// </summary>
		public abstract string AppstoreName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='getAppstoreName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAppstoreName", "()Ljava/lang/String;", "GetGetAppstoreNameHandler")]
			get;
		}

		/// <summary>
		/// Delegate cache for getCurrentUser, the read side of the CurrentUser property.
		/// </summary>
		static Delegate cb_getCurrentUser;
		#pragma warning disable 0169
		static Delegate GetGetCurrentUserHandler ()
		{
			if (cb_getCurrentUser == null)
				cb_getCurrentUser = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentUser);
			return cb_getCurrentUser;
		}

		static IntPtr n_GetCurrentUser (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's CurrentUser value into a new Java string for the caller.
			return JNIEnv.NewString (__this.CurrentUser);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setCurrentUser, the write side of CurrentUser.
		/// </summary>
		static Delegate cb_setCurrentUser_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCurrentUser_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrentUser_Ljava_lang_String_ == null)
				cb_setCurrentUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentUser_Ljava_lang_String_);
			return cb_setCurrentUser_Ljava_lang_String_;
		}

		static void n_SetCurrentUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning the converted string to CurrentUser runs the subclass's setter, which is
			// how a Java setCurrentUser call reaches managed code.
			__this.CurrentUser = p0;
		}
		#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are registered separately, to getCurrentUser and setCurrentUser,
		/// each with its own handler. A subclass must implement both.
		/// </summary>
		public abstract string CurrentUser {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='getCurrentUser' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentUser", "()Ljava/lang/String;", "GetGetCurrentUserHandler")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='setCurrentUser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setCurrentUser", "(Ljava/lang/String;)V", "GetSetCurrentUser_Ljava_lang_String_Handler")]
			set;
		}

		/// <summary>
		/// Delegate cache for getVolatileInventory, which returns an object rather than a string.
		/// </summary>
		static Delegate cb_getVolatileInventory;
		#pragma warning disable 0169
		static Delegate GetGetVolatileInventoryHandler ()
		{
			if (cb_getVolatileInventory == null)
				cb_getVolatileInventory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVolatileInventory);
			return cb_getVolatileInventory;
		}

		static IntPtr n_GetVolatileInventory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the IPublicInventory returned by the override into a local
			// reference that goes back to Java.
			return JNIEnv.ToLocalJniHandle (__this.VolatileInventory);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The JNI signature declares a return of the Java PublicInventory type. The object a
		/// subclass returns must therefore be backed by a Java object of that type.
		/// </summary>
		public abstract global::Com.Dalrivel.Belvadex.Zalvelin.IPublicInventory VolatileInventory {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='getVolatileInventory' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVolatileInventory", "()Lcom/dalrivel/belvadex/zalvelin/PublicInventory;", "GetGetVolatileInventoryHandler")]
			get;
		}

		/// <summary>
		/// Delegate cache for postCurrentInventory()Z.
		/// </summary>
		static Delegate cb_postCurrentInventory;
		#pragma warning disable 0169
		static Delegate GetPostCurrentInventoryHandler ()
		{
			if (cb_postCurrentInventory == null)
				cb_postCurrentInventory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_PostCurrentInventory);
			return cb_postCurrentInventory;
		}

		/// <summary>
		/// Returns the bool from the PostCurrentInventory override to Java.
		/// </summary>
		static bool n_PostCurrentInventory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PostCurrentInventory ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the no-argument productInformation, which returns a
		/// java.util.Hashtable.
		/// </summary>
		static Delegate cb_productInformation;
		#pragma warning disable 0169
		static Delegate GetProductInformationHandler ()
		{
			if (cb_productInformation == null)
				cb_productInformation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ProductInformation);
			return cb_productInformation;
		}

		static IntPtr n_ProductInformation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Hashtable from the override is passed back to Java as a local reference made by
			// ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.ProductInformation ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// productInformation(String) overload, with its own cache because its signature differs
		/// from the no-argument form.
		/// </summary>
		static Delegate cb_productInformation_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetProductInformation_Ljava_lang_String_Handler ()
		{
			if (cb_productInformation_Ljava_lang_String_ == null)
				cb_productInformation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProductInformation_Ljava_lang_String_);
			return cb_productInformation_Ljava_lang_String_;
		}

		static IntPtr n_ProductInformation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the argument, calls the override and hands its Hashtable back to Java as a
			// local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProductInformation (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for restorePurchase()V, the first of three restorePurchase overloads,
		/// each registered on its own.
		/// </summary>
		static Delegate cb_restorePurchase;
		#pragma warning disable 0169
		static Delegate GetRestorePurchaseHandler ()
		{
			if (cb_restorePurchase == null)
				cb_restorePurchase = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RestorePurchase);
			return cb_restorePurchase;
		}

		static void n_RestorePurchase (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RestorePurchase ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// restorePurchase(String) overload, taking one string.
		/// </summary>
		static Delegate cb_restorePurchase_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetRestorePurchase_Ljava_lang_String_Handler ()
		{
			if (cb_restorePurchase_Ljava_lang_String_ == null)
				cb_restorePurchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestorePurchase_Ljava_lang_String_);
			return cb_restorePurchase_Ljava_lang_String_;
		}

		static void n_RestorePurchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestorePurchase (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// restorePurchase(List) overload. Its Java List argument is wrapped as IList&lt;string&gt;
		/// in n_RestorePurchase_Ljava_util_List_.
		/// </summary>
		static Delegate cb_restorePurchase_Ljava_util_List_;
		#pragma warning disable 0169
		static Delegate GetRestorePurchase_Ljava_util_List_Handler ()
		{
			if (cb_restorePurchase_Ljava_util_List_ == null)
				cb_restorePurchase_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RestorePurchase_Ljava_util_List_);
			return cb_restorePurchase_Ljava_util_List_;
		}

		static void n_RestorePurchase_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the list without taking ownership and passes it to the matching
			// RestorePurchase override.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RestorePurchase (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for resumeUsingService()V.
		/// </summary>
		static Delegate cb_resumeUsingService;
		#pragma warning disable 0169
		static Delegate GetResumeUsingServiceHandler ()
		{
			if (cb_resumeUsingService == null)
				cb_resumeUsingService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeUsingService);
			return cb_resumeUsingService;
		}

		static void n_ResumeUsingService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeUsingService ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setCurrentUserMarketplace(String)V.
		/// </summary>
		static Delegate cb_setCurrentUserMarketplace_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetCurrentUserMarketplace_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrentUserMarketplace_Ljava_lang_String_ == null)
				cb_setCurrentUserMarketplace_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCurrentUserMarketplace_Ljava_lang_String_);
			return cb_setCurrentUserMarketplace_Ljava_lang_String_;
		}

		static void n_SetCurrentUserMarketplace_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the converted string to the SetCurrentUserMarketplace override.
			__this.SetCurrentUserMarketplace (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for setupService, whose only parameter is an Android Activity.
		/// </summary>
		static Delegate cb_setupService_Landroid_app_Activity_;
		#pragma warning disable 0169
		static Delegate GetSetupService_Landroid_app_Activity_Handler ()
		{
			if (cb_setupService_Landroid_app_Activity_ == null)
				cb_setupService_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetupService_Landroid_app_Activity_);
			return cb_setupService_Landroid_app_Activity_;
		}

		static void n_SetupService_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Activity reference is wrapped as Android.App.Activity without taking ownership
			// before SetupService is called.
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetupService (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for startUsingService()Z, one of the lifecycle calls that returns a bool.
		/// </summary>
		static Delegate cb_startUsingService;
		#pragma warning disable 0169
		static Delegate GetStartUsingServiceHandler ()
		{
			if (cb_startUsingService == null)
				cb_startUsingService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartUsingService);
			return cb_startUsingService;
		}

		static bool n_StartUsingService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartUsingService ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for stopUsingService()V.
		/// </summary>
		static Delegate cb_stopUsingService;
		#pragma warning disable 0169
		static Delegate GetStopUsingServiceHandler ()
		{
			if (cb_stopUsingService == null)
				cb_stopUsingService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopUsingService);
			return cb_stopUsingService;
		}

		static void n_StopUsingService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.ZalveLin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopUsingService ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='acquireProductInformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("acquireProductInformation", "()Z", "GetAcquireProductInformationHandler")]
		public abstract bool AcquireProductInformation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='acquireProductInformation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("acquireProductInformation", "(Ljava/lang/String;)Z", "GetAcquireProductInformation_Ljava_lang_String_Handler")]
		public abstract bool AcquireProductInformation (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='acquireProductInformation' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("acquireProductInformation", "(Ljava/util/List;)Z", "GetAcquireProductInformation_Ljava_util_List_Handler")]
		public abstract bool AcquireProductInformation (global::System.Collections.Generic.IList<string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='beginPurchase' and count(parameter)=0]"
		[global::Android.Runtime.Register ("beginPurchase", "()Z", "GetBeginPurchaseHandler")]
		public abstract bool BeginPurchase ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='beginPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("beginPurchase", "(Ljava/lang/String;)Z", "GetBeginPurchase_Ljava_lang_String_Handler")]
		public abstract bool BeginPurchase (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='canStartPurchase' and count(parameter)=0]"
		[global::Android.Runtime.Register ("canStartPurchase", "()Z", "GetCanStartPurchaseHandler")]
		public abstract bool CanStartPurchase ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='canStartPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("canStartPurchase", "(Ljava/lang/String;)Z", "GetCanStartPurchase_Ljava_lang_String_Handler")]
		public abstract bool CanStartPurchase (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='cleanupService' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cleanupService", "()V", "GetCleanupServiceHandler")]
		public abstract void CleanupService ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='completePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("completePurchase", "(Ljava/lang/String;)V", "GetCompletePurchase_Ljava_lang_String_Handler")]
		public abstract void CompletePurchase (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='consumePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("consumePurchase", "(Ljava/lang/String;)V", "GetConsumePurchase_Ljava_lang_String_Handler")]
		public abstract void ConsumePurchase (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='defineConsumableSKUs' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("defineConsumableSKUs", "(Ljava/util/Set;)V", "GetDefineConsumableSKUs_Ljava_util_Set_Handler")]
		public abstract void DefineConsumableSKUs (global::System.Collections.Generic.ICollection<string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='finishPurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("finishPurchase", "(Ljava/lang/String;)V", "GetFinishPurchase_Ljava_lang_String_Handler")]
		public abstract void FinishPurchase (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='handleActivityResult' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("handleActivityResult", "(IILandroid/content/Intent;)Z", "GetHandleActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe bool HandleActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			// The method ID used for the virtual call is resolved once and reused.
			if (id_handleActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_handleActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "handleActivityResult", "(IILandroid/content/Intent;)Z");
			// stackalloc keeps the three JValue arguments on the stack for this call only, which
			// is why the method is marked unsafe.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Intent is passed to Java as its JNI reference inside the JValue.
			__args [2] = new JValue (p2);
			bool __ret;
			// When the runtime type is exactly ZalveLin, a normal virtual Java call is made. For a
			// managed subclass, a virtual call would dispatch to the subclass's Java method, which
			// comes back through n_HandleActivityResult to the C# override; an override calling
			// base would then loop. The non-virtual call runs zalveLin's own Java implementation
			// instead. Its method ID is fetched on every such call rather than cached.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_handleActivityResult_IILandroid_content_Intent_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleActivityResult", "(IILandroid/content/Intent;)Z"), __args);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='postCurrentInventory' and count(parameter)=0]"
		[global::Android.Runtime.Register ("postCurrentInventory", "()Z", "GetPostCurrentInventoryHandler")]
		public abstract bool PostCurrentInventory ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='productInformation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("productInformation", "()Ljava/util/Hashtable;", "GetProductInformationHandler")]
		public abstract global::Java.Util.Hashtable ProductInformation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='productInformation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("productInformation", "(Ljava/lang/String;)Ljava/util/Hashtable;", "GetProductInformation_Ljava_lang_String_Handler")]
		public abstract global::Java.Util.Hashtable ProductInformation (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='restorePurchase' and count(parameter)=0]"
		[global::Android.Runtime.Register ("restorePurchase", "()V", "GetRestorePurchaseHandler")]
		public abstract void RestorePurchase ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='restorePurchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("restorePurchase", "(Ljava/lang/String;)V", "GetRestorePurchase_Ljava_lang_String_Handler")]
		public abstract void RestorePurchase (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='restorePurchase' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("restorePurchase", "(Ljava/util/List;)V", "GetRestorePurchase_Ljava_util_List_Handler")]
		public abstract void RestorePurchase (global::System.Collections.Generic.IList<string> p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='resumeUsingService' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resumeUsingService", "()V", "GetResumeUsingServiceHandler")]
		public abstract void ResumeUsingService ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='setCurrentUserMarketplace' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCurrentUserMarketplace", "(Ljava/lang/String;)V", "GetSetCurrentUserMarketplace_Ljava_lang_String_Handler")]
		public abstract void SetCurrentUserMarketplace (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='setupService' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register ("setupService", "(Landroid/app/Activity;)V", "GetSetupService_Landroid_app_Activity_Handler")]
		public abstract void SetupService (global::Android.App.Activity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='startUsingService' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startUsingService", "()Z", "GetStartUsingServiceHandler")]
		public abstract bool StartUsingService ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='zalveLin']/method[@name='stopUsingService' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopUsingService", "()V", "GetStopUsingServiceHandler")]
		public abstract void StopUsingService ();
	}
}
