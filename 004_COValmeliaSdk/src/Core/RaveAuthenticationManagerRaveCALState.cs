/*
 * Exposes a Java enum as a sealed managed class. Each managed property or method reaches its Java
 * counterpart through JNI. All of them go through class_ref, which finds the Java class by name
 * and caches it in java_class_handle. Each constant property and static method looks up its field
 * or method ID on first use, stores it in a static field, and calls through JNI on every later
 * use. GetState maps an int to a state, ValueOf maps a name, and Values returns every constant.
 * Each result is wrapped with TransferLocalRef, so the returned managed object owns the local
 * reference that JNI gave back.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState", DoNotGenerateAcw=true)]
	public sealed class RaveAuthenticationManagerRaveCALState : global::Java.Lang.Enum {


		/// <summary>
		/// Field IDs for the four constants. Each stays IntPtr.Zero until its property is first
		/// read, then holds the ID for all later reads.
		/// </summary>
		static IntPtr STATE_ENABLED_jfieldId;
		static IntPtr STATE_NONE_jfieldId;
		static IntPtr STATE_NO_PERMISSION_jfieldId;
		static IntPtr STATE_OPTED_OUT_jfieldId;
		/// <summary>
		/// Cache slot that FindClass fills through ref on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap an existing Java enum constant. transfer says whether the
		/// wrapper takes ownership of the reference.
		/// </summary>
		internal RaveAuthenticationManagerRaveCALState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']/field[@name='STATE_ENABLED']"
		[Register ("STATE_ENABLED")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState StateEnabled {
			get {
				// Looks up the field ID only once. The static field itself is read again on every
				// access, so each call makes a fresh JNI read and wrap.
				if (STATE_ENABLED_jfieldId == IntPtr.Zero)
					STATE_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_ENABLED", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
				// GetStaticObjectField returns a new local reference. TransferLocalRef on the next
				// line hands it to the wrapper, so no separate delete is needed.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_ENABLED_jfieldId);
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']/field[@name='STATE_NONE']"
		[Register ("STATE_NONE")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState StateNone {
			get {
				// Same lazy ID lookup and owned local reference as StateEnabled, for the
				// STATE_NONE constant.
				if (STATE_NONE_jfieldId == IntPtr.Zero)
					STATE_NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_NONE", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']/field[@name='STATE_NO_PERMISSION']"
		[Register ("STATE_NO_PERMISSION")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState StateNoPermission {
			get {
				// Same pattern for STATE_NO_PERMISSION. The JNI type string must name this enum
				// class, or the field lookup fails.
				if (STATE_NO_PERMISSION_jfieldId == IntPtr.Zero)
					STATE_NO_PERMISSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_NO_PERMISSION", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_NO_PERMISSION_jfieldId);
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']/field[@name='STATE_OPTED_OUT']"
		[Register ("STATE_OPTED_OUT")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState StateOptedOut {
			get {
				// Same pattern for STATE_OPTED_OUT, the last of the four constants exposed here.
				if (STATE_OPTED_OUT_jfieldId == IntPtr.Zero)
					STATE_OPTED_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_OPTED_OUT", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STATE_OPTED_OUT_jfieldId);
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Every member reaches the Java class through this property. FindClass resolves the class
		/// by name on the first call and stores it in java_class_handle, and later calls return the
		/// cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the cached class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAuthenticationManagerRaveCALState); }
		}

		static IntPtr id_getState_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']/method[@name='getState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getState", "(I)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState GetState (int p0)
		{
			// The JNI signature (I) means the argument is passed as a Java int. How an int maps to
			// a state is decided by the Java method, not here.
			if (id_getState_I == IntPtr.Zero)
				id_getState_I = JNIEnv.GetStaticMethodID (class_ref, "getState", "(I)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
			// The finally block is empty because the int argument needs no release.
			try {
				CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState __ret = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getState_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveCALState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState ValueOf (string p0)
		{
			// The method ID is cached after the first call, like the field IDs above.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
			// Copies the managed string into a new Java string local reference. The finally block
			// deletes it even if the call throws. For example, ValueOf("STATE_NONE") passes the
			// name and gets back the Java constant with exactly that name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState __ret = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;", "")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState[] Values ()
		{
			// values takes no arguments, so the call needs no JValue and nothing to free.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveCALState;");
			try {
				// GetArray takes ownership of the returned array reference and builds a managed
				// array with one wrapper for each Java constant.
				return (CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveCALState));
			} finally {
			}
		}

	}
}
