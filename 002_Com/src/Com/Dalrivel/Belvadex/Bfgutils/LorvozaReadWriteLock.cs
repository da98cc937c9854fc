/*
 * Wraps a Java object and exposes four argument-less void methods, lockRead, lockWrite, unlockRead
 * and unlockWrite. Each public method forwards to its Java method by name and signature through
 * the shared _members table. The cb_ fields, the Get…Handler methods and the n_ methods form the
 * opposite path, used when Java calls one of these methods on an object backed by a managed
 * subclass. The runtime finds the handler named in the Register attribute, and that handler lazily
 * builds a delegate to the matching n_ method. The n_ method then recovers the managed instance
 * and calls the virtual method. Nothing here checks that lock and unlock calls are paired; callers
 * must do that.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Dalrivel.Belvadex.Bfgutils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='lorvozaReadWriteLock']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgutils/lorvozaReadWriteLock", DoNotGenerateAcw=true)]
	public class LorvozaReadWriteLock : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class name must match the Java class exactly, because every constructor and
		/// method lookup resolves through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/bfgutils/lorvozaReadWriteLock", typeof (LorvozaReadWriteLock));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LorvozaReadWriteLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LorvozaReadWriteLock ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with its no-argument constructor and adopts the local
			// reference before finishing registration.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate cache, built on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_lockRead;
#pragma warning disable 0169
		static Delegate GetLockReadHandler ()
		{
			if (cb_lockRead == null)
				cb_lockRead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LockRead);
			return cb_lockRead;
		}

		/// <summary>
		/// DoNotTransfer leaves the JNI reference with the Java caller; the call is virtual, so a
		/// managed override of LockRead runs.
		/// </summary>
		static void n_LockRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Bfgutils.LorvozaReadWriteLock __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.LorvozaReadWriteLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockRead ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='lorvozaReadWriteLock']/method[@name='lockRead' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lockRead", "()V", "GetLockReadHandler")]
		public virtual unsafe void LockRead ()
		{
			// The id has the form name.signature and must match the Java method, or the lookup
			// fails when the call is made.
			const string __id = "lockRead.()V";

			try {
				// Passes a null argument array because the Java method takes no parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the lockWrite callback, filled by GetLockWriteHandler.
		/// </summary>
		static Delegate cb_lockWrite;
#pragma warning disable 0169
		static Delegate GetLockWriteHandler ()
		{
			if (cb_lockWrite == null)
				cb_lockWrite = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LockWrite);
			return cb_lockWrite;
		}

		static void n_LockWrite (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of the reference, so the wrapper returned here must
			// not release it.
			global::Com.Dalrivel.Belvadex.Bfgutils.LorvozaReadWriteLock __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.LorvozaReadWriteLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockWrite ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='lorvozaReadWriteLock']/method[@name='lockWrite' and count(parameter)=0]"
		[global::Android.Runtime.Register ("lockWrite", "()V", "GetLockWriteHandler")]
		public virtual unsafe void LockWrite ()
		{
			const string __id = "lockWrite.()V";

			try {
				// Forwards to the Java lockWrite method through the peer table.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the unlockRead callback, filled by GetUnlockReadHandler.
		/// </summary>
		static Delegate cb_unlockRead;
#pragma warning disable 0169
		static Delegate GetUnlockReadHandler ()
		{
			if (cb_unlockRead == null)
				cb_unlockRead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnlockRead);
			return cb_unlockRead;
		}

		static void n_UnlockRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Bfgutils.LorvozaReadWriteLock __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.LorvozaReadWriteLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed subclass override of UnlockRead handles calls that come
			// from Java.
			__this.UnlockRead ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='lorvozaReadWriteLock']/method[@name='unlockRead' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unlockRead", "()V", "GetUnlockReadHandler")]
		public virtual unsafe void UnlockRead ()
		{
			const string __id = "unlockRead.()V";

			try {
				// Forwards to the Java unlockRead method with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the unlockWrite callback, filled by GetUnlockWriteHandler.
		/// </summary>
		static Delegate cb_unlockWrite;
#pragma warning disable 0169
		static Delegate GetUnlockWriteHandler ()
		{
			if (cb_unlockWrite == null)
				cb_unlockWrite = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnlockWrite);
			return cb_unlockWrite;
		}

		static void n_UnlockWrite (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Bfgutils.LorvozaReadWriteLock __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.LorvozaReadWriteLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override of UnlockWrite handles calls that come from
			// Java.
			__this.UnlockWrite ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='lorvozaReadWriteLock']/method[@name='unlockWrite' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unlockWrite", "()V", "GetUnlockWriteHandler")]
		public virtual unsafe void UnlockWrite ()
		{
			const string __id = "unlockWrite.()V";

			try {
				// Forwards to the Java unlockWrite method with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
