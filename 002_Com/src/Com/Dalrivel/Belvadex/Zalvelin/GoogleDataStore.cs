/*
 * Wraps a concrete Java subclass of DataStore whose entries are GooglePurchase objects, and gives
 * .NET the shared Java instance, the entry list and the entry count. Each member pairs a
 * .NET-to-Java call, which picks virtual or non-virtual dispatch by comparing GetType() with
 * ThresholdType, with a static callback that Java uses to reach a managed override. The class
 * keeps its own static delegate and method ID caches under the same names as DataStore's, and its
 * Register attributes name its own handler methods. Method IDs are resolved on first use against
 * this class's own class_ref.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Zalvelin
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='GoogleDataStore']"
	[global::Android.Runtime.RegisterAttribute ("com/dalrivel/belvadex/zalvelin/GoogleDataStore", DoNotGenerateAcw=true)]
	public partial class GoogleDataStore : global::Com.Dalrivel.Belvadex.Zalvelin.DataStore {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='GoogleDataStore']/field[@name='DATABASE_NAME_GOOGLE']"
		[Register ("DATABASE_NAME_GOOGLE")]
		public const string DatabaseNameGoogle = (string) "dataStore.db";
		internal static IntPtr java_class_handle;

		/// <summary>
		/// This is separate from DataStore's class_ref because it resolves the GoogleDataStore Java
		/// class, so IDs found through it belong to that class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalrivel/belvadex/zalvelin/GoogleDataStore", ref java_class_handle);
			}
		}

		protected GoogleDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GoogleDataStore); }
		}

		static Delegate cb_getEntries;
#pragma warning disable 0169
		/// <summary>
		/// Created once and kept in a static field, so the delegate Java calls through stays
		/// reachable.
		/// </summary>
		static Delegate GetGetEntriesHandler ()
		{
			if (cb_getEntries == null)
				cb_getEntries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntries);
			return cb_getEntries;
		}

		/// <summary>
		/// Java asks a managed override for its entries, and the IList from Entries is turned into
		/// a local JNI reference to a java.util.List, which becomes Java's return value.
		/// </summary>
		static IntPtr n_GetEntries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.ToLocalJniHandle (__this.Entries);
		}
#pragma warning restore 0169

		static IntPtr id_getEntries;
		/// <summary>
		/// Only a getter is bound, and each read makes a fresh JNI call, so the list is not cached
		/// on the .NET side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> Entries {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='GoogleDataStore']/method[@name='getEntries' and count(parameter)=0]"
			[Register ("getEntries", "()Ljava/util/List;", "GetGetEntriesHandler")]
			get {
				if (id_getEntries == IntPtr.Zero)
					id_getEntries = JNIEnv.GetMethodID (class_ref, "getEntries", "()Ljava/util/List;");
				try {

					// The returned List reference is owned by the JavaList wrapper through
					// TransferLocalRef. Non-virtual dispatch for subclasses keeps a managed
					// override of Entries from being re-entered through Java.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getEntries), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntries", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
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

		/// <summary>
		/// This is the Java callback for _clean, and it runs whichever override the managed object
		/// has.
		/// </summary>
		static void n__clean (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this._clean ();
		}
#pragma warning restore 0169

		static IntPtr id__clean;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='GoogleDataStore']/method[@name='_clean' and count(parameter)=0]"
		[Register ("_clean", "()V", "Get_cleanHandler")]
		protected override unsafe void _clean ()
		{
			if (id__clean == IntPtr.Zero)
				id__clean = JNIEnv.GetMethodID (class_ref, "_clean", "()V");
			try {

				// Uses the same dispatch rule as Entries: a virtual call when the object is
				// exactly GoogleDataStore, otherwise the Java implementation is called directly on
				// ThresholdClass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id__clean);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_clean", "()V"));
			} finally {
			}
		}

		static Delegate cb_add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_Handler ()
		{
			if (cb_add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ == null)
				cb_add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_Add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_);
			return cb_add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_;
		}

		/// <summary>
		/// Wraps the GooglePurchase argument without taking ownership, calls Add, and returns its
		/// int to Java unchanged.
		/// </summary>
		static int n_Add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase p0 = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GooglePurchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.Add (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_add_Lcom_dalrivel_belvadex_zalvelin_GooglePurchase_;

		static Delegate cb_delete_I;
#pragma warning disable 0169
		static Delegate GetDelete_IHandler ()
		{
			if (cb_delete_I == null)
				cb_delete_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Delete_I);
			return cb_delete_I;
		}

		/// <summary>
		/// The int argument is a JNI primitive and is passed to Delete as it is.
		/// </summary>
		static void n_Delete_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Delete (p0);
		}
#pragma warning restore 0169

		static IntPtr id_delete_I;
		static Delegate cb_entryCount;
#pragma warning disable 0169
		static Delegate GetEntryCountHandler ()
		{
			if (cb_entryCount == null)
				cb_entryCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EntryCount);
			return cb_entryCount;
		}

		/// <summary>
		/// This is the callback for entryCount on managed subclasses.
		/// </summary>
		static int n_EntryCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EntryCount ();
		}
#pragma warning restore 0169

		static IntPtr id_entryCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='GoogleDataStore']/method[@name='entryCount' and count(parameter)=0]"
		[Register ("entryCount", "()I", "GetEntryCountHandler")]
		public override unsafe int EntryCount ()
		{
			if (id_entryCount == IntPtr.Zero)
				id_entryCount = JNIEnv.GetMethodID (class_ref, "entryCount", "()I");
			try {

				// For example, for a C# class derived from GoogleDataStore, GetType() differs from
				// ThresholdType, so the non-virtual path runs the Java entryCount instead of the
				// subclass's EntryCount.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_entryCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "entryCount", "()I"));
			} finally {
			}
		}

		static IntPtr id_sharedInstance;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.zalvelin']/class[@name='GoogleDataStore']/method[@name='sharedInstance' and count(parameter)=0]"
		[Register ("sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/GoogleDataStore;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore SharedInstance ()
		{
			// This is a static call, so no threshold check is needed, and the ID is cached after
			// the first lookup.
			if (id_sharedInstance == IntPtr.Zero)
				id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/zalvelin/GoogleDataStore;");
			try {
				// GetObject takes over the returned local reference and gives back a
				// GoogleDataStore wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Zalvelin.GoogleDataStore> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
