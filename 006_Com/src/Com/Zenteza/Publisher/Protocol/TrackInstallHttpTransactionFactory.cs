/*
 * Wraps the Java class com/zenteza/publisher/protocol/TrackInstallHttpTransactionFactory as an
 * HttpTransaction.Factory and adds a call to its Java method a, which returns an HttpTransaction.
 * Construction either creates a Java object or adopts an existing reference. The constructor and
 * method IDs are each looked up once and shared through static fields.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Protocol {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenteza.publisher.protocol']/class[@name='TrackInstallHttpTransactionFactory']"
	[global::Android.Runtime.Register ("com/zenteza/publisher/protocol/TrackInstallHttpTransactionFactory", DoNotGenerateAcw=true)]
	public class TrackInstallHttpTransactionFactory : global::Com.Zenteza.Publisher.Net.Http.HttpTransaction.Factory {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zenteza/publisher/protocol/TrackInstallHttpTransactionFactory", ref java_class_handle);
			}
		}
		
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zenteza.publisher.protocol']/class[@name='TrackInstallHttpTransactionFactory']/constructor[@name='TrackInstallHttpTransactionFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public TrackInstallHttpTransactionFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already bound to this peer, so construction ends without creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// For managed subclasses, the object is created from the runtime type instead of
				// this class's constructor ID.
				if (GetType () != typeof (TrackInstallHttpTransactionFactory)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
							
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Handle is assigned before FinishCreateInstance runs the Java constructor, so the
				// peer is already tied to the new object during that call.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		protected TrackInstallHttpTransactionFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TrackInstallHttpTransactionFactory); }
		}

		/// <summary>
		/// Caches the JNI ID of the Java method a, which takes no arguments; it is resolved on the
		/// first call to A.
		/// </summary>
		static IntPtr id_a;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher.protocol']/class[@name='TrackInstallHttpTransactionFactory']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Lcom/zenteza/publisher/net/http/HttpTransaction;", "")]
		public new unsafe global::Com.Zenteza.Publisher.Net.Http.HttpTransaction A ()
		{
			if (id_a == IntPtr.Zero)
				id_a = JNIEnv.GetMethodID (class_ref, "a", "()Lcom/zenteza/publisher/net/http/HttpTransaction;");
			try {
				// CallObjectMethod dispatches virtually, so an override of a in a Java subclass is
				// the one that runs. GetObject takes ownership of the returned local reference
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Net.Http.HttpTransaction> (JNIEnv.CallObjectMethod  (Handle, id_a), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
