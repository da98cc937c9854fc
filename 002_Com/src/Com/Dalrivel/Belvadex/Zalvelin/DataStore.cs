/*
 * Binds an abstract Java data store class to .NET, so Java can call managed implementations and
 * .NET can call Java ones. C# subclasses supply _clean and EntryCount, and Java reaches them
 * through the registered n_ callbacks, which wrap the incoming handles and call the managed
 * members. When the runtime meets a Java object of this class with no more specific managed type,
 * it wraps it in DataStoreInvoker, whose overrides call the Java methods. The byte-array callbacks
 * copy the managed array back to Java after the call, so changes the managed method makes reach
 * the caller's array.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='DataStore']"
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/zalvelin/DataStore", DoNotGenerateAcw=true)]
	public abstract partial class DataStore : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Resolves and caches the Java class, and DataStoreInvoker also uses this reference for
		/// its method lookups.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/DataStore", ref java_class_handle);
			}
		}

		protected DataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataStore); }
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='DataStore']/constructor[@name='DataStore' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataStore () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object is being built around an existing Java peer, so
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object is created from GetType() so that it has
				// the subclass's own Java type.
				if (GetType () != typeof (DataStore)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// constructor. Between the two, SetHandle makes the wrapper own the new local
				// reference.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb__clean;
#pragma warning disable 0169
		static Delegate Get_cleanHandler ()
		{
			if (cb__clean == null)
				cb__clean = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n__clean);
			return cb__clean;
		}

		static void n__clean (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.DataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.DataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._clean ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='DataStore']/method[@name='_clean' and count(parameter)=0]"
		[Register ("_clean", "()V", "Get_cleanHandler")]
		protected abstract void _clean ();

		static Delegate cb__decrypt_arrayB;
#pragma warning disable 0169
		static Delegate Get_decrypt_arrayBHandler ()
		{
			if (cb__decrypt_arrayB == null)
				cb__decrypt_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n__decrypt_arrayB);
			return cb__decrypt_arrayB;
		}

		/// <summary>
		/// The Java byte array is copied into a managed array and passed to _decrypt, and the array
		/// it returns is copied into a new Java array for the result. Afterwards p0 is copied back
		/// into the Java argument so in-place changes are visible to Java, and a null p0 skips that
		/// copy.
		/// </summary>
		static IntPtr n__decrypt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.DataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.DataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this._decrypt (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id__decrypt_arrayB;

		static Delegate cb__encrypt_arrayB;
#pragma warning disable 0169
		static Delegate Get_encrypt_arrayBHandler ()
		{
			if (cb__encrypt_arrayB == null)
				cb__encrypt_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n__encrypt_arrayB);
			return cb__encrypt_arrayB;
		}

		/// <summary>
		/// Follows the same steps as the decrypt callback but calls _encrypt.
		/// </summary>
		static IntPtr n__encrypt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.DataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.DataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this._encrypt (p0));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id__encrypt_arrayB;

		static Delegate cb_entryCount;
#pragma warning disable 0169
		static Delegate GetEntryCountHandler ()
		{
			if (cb_entryCount == null)
				cb_entryCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EntryCount);
			return cb_entryCount;
		}

		/// <summary>
		/// Returns the managed EntryCount result to Java as its int.
		/// </summary>
		static int n_EntryCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.DataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.DataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EntryCount ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='DataStore']/method[@name='entryCount' and count(parameter)=0]"
		[Register ("entryCount", "()I", "GetEntryCountHandler")]
		public abstract int EntryCount ();

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='DataStore']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/zalvelin/DataStore", DoNotGenerateAcw=true)]
	internal class DataStoreInvoker : DataStore {

		/// <summary>
		/// Wraps a Java object handed out by the runtime, and this type never creates a Java object
		/// itself.
		/// </summary>
		public DataStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataStoreInvoker); }
		}

		static IntPtr id__clean;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='DataStore']/method[@name='_clean' and count(parameter)=0]"
		[Register ("_clean", "()V", "Get_cleanHandler")]
		protected override unsafe void _clean ()
		{
			// The invoker calls the Java method virtually with no threshold check, so the Java
			// object's own _clean runs.
			if (id__clean == IntPtr.Zero)
				id__clean = JNIEnv.GetMethodID (class_ref, "_clean", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id__clean);
			} finally {
			}
		}

		static IntPtr id_entryCount;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='DataStore']/method[@name='entryCount' and count(parameter)=0]"
		[Register ("entryCount", "()I", "GetEntryCountHandler")]
		public override unsafe int EntryCount ()
		{
			// The ID is looked up once, and the int the Java method returns is passed straight
			// back.
			if (id_entryCount == IntPtr.Zero)
				id_entryCount = JNIEnv.GetMethodID (class_ref, "entryCount", "()I");
			try {
				return JNIEnv.CallIntMethod (Handle, id_entryCount);
			} finally {
			}
		}

	}
}
