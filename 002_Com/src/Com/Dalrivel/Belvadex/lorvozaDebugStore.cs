/*
 * Wraps the Java class com/dalrivel/belvadex/lorvozaDebugStore for managed code through JNI: each
 * property reads or writes a Java field, and each method looks up a Java method ID once, marshals
 * its arguments into JNI values and calls into Java. Calls also run the other way. Methods
 * registered with a handler name let a Java call on a managed subclass's object reach the managed
 * override through a static n_ callback. All instances share the cached class reference, field and
 * method IDs and callback delegates held in static fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Android.Content;
using Java.Util;

namespace Com.Dalrivel.Belvadex {
	
	/// <summary>
	/// DoNotGenerateAcw=true means no Java-side wrapper class is produced for this type, because
	/// the Java class it names already exists; managed subclasses still get their own Java class,
	/// which the constructor below relies on.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaDebugStore", DoNotGenerateAcw=true)]
	public class LorvozaDebugStore : global::Java.Lang.Object
	{
		
		/// <summary>
		/// Cached JNI field ID, zero until the first get or set looks it up; after that every
		/// instance reuses it, since field IDs are per class, not per object.
		/// </summary>
		private static nint mConsumableSKUs_jfieldId;
		[global::Android.Runtime.Register ("mConsumableSKUs")]
		protected global::System.Collections.ICollection MConsumableSKUs {
			get {
				if (mConsumableSKUs_jfieldId == IntPtr.Zero)
					mConsumableSKUs_jfieldId = JNIEnv.GetFieldID (class_ref, "mConsumableSKUs", "Ljava/util/Set;");
				// GetObjectField returns a new local reference to the Java Set held in the field.
				var __ret = JNIEnv.GetObjectField (Handle, mConsumableSKUs_jfieldId);
				// TransferLocalRef hands that local reference to the returned wrapper, which then
				// owns and releases it, so the getter does not delete it.
				return JavaSet.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mConsumableSKUs_jfieldId == IntPtr.Zero)
					mConsumableSKUs_jfieldId = JNIEnv.GetFieldID (class_ref, "mConsumableSKUs", "Ljava/util/Set;");
				// The managed collection is turned into a Java Set local reference; the Java field
				// keeps its own reference to the object after SetField, so this local one can be
				// dropped.
				IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mConsumableSKUs_jfieldId, native_value);
				} finally {
					// Runs even when SetField throws, so a failed assignment does not leak a local
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Same lazy ID cache as above, for the Java Hashtable field; the getter and setter share
		/// it, so whichever runs first does the lookup.
		/// </summary>
		private static nint mStoreState_jfieldId;
		[global::Android.Runtime.Register ("mStoreState")]
		protected global::Java.Util.Hashtable MStoreState {
			get {
				if (mStoreState_jfieldId == IntPtr.Zero)
					mStoreState_jfieldId = JNIEnv.GetFieldID (class_ref, "mStoreState", "Ljava/util/Hashtable;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, mStoreState_jfieldId);
				// GetObject wraps the returned Hashtable reference, taking ownership of the local
				// reference as in the Set getter.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable>(__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (mStoreState_jfieldId == IntPtr.Zero)
					mStoreState_jfieldId = JNIEnv.GetFieldID (class_ref, "mStoreState", "Ljava/util/Hashtable;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, mStoreState_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		/// <summary>
		/// Static field ID for sInstance; looked up with GetStaticFieldID, because a static field
		/// cannot be read with an instance field ID.
		/// </summary>
		private static nint sInstance_jfieldId;
		[global::Android.Runtime.Register ("sInstance")]
		protected static global::Com.Dalrivel.Belvadex.LorvozaDebugStore SInstance {
			get {
				if (sInstance_jfieldId == IntPtr.Zero)
					sInstance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sInstance", "Lcom/dalrivel/belvadex/lorvozaDebugStore;");
				// Static fields are read from the class reference rather than from an object
				// handle, so this works without any instance existing.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, sInstance_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore>(__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (sInstance_jfieldId == IntPtr.Zero)
					sInstance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sInstance", "Lcom/dalrivel/belvadex/lorvozaDebugStore;");
				// A null value yields a zero handle, which SetStaticField stores as Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetStaticField (class_ref, sInstance_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Holds the class reference once FindClass has resolved it; passed by ref so the lookup
		/// happens only on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every ID lookup and static call in this class goes through this reference, so it must
		/// resolve before any member can work.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/lorvozaDebugStore", ref java_class_handle);
			}
		}

		/// <summary>
		/// Marks the Java class whose own implementations the methods below call when the object is
		/// a managed subclass; see the virtual/nonvirtual choice in each method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every method: equal means the object is exactly this class,
		/// unequal means a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaDebugStore); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists, such as one returned by
		/// SharedInstance; no Java constructor runs.
		/// </summary>
		protected LorvozaDebugStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/constructor[@name='lorvozaDebugStore' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected LorvozaDebugStore () : 
				base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it, so creating a second Java object would be wrong.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// A managed subclass must be created as its own Java class, keyed by its managed
				// type, so Java calls to overridden methods reach the managed overrides; creating
				// this base Java class would bypass them.
				if (GetType () != typeof (LorvozaDebugStore)) {
					// Creation is split in two: Start allocates the object and SetHandle binds it
					// to this peer before Finish runs the Java constructor. Any callback during
					// construction can then find the managed object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The no-argument constructor ID ()V is cached the same way as the method IDs.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor), 
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for the Java-to-managed callback; kept in a static field so it is
		/// created once and stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_do_consume_Ljava_lang_String_;

#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on Do_consume
		/// and registers the delegate as the native body of the Java override.
		/// </summary>
		static Delegate GetDo_consume_Ljava_lang_String_Handler ()
		{
			if (cb_do_consume_Ljava_lang_String_ == null)
				cb_do_consume_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Do_consume_Ljava_lang_String_);
			return cb_do_consume_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java: jnienv and native__this come from the JNI call, native_p0 is the
		/// Java String argument.
		/// </summary>
		static bool n_Do_consume_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the references belong to the Java caller's frame; the peer is
			// looked up, not given ownership.
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed subclass's override of Do_consume is what runs.
			bool __ret = __this.Do_consume (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_do_consume_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='do_consume' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("do_consume", "(Ljava/lang/String;)Z", "GetDo_consume_Ljava_lang_String_Handler")]
		public virtual unsafe bool Do_consume (string p0)
		{
			// First call resolves and caches the ID of do_consume with signature
			// (Ljava/lang/String;)Z, meaning one String argument and a boolean result.
			if (id_do_consume_Ljava_lang_String_ == IntPtr.Zero)
				id_do_consume_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "do_consume", "(Ljava/lang/String;)Z");
			// Creates a Java string local reference from the managed string; released in the
			// finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot on the stack for the single argument; it only lives for this
				// call, which is all JNI needs.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// An exact-type object calls the Java method virtually through the cached ID. A
				// managed subclass instead makes a nonvirtual call to this class's Java
				// implementation, so a managed override that calls base runs the Java code and
				// does not dispatch back into itself. The nonvirtual path looks up the method ID
				// on every call.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_do_consume_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "do_consume", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				// Deleting the argument string after the call keeps the local reference table from
				// filling when this is called many times from one native frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// Callback delegate for do_purchase, created lazily like the one for do_consume.
		/// </summary>
		static Delegate cb_do_purchase_Ljava_lang_String_;

#pragma warning disable 0169
		static Delegate GetDo_purchase_Ljava_lang_String_Handler ()
		{
			if (cb_do_purchase_Ljava_lang_String_ == null)
				cb_do_purchase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Do_purchase_Ljava_lang_String_);
			return cb_do_purchase_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java String argument to a managed string and forwards it to the managed,
		/// possibly overridden, Do_purchase; the bool is returned to Java unchanged.
		/// </summary>
		static bool n_Do_purchase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Do_purchase (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_do_purchase_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='do_purchase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("do_purchase", "(Ljava/lang/String;)Z", "GetDo_purchase_Ljava_lang_String_Handler")]
		public virtual unsafe bool Do_purchase (string p0)
		{
			// Same flow as Do_consume: cache the ID, pass one Java String, choose virtual or
			// nonvirtual call, free the string.
			if (id_do_purchase_Ljava_lang_String_ == IntPtr.Zero)
				id_do_purchase_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "do_purchase", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_do_purchase_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "do_purchase", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		/// <summary>
		/// The no-argument getters below all follow one pattern: a delegate typed Func&lt;IntPtr,
		/// IntPtr, bool&gt;, that is env and this, returning a boolean.
		/// </summary>
		static Delegate cb_get_acquire_product_info_fails;

#pragma warning disable 0169
		static Delegate GetGet_acquire_product_info_failsHandler ()
		{
			if (cb_get_acquire_product_info_fails == null)
				cb_get_acquire_product_info_fails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_acquire_product_info_fails);
			return cb_get_acquire_product_info_fails;
		}

		/// <summary>
		/// No arguments to convert, so the callback only resolves the peer and returns the managed
		/// result to Java.
		/// </summary>
		static bool n_Get_acquire_product_info_fails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Get_acquire_product_info_fails ();
		}
#pragma warning restore 0169

		static IntPtr id_get_acquire_product_info_fails;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='get_acquire_product_info_fails' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_acquire_product_info_fails", "()Z", "GetGet_acquire_product_info_failsHandler")]
		public virtual bool Get_acquire_product_info_fails ()
		{
			// Signature ()Z is a method with no parameters returning boolean; nothing is
			// marshalled, so no local references need freeing.
			if (id_get_acquire_product_info_fails == IntPtr.Zero)
				id_get_acquire_product_info_fails = JNIEnv.GetMethodID (class_ref, "get_acquire_product_info_fails", "()Z");
			// Same exact-type check as Do_consume; returning directly from both branches avoids a
			// temporary.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_get_acquire_product_info_fails);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_acquire_product_info_fails", "()Z"));
		}
		
		static Delegate cb_get_begin_purchase_fails;

#pragma warning disable 0169
		static Delegate GetGet_begin_purchase_failsHandler ()
		{
			if (cb_get_begin_purchase_fails == null)
				cb_get_begin_purchase_fails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_begin_purchase_fails);
			return cb_get_begin_purchase_fails;
		}

		static bool n_Get_begin_purchase_fails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed Get_begin_purchase_fails, so a subclass may supply the value
			// Java sees.
			return __this.Get_begin_purchase_fails ();
		}
#pragma warning restore 0169

		static IntPtr id_get_begin_purchase_fails;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='get_begin_purchase_fails' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_begin_purchase_fails", "()Z", "GetGet_begin_purchase_failsHandler")]
		public virtual bool Get_begin_purchase_fails ()
		{
			// ID cached per class on the first call, as for the other boolean getters.
			if (id_get_begin_purchase_fails == IntPtr.Zero)
				id_get_begin_purchase_fails = JNIEnv.GetMethodID (class_ref, "get_begin_purchase_fails", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_get_begin_purchase_fails);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_begin_purchase_fails", "()Z"));
		}
		
		static Delegate cb_get_billing_init_fails;

#pragma warning disable 0169
		static Delegate GetGet_billing_init_failsHandler ()
		{
			if (cb_get_billing_init_fails == null)
				cb_get_billing_init_fails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_billing_init_fails);
			return cb_get_billing_init_fails;
		}

		static bool n_Get_billing_init_fails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed result returned straight to the Java caller.
			return __this.Get_billing_init_fails ();
		}
#pragma warning restore 0169

		static IntPtr id_get_billing_init_fails;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='get_billing_init_fails' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_billing_init_fails", "()Z", "GetGet_billing_init_failsHandler")]
		public virtual bool Get_billing_init_fails ()
		{
			// Same no-argument boolean call pattern; a managed subclass gets the Java class's own
			// implementation through the nonvirtual branch.
			if (id_get_billing_init_fails == IntPtr.Zero)
				id_get_billing_init_fails = JNIEnv.GetMethodID (class_ref, "get_billing_init_fails", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_get_billing_init_fails);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_billing_init_fails", "()Z"));
		}
		
		static Delegate cb_get_can_start_purchase_fails;

#pragma warning disable 0169
		static Delegate GetGet_can_start_purchase_failsHandler ()
		{
			if (cb_get_can_start_purchase_fails == null)
				cb_get_can_start_purchase_fails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_can_start_purchase_fails);
			return cb_get_can_start_purchase_fails;
		}

		static bool n_Get_can_start_purchase_fails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed peer and returns its Get_can_start_purchase_fails result to
			// Java.
			return __this.Get_can_start_purchase_fails ();
		}
#pragma warning restore 0169

		static IntPtr id_get_can_start_purchase_fails;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='get_can_start_purchase_fails' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_can_start_purchase_fails", "()Z", "GetGet_can_start_purchase_failsHandler")]
		public virtual bool Get_can_start_purchase_fails ()
		{
			// Lookup once, then a virtual or nonvirtual boolean call depending on the runtime
			// type.
			if (id_get_can_start_purchase_fails == IntPtr.Zero)
				id_get_can_start_purchase_fails = JNIEnv.GetMethodID (class_ref, "get_can_start_purchase_fails", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_get_can_start_purchase_fails);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_can_start_purchase_fails", "()Z"));
		}
		
		static Delegate cb_get_complete_purchase_fails;

#pragma warning disable 0169
		static Delegate GetGet_complete_purchase_failsHandler ()
		{
			if (cb_get_complete_purchase_fails == null)
				cb_get_complete_purchase_fails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_complete_purchase_fails);
			return cb_get_complete_purchase_fails;
		}

		static bool n_Get_complete_purchase_fails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call to the managed, possibly overridden, getter.
			return __this.Get_complete_purchase_fails ();
		}
#pragma warning restore 0169

		static IntPtr id_get_complete_purchase_fails;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='get_complete_purchase_fails' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_complete_purchase_fails", "()Z", "GetGet_complete_purchase_failsHandler")]
		public virtual bool Get_complete_purchase_fails ()
		{
			// Same dispatch rule as the other getters; the nonvirtual branch repeats the method
			// lookup each time.
			if (id_get_complete_purchase_fails == IntPtr.Zero)
				id_get_complete_purchase_fails = JNIEnv.GetMethodID (class_ref, "get_complete_purchase_fails", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_get_complete_purchase_fails);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_complete_purchase_fails", "()Z"));
		}
		
		static Delegate cb_get_consume_purchase_fails;

#pragma warning disable 0169
		static Delegate GetGet_consume_purchase_failsHandler ()
		{
			if (cb_get_consume_purchase_fails == null)
				cb_get_consume_purchase_fails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_consume_purchase_fails);
			return cb_get_consume_purchase_fails;
		}

		static bool n_Get_consume_purchase_fails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the managed peer and returns its Get_consume_purchase_fails result to Java.
			return __this.Get_consume_purchase_fails ();
		}
#pragma warning restore 0169

		static IntPtr id_get_consume_purchase_fails;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='get_consume_purchase_fails' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_consume_purchase_fails", "()Z", "GetGet_consume_purchase_failsHandler")]
		public virtual bool Get_consume_purchase_fails ()
		{
			// Same virtual or nonvirtual boolean call as the getters above.
			if (id_get_consume_purchase_fails == IntPtr.Zero)
				id_get_consume_purchase_fails = JNIEnv.GetMethodID (class_ref, "get_consume_purchase_fails", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_get_consume_purchase_fails);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_consume_purchase_fails", "()Z"));
		}
		
		/// <summary>
		/// The delegate type here ends in IntPtr because the Java method returns an object, a List,
		/// that goes back as a JNI reference.
		/// </summary>
		static Delegate cb_get_product_information_Ljava_util_List_;

#pragma warning disable 0169
		static Delegate GetGet_product_information_Ljava_util_List_Handler ()
		{
			if (cb_get_product_information_Ljava_util_List_ == null)
				cb_get_product_information_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_product_information_Ljava_util_List_);
			return cb_get_product_information_Ljava_util_List_;
		}

		static IntPtr n_Get_product_information_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java List without taking ownership; the Java caller still owns
			// that reference.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a new Java List local reference returned to the
			// Java caller; the managed list elements are marshalled as
			// LorvozaDebugStoreProductInfo objects.
			IntPtr __ret = JavaList<global::Com.Dalrivel.Belvadex.LorvozaDebugStoreProductInfo>.ToLocalJniHandle (__this.Get_product_information (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_get_product_information_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='get_product_information' and count(parameter)=1 and parameter[1][@type='java.util.List<java.lang.String>']]"
		[global::Android.Runtime.Register ("get_product_information", "(Ljava/util/List;)Ljava/util/List;", "GetGet_product_information_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.LorvozaDebugStoreProductInfo> Get_product_information (global::System.Collections.Generic.IList<string> p0)
		{
			// Signature (Ljava/util/List;)Ljava/util/List; takes one List and returns one List.
			if (id_get_product_information_Ljava_util_List_ == IntPtr.Zero)
				id_get_product_information_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "get_product_information", "(Ljava/util/List;)Ljava/util/List;");
			// Copies the managed list of strings into a Java List local reference for the call.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.LorvozaDebugStoreProductInfo> __ret;
				// The returned Java List reference is owned by the JavaList wrapper via
				// TransferLocalRef, so only the argument needs freeing in the finally block.
				if (GetType () == ThresholdType)
					__ret = JavaList<global::Com.Dalrivel.Belvadex.LorvozaDebugStoreProductInfo>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_get_product_information_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaList<global::Com.Dalrivel.Belvadex.LorvozaDebugStoreProductInfo>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_product_information", "(Ljava/util/List;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the argument list's local reference whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate cb_get_purchased_product_skus_Ljava_util_List_;

#pragma warning disable 0169
		static Delegate GetGet_purchased_product_skus_Ljava_util_List_Handler ()
		{
			if (cb_get_purchased_product_skus_Ljava_util_List_ == null)
				cb_get_purchased_product_skus_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_purchased_product_skus_Ljava_util_List_);
			return cb_get_purchased_product_skus_Ljava_util_List_;
		}

		/// <summary>
		/// Same shape as the product-information callback, but the managed result is a list of
		/// strings.
		/// </summary>
		static IntPtr n_Get_purchased_product_skus_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list of strings to a Java List reference that Java receives as
			// the return value.
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.Get_purchased_product_skus (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_get_purchased_product_skus_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='get_purchased_product_skus' and count(parameter)=1 and parameter[1][@type='java.util.List<java.lang.String>']]"
		[global::Android.Runtime.Register ("get_purchased_product_skus", "(Ljava/util/List;)Ljava/util/List;", "GetGet_purchased_product_skus_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> Get_purchased_product_skus (global::System.Collections.Generic.IList<string> p0)
		{
			if (id_get_purchased_product_skus_Ljava_util_List_ == IntPtr.Zero)
				id_get_purchased_product_skus_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "get_purchased_product_skus", "(Ljava/util/List;)Ljava/util/List;");
			// Input strings become a Java List; the result comes back as a managed view over the
			// returned Java List.
			IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::System.Collections.Generic.IList<string> __ret;
				// Chooses the virtual or nonvirtual call as elsewhere; both branches wrap the
				// result with TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_get_purchased_product_skus_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_purchased_product_skus", "(Ljava/util/List;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		
		static Delegate cb_get_restore_purchase_fails;

#pragma warning disable 0169
		static Delegate GetGet_restore_purchase_failsHandler ()
		{
			if (cb_get_restore_purchase_fails == null)
				cb_get_restore_purchase_fails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Get_restore_purchase_fails);
			return cb_get_restore_purchase_fails;
		}

		static bool n_Get_restore_purchase_fails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Get_restore_purchase_fails value to Java, so an override takes
			// effect on the Java side.
			return __this.Get_restore_purchase_fails ();
		}
#pragma warning restore 0169

		static IntPtr id_get_restore_purchase_fails;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='get_restore_purchase_fails' and count(parameter)=0]"
		[global::Android.Runtime.Register ("get_restore_purchase_fails", "()Z", "GetGet_restore_purchase_failsHandler")]
		public virtual bool Get_restore_purchase_fails ()
		{
			// Same lookup-then-dispatch pattern as the other no-argument getters.
			if (id_get_restore_purchase_fails == IntPtr.Zero)
				id_get_restore_purchase_fails = JNIEnv.GetMethodID (class_ref, "get_restore_purchase_fails", "()Z");
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_get_restore_purchase_fails);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "get_restore_purchase_fails", "()Z"));
		}
		
		/// <summary>
		/// Static method ID, looked up with GetStaticMethodID; the empty connector in the attribute
		/// means Java cannot route this call to managed code, so it cannot be overridden.
		/// </summary>
		static IntPtr id_initialize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='initialize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initialize", "()Z", "")]
		public static bool Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()Z");
			// Called on the class reference, so no instance is needed.
			return JNIEnv.CallStaticBooleanMethod  (class_ref, id_initialize);
		}

		/// <summary>
		/// Callback delegate for the one protected virtual method, so subclasses can override it
		/// and Java calls still reach the override.
		/// </summary>
		static Delegate cb_initializeFromRawResource;
#pragma warning disable 0169
		static Delegate GetInitializeFromRawResourceHandler ()
		{
			if (cb_initializeFromRawResource == null)
				cb_initializeFromRawResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_InitializeFromRawResource);
			return cb_initializeFromRawResource;
		}

		static bool n_InitializeFromRawResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaDebugStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaDebugStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the managed InitializeFromRawResource of the resolved peer.
			return __this.InitializeFromRawResource ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for initializeFromRawResource, with no parameters and a boolean result.
		/// </summary>
		static IntPtr id_initializeFromRawResource;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='initializeFromRawResource' and count(parameter)=0]"
		[global::Android.Runtime.Register ("initializeFromRawResource", "()Z", "GetInitializeFromRawResourceHandler")]
		protected virtual bool InitializeFromRawResource ()
		{
			if (id_initializeFromRawResource == IntPtr.Zero)
				id_initializeFromRawResource = JNIEnv.GetMethodID (class_ref, "initializeFromRawResource", "()Z");
			// Exact-type objects call Java virtually; subclasses get the Java class's own
			// implementation, as in the public methods.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_initializeFromRawResource);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "initializeFromRawResource", "()Z"));
		}
		
		/// <summary>
		/// Static method ID for sharedInstance, which takes no arguments and returns an object of
		/// this Java class.
		/// </summary>
		static IntPtr id_sharedInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex']/class[@name='lorvozaDebugStore']/method[@name='sharedInstance' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaDebugStore;", "")]
		public static global::Com.Dalrivel.Belvadex.LorvozaDebugStore SharedInstance ()
		{
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/lorvozaDebugStore;");
			// GetObject takes ownership of the returned local reference and returns a managed
			// wrapper for it; a Java null becomes a null result.
			return global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.LorvozaDebugStore> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
		}
		
	}
}
