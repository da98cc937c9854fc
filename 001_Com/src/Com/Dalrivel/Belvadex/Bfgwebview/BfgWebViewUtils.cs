/*
 * Exposes a Java class to managed code through JNI. The Java class handle is looked up once and
 * cached. SharedInstance calls the Java static method sharedInstance and wraps the returned
 * reference as a managed object. A callback path lets Java call isURLinCache on the managed peer:
 * it converts the Java string argument and returns the managed bool. The method ID and the
 * callback delegate are created lazily on first use and kept in static fields.
 */
namespace Com.Dalrivel.Belvadex.Bfgwebview {
    [global::Android.Runtime.RegisterAttribute("com/dalrivel/belvadex/bfgwebview/bfgWebViewUtils", DoNotGenerateAcw = true)]
    public partial class BfgWebViewUtils : global::Java.Lang.Object {

        internal  new static global::System.IntPtr java_class_handle;
        /// <summary>
        /// FindClass fills java_class_handle by ref on the first access, so later accesses reuse
        /// the cached handle.
        /// </summary>
        internal  new static global::System.IntPtr class_ref {
            get {
                return global::Android.Runtime.JNIEnv.FindClass ("com/dalrivel/belvadex/bfgwebview/bfgWebViewUtils", ref java_class_handle);
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (BfgWebViewUtils); }
        }

    	/// <summary>
    	/// Wraps an existing Java reference, and transfer says whether this wrapper takes over
    	/// ownership of it.
    	/// </summary>
    	protected BfgWebViewUtils (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
    			base (javaReference, transfer)
    	{
    	}

    
    	static  global::System.IntPtr id_isURLinCache_Ljava_lang_String_;
    	static  global::System.Delegate cb_isURLinCache_Ljava_lang_String_;
    
    	static  global::System.Delegate GetIsURLinCache_Ljava_lang_String_Handler ()
    	{
    		// The delegate is built once and cached, so every later registration request returns
    		// the same wrapper around n_IsURLinCache_Ljava_lang_String_.
    		if (cb_isURLinCache_Ljava_lang_String_ == null)
    			cb_isURLinCache_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_IsURLinCache_Ljava_lang_String_);
    		return cb_isURLinCache_Ljava_lang_String_;
    	}
    
    	static  bool n_IsURLinCache_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
    	{
    		// DoNotTransfer is used because both handles are borrowed from the incoming JNI call,
    		// so neither the wrapper nor the string conversion releases them.
    		global::Com.Dalrivel.Belvadex.Bfgwebview.BfgWebViewUtils __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgwebview.BfgWebViewUtils> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
    		string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
    		bool __ret = __this.IsURLinCache (p0);
    		return __ret;
    	}
    
    	static global::System.IntPtr id_sharedInstance;
    	[global::Android.Runtime.RegisterAttribute ("sharedInstance", "()Lcom/dalrivel/belvadex/bfgwebview/bfgWebViewUtils;", "")]
    	public static unsafe global::Com.Dalrivel.Belvadex.Bfgwebview.BfgWebViewUtils SharedInstance ()
    	{
    		// The method ID is resolved once and then reused for every later call.
    		if (id_sharedInstance == global::System.IntPtr.Zero)
    			id_sharedInstance = global::Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/bfgwebview/bfgWebViewUtils;");
    		try {
    			// TransferLocalRef hands the returned local reference to the managed wrapper,
    			// which becomes responsible for releasing it.
    			return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgwebview.BfgWebViewUtils> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
    		} finally {
    		}
    	}
    
    }
}
