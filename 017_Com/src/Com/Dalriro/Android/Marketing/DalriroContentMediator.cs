/*
 * Binds the abstract Java class DalriroContentMediator, whose type parameter T appears only in the
 * JavaTypeParameters attribute. Its one abstract member is the string property ContentProvider,
 * mapped to getContentProvider. Java calls reach a managed subclass through n_GetContentProvider,
 * which reads the property and returns it as a new Java string. Managed reads on a Java-only
 * instance go through DalriroContentMediatorInvoker, which calls the Java getter and converts the
 * result. The class reference, the method ID and the callback delegate are cached in statics on
 * first use.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalriro.Android.Marketing {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroContentMediator']"
	[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroContentMediator", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract partial class DalriroContentMediator : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalriro/android/marketing/DalriroContentMediator", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DalriroContentMediator); }
		}

		// Wraps an existing Java reference; the runtime uses it, and so does
		// DalriroContentMediatorInvoker.
		protected DalriroContentMediator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroContentMediator']/constructor[@name='DalriroContentMediator' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		protected DalriroContentMediator ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is attaching this peer to a Java object that already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from GetType(), whose Java
				// class can route getContentProvider back to the C# override; the base Java class
				// could not.
				if (GetType () != typeof (DalriroContentMediator)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_getContentProvider;
#pragma warning disable 0169
		static Delegate GetGetContentProviderHandler ()
		{
			// Built once and kept in a static field, so the delegate handed to the runtime stays
			// reachable.
			if (cb_getContentProvider == null)
				cb_getContentProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentProvider);
			return cb_getContentProvider;
		}

		static IntPtr n_GetContentProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalriro.Android.Marketing.DalriroContentMediator __this = global::Java.Lang.Object.GetObject<global::Com.Dalriro.Android.Marketing.DalriroContentMediator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The property value is copied into a new Java string, and that local reference
			// becomes the callback's return value to Java.
			return JNIEnv.NewString (__this.ContentProvider);
		}
#pragma warning restore 0169

		public abstract string ContentProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroContentMediator']/method[@name='getContentProvider' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentProvider", "()Ljava/lang/String;", "GetGetContentProviderHandler")]
			get;
		}

		static IntPtr id_register_Lcom_dalriro_android_DalriroContext_Lcom_dalriro_android_marketing_DalriroContentMediator_;
	}

	[global::Android.Runtime.Register ("com/dalriro/android/marketing/DalriroContentMediator", DoNotGenerateAcw=true)]
	internal partial class DalriroContentMediatorInvoker : DalriroContentMediator {

		public DalriroContentMediatorInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (DalriroContentMediatorInvoker); }
		}

		static IntPtr id_getContentProvider;
		public override unsafe string ContentProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.marketing']/class[@name='DalriroContentMediator']/method[@name='getContentProvider' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContentProvider", "()Ljava/lang/String;", "GetGetContentProviderHandler")]
			get {
				// The getter's method ID is resolved on the first read and reused afterwards.
				if (id_getContentProvider == IntPtr.Zero)
					id_getContentProvider = JNIEnv.GetMethodID (class_ref, "getContentProvider", "()Ljava/lang/String;");
				try {
					// TransferLocalRef lets GetString release the local reference Java returned
					// after it copies the text into a managed string.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getContentProvider), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
