/*
 * Exposes a two-constant Java enum, nested inside the conflict-policy interface, as a sealed
 * managed class. Its instances arrive as the conflict-type argument of OnConnectConflict.
 * class_ref finds the Java class by name and caches it in java_class_handle, and every member goes
 * through it. The two constant properties look up their field IDs once and then read the static
 * field through JNI on each access. ValueOf and Values call the enum's static methods and wrap the
 * results with TransferLocalRef, so the managed objects own the local references they receive.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveConflictResolutionPolicy.ConflictType']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType", DoNotGenerateAcw=true)]
	public sealed class RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType : global::Java.Lang.Enum {


		/// <summary>
		/// Field IDs for the two constants. Each stays IntPtr.Zero until its property is first
		/// read.
		/// </summary>
		static IntPtr PluginAccountAlreadyAssociatedWithRaveAccount_jfieldId;
		static IntPtr PluginAccountAlreadyInUse_jfieldId;
		/// <summary>
		/// Cache slot that FindClass fills through ref on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime to wrap a Java constant, for example when the conflict-type argument
		/// of OnConnectConflict is converted.
		/// </summary>
		internal RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveConflictResolutionPolicy.ConflictType']/field[@name='PluginAccountAlreadyAssociatedWithRaveAccount']"
		[Register ("PluginAccountAlreadyAssociatedWithRaveAccount")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType PluginAccountAlreadyAssociatedWithRaveAccount {
			get {
				// Looks up the field ID only once. The field value is read on every access and
				// returned as a wrapper that owns the new local reference.
				if (PluginAccountAlreadyAssociatedWithRaveAccount_jfieldId == IntPtr.Zero)
					PluginAccountAlreadyAssociatedWithRaveAccount_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PluginAccountAlreadyAssociatedWithRaveAccount", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PluginAccountAlreadyAssociatedWithRaveAccount_jfieldId);
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveConflictResolutionPolicy.ConflictType']/field[@name='PluginAccountAlreadyInUse']"
		[Register ("PluginAccountAlreadyInUse")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType PluginAccountAlreadyInUse {
			get {
				// Same lazy lookup for the second constant. The type string must spell the nested
				// class path with both $ separators, or the lookup fails.
				if (PluginAccountAlreadyInUse_jfieldId == IntPtr.Zero)
					PluginAccountAlreadyInUse_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PluginAccountAlreadyInUse", "Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PluginAccountAlreadyInUse_jfieldId);
				return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The JNI name uses $ for each level of nesting, here the interface inside the manager and
		/// the enum inside the interface.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("co/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the cached class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveAuthenticationManager.RaveConflictResolutionPolicy.ConflictType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;", "")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType ValueOf (string p0)
		{
			// The method ID is cached after the first call.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;");
			// Creates a Java string local reference from p0, and the finally block deletes it even
			// if the call throws. For example, ValueOf("PluginAccountAlreadyInUse") returns the
			// Java constant with exactly that name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType __ret = global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;", "")]
		public static CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType[] Values ()
		{
			// The ID for the no-argument values method is looked up on the first call only.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/core/RaveAuthenticationManager$RaveConflictResolutionPolicy$ConflictType;");
			// The finally block is empty because this call allocates nothing that needs freeing.
			try {
				// GetArray takes ownership of the returned array reference and builds one managed
				// wrapper for each Java constant.
				return (CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (CO.Valmelia.Sdk.Core.RaveAuthenticationManagerRaveConflictResolutionPolicyConflictType));
			} finally {
			}
		}

	}
}
