/*
 * Exposes com/zenteza/publisher/protocol/SessionStartHttpTransactionFactory as a managed
 * HttpTransaction.Factory. The parameterless constructor makes a Java instance, and the protected
 * constructor wraps one made elsewhere. Both depend on class_ref, which caches the Java class in a
 * static field shared by all instances.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Protocol {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.protocol']/class[@name='SessionStartHttpTransactionFactory']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/protocol/SessionStartHttpTransactionFactory", DoNotGenerateAcw=true)]
	public class SessionStartHttpTransactionFactory : global::Com.Zenteza.Publisher.Net.Http.HttpTransaction.Factory {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/protocol/SessionStartHttpTransactionFactory", ref java_class_handle);
			}
		}
		
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.publisher.protocol']/class[@name='SessionStartHttpTransactionFactory']/constructor[@name='SessionStartHttpTransactionFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SessionStartHttpTransactionFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, construction stops here and
			// leaves it in place.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// For a managed subclass, the Java object is created from the runtime type, so its
				// own Java counterpart is the one built.
				if (GetType () != typeof (SessionStartHttpTransactionFactory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
							
				// The constructor ID is looked up once and then kept in the static id_ctor for all
				// later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef gives the wrapper the local reference from StartCreateInstance,
				// and FinishCreateInstance then runs the Java constructor on that object.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected SessionStartHttpTransactionFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SessionStartHttpTransactionFactory); }
		}
	}
}
