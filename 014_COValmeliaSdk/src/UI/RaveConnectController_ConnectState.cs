/*
 * Wraps the nested Java enum RaveConnectController.ConnectState as a sealed managed class. Each of
 * its five static properties looks up the matching Java static field once, then reads that field
 * and wraps the constant on every access. ValueOf and Values forward to the enum's static valueOf
 * and values methods, both resolved against the class reference declared here. Instances are only
 * wrapped from existing Java objects, never constructed from managed code.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	public partial class RaveConnectController
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.ConnectState']"
		[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveConnectController$ConnectState", DoNotGenerateAcw=true)]
		public sealed partial class ConnectState : global::Java.Lang.Enum
		{
			/// <summary>
			/// Each constant follows one pattern: the static field ID is cached on the first read,
			/// then GetStaticObjectField returns a local reference that GetObject takes over
			/// through TransferLocalRef.
			/// </summary>
			static IntPtr CONNECT_STATE_CONNECTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.ConnectState']/field[@name='CONNECT_STATE_CONNECTED']"
			[Register ("CONNECT_STATE_CONNECTED")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateConnected {
				get {
					if (CONNECT_STATE_CONNECTED_jfieldId == IntPtr.Zero)
						CONNECT_STATE_CONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_CONNECTED", "Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;");
					// The field is read and wrapped on every access; only its ID is cached.
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_CONNECTED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup as ConnectStateConnected, with its own cached field ID.
			/// </summary>
			static IntPtr CONNECT_STATE_CONNECTING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.ConnectState']/field[@name='CONNECT_STATE_CONNECTING']"
			[Register ("CONNECT_STATE_CONNECTING")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateConnecting {
				get {
					if (CONNECT_STATE_CONNECTING_jfieldId == IntPtr.Zero)
						CONNECT_STATE_CONNECTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_CONNECTING", "Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;");
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_CONNECTING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup as the other constants, with its own cached field ID.
			/// </summary>
			static IntPtr CONNECT_STATE_DISABLED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.ConnectState']/field[@name='CONNECT_STATE_DISABLED']"
			[Register ("CONNECT_STATE_DISABLED")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateDisabled {
				get {
					if (CONNECT_STATE_DISABLED_jfieldId == IntPtr.Zero)
						CONNECT_STATE_DISABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_DISABLED", "Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;");
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_DISABLED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CONNECT_STATE_DISCONNECTED_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.ConnectState']/field[@name='CONNECT_STATE_DISCONNECTED']"
			[Register ("CONNECT_STATE_DISCONNECTED")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateDisconnected {
				get {
					if (CONNECT_STATE_DISCONNECTED_jfieldId == IntPtr.Zero)
						CONNECT_STATE_DISCONNECTED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_DISCONNECTED", "Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;");
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_DISCONNECTED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr CONNECT_STATE_DISCONNECTING_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.ConnectState']/field[@name='CONNECT_STATE_DISCONNECTING']"
			[Register ("CONNECT_STATE_DISCONNECTING")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ConnectStateDisconnecting {
				get {
					if (CONNECT_STATE_DISCONNECTING_jfieldId == IntPtr.Zero)
						CONNECT_STATE_DISCONNECTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONNECT_STATE_DISCONNECTING", "Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;");
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (JNIEnv.GetStaticObjectField (class_ref, CONNECT_STATE_DISCONNECTING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// A class handle cache separate from the outer RaveConnectController's
			/// java_class_handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Declared new to hide the inherited class_ref, so the field and method lookups in
			/// this class resolve against ConnectState.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("co/valmelia/sdk/ui/RaveConnectController$ConnectState", ref java_class_handle);
				}
			}

			/// <summary>
			/// Because the class is sealed, GetType() on these wrappers always equals
			/// ThresholdType.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ConnectState); }
			}

			/// <summary>
			/// Internal constructor that only wraps an existing Java handle, so managed code
			/// outside this assembly cannot create new constants.
			/// </summary>
			internal ConnectState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Java's enum valueOf matches the constant name exactly. "CONNECT_STATE_CONNECTED"
			/// resolves to that constant, while "connected" makes the Java side throw
			/// IllegalArgumentException, and a null name makes it throw NullPointerException.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.ConnectState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;", "")]
			public static unsafe global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState ValueOf (string p0)
			{
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;");
				// The temporary Java string is freed in finally after valueOf returns or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// values returns a new Java array in declaration order.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.ui']/class[@name='RaveConnectController.ConnectState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;", "")]
			public static global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState[] Values ()
			{
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lco/valmelia/sdk/ui/RaveConnectController$ConnectState;");
				// GetArray copies the Java array into a managed ConnectState[], and
				// TransferLocalRef releases the array's local reference.
				return (global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Sdk.UI.RaveConnectController.ConnectState));
			}
		}
	}
}
