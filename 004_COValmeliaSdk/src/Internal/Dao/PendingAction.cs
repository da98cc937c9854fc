/*
 * Wraps a Java object of class co/valmelia/sdk/internal/dao/PendingAction so managed code can read
 * and write its Long Id, its Boolean Sent flag and its byte array action. Each accessor looks up
 * its JNI method ID on first use, caches it in a static field and calls into Java through Handle.
 * The static handler getters and n_ methods carry calls the other way: Java calls them when a
 * managed subclass overrides a member, and they find the managed wrapper for the Java object and
 * forward to the virtual member.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Dao {
	[Register ("co/valmelia/sdk/internal/dao/PendingAction", DoNotGenerateAcw = true)]
	public partial class PendingAction : Java.Lang.Object {
		/// <summary>
		/// Cache for the Java class reference, filled by JNIEnv.FindClass through class_ref and
		/// shared by every lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Ljava_lang_Long_arrayBLjava_lang_Boolean_;
		static IntPtr id_ctor_Ljava_lang_Long_;
		static IntPtr id_ctor;
		static Delegate cb_getId;
		static Delegate cb_setId_Ljava_lang_Long_;
		static IntPtr id_getId;
		static IntPtr id_setId_Ljava_lang_Long_;
		static Delegate cb_getSent;
		static Delegate cb_setSent_Ljava_lang_Boolean_;
		static IntPtr id_getSent;
		static IntPtr id_setSent_Ljava_lang_Boolean_;
		static Delegate cb_getAction;
		static IntPtr id_getAction;
		static Delegate cb_setAction_arrayB;
		static IntPtr id_setAction_arrayB;

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference or leaves it with the caller.
		/// </summary>
		protected PendingAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public PendingAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so a second Java instance is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created through its own Java type so that Java calls to
			// overridden members reach the managed overrides; the cached id_ctor applies only to
			// this exact class.
			if (GetType () != typeof (PendingAction)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", Array.Empty<JValue> ());
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, Array.Empty<JValue> ()), JniHandleOwnership.TransferLocalRef);
			// The constructor runs only after SetHandle has tied the new reference to this
			// wrapper.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, Array.Empty<JValue> ());
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("co/valmelia/sdk/internal/dao/PendingAction", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this binding's own class; accessors compare
		/// GetType() with ThresholdType to choose between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PendingAction); }
		}

		/// <summary>
		/// Named in the Register attribute on the Id getter; the delegate is built once and reused
		/// from cb_getId.
		/// </summary>
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this; this only finds the
			// managed wrapper.
			PendingAction __this = Java.Lang.Object.GetObject<PendingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Long is handed back as a new local reference, which the Java caller receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Id);
		}

		static Delegate GetSetId_Ljava_lang_Long_Handler ()
		{
			if (cb_setId_Ljava_lang_Long_ == null)
				cb_setId_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_Long_);
			return cb_setId_Ljava_lang_Long_;
		}

		static void n_SetId_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PendingAction __this = Java.Lang.Object.GetObject<PendingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Long p0 = Java.Lang.Object.GetObject<Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Id = p0;
		}

		public virtual Java.Lang.Long Id {
			[Register ("getId", "()Ljava/lang/Long;", "GetGetIdHandler")]
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/Long;");
				// An exact PendingAction uses the normal virtual call; a subclass calls this
				// class's Java method nonvirtually, so a base call from an override does not
				// dispatch back into that override.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
				// This path looks up the method ID on every call instead of using id_getId.
				return Java.Lang.Object.GetObject<Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getId", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/Long;)V", "GetSetId_Ljava_lang_Long_Handler")]
			set {
				if (id_setId_Ljava_lang_Long_ == IntPtr.Zero)
					id_setId_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setId", "(Ljava/lang/Long;)V");
				// The JValue carries the reference of the Long object itself; a null value passes
				// a null reference.
				JNIEnv.CallVoidMethod (Handle, id_setId_Ljava_lang_Long_, new JValue (value));
			}
		}

		static Delegate GetGetSentHandler ()
		{
			if (cb_getSent == null)
				cb_getSent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSent);
			return cb_getSent;
		}

		static IntPtr n_GetSent (IntPtr jnienv, IntPtr native__this)
		{
			PendingAction __this = Java.Lang.Object.GetObject<PendingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Sent);
		}

		static Delegate GetSetSent_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setSent_Ljava_lang_Boolean_ == null)
				cb_setSent_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSent_Ljava_lang_Boolean_);
			return cb_setSent_Ljava_lang_Boolean_;
		}

		static void n_SetSent_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PendingAction __this = Java.Lang.Object.GetObject<PendingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Boolean p0 = Java.Lang.Object.GetObject<Java.Lang.Boolean> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Sent = p0;
		}

		public virtual Java.Lang.Boolean Sent {
			[Register ("getSent", "()Ljava/lang/Boolean;", "GetGetSentHandler")]
			get {
				if (id_getSent == IntPtr.Zero)
					id_getSent = JNIEnv.GetMethodID (class_ref, "getSent", "()Ljava/lang/Boolean;");
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallObjectMethod (Handle, id_getSent), JniHandleOwnership.TransferLocalRef);
				return Java.Lang.Object.GetObject<Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSent", "()Ljava/lang/Boolean;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSent", "(Ljava/lang/Boolean;)V", "GetSetSent_Ljava_lang_Boolean_Handler")]
			set {
				if (id_setSent_Ljava_lang_Boolean_ == IntPtr.Zero)
					id_setSent_Ljava_lang_Boolean_ = JNIEnv.GetMethodID (class_ref, "setSent", "(Ljava/lang/Boolean;)V");
				JNIEnv.CallVoidMethod (Handle, id_setSent_Ljava_lang_Boolean_, new JValue (value));
			}
		}

		static Delegate GetGetActionHandler ()
		{
			if (cb_getAction == null)
				cb_getAction = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAction);
			return cb_getAction;
		}

		static IntPtr n_GetAction (IntPtr jnienv, IntPtr native__this)
		{
			PendingAction __this = Java.Lang.Object.GetObject<PendingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The byte array from GetAction is copied into a new Java array that becomes the
			// return value for the Java caller.
			return JNIEnv.NewArray (__this.GetAction ());
		}

		[Register ("getAction", "()[B", "GetGetActionHandler")]
		public virtual byte[] GetAction ()
		{
			if (id_getAction == IntPtr.Zero)
				id_getAction = JNIEnv.GetMethodID (class_ref, "getAction", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getAction), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAction", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate GetSetAction_arrayBHandler ()
		{
			if (cb_setAction_arrayB == null)
				cb_setAction_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAction_arrayB);
			return cb_setAction_arrayB;
		}

		static void n_SetAction_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PendingAction __this = Java.Lang.Object.GetObject<PendingAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array is a copy of the Java argument.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetAction (p0);
			// After the override runs, its changes to the array contents are copied back into the
			// Java array the caller passed in.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		[Register ("setAction", "([B)V", "GetSetAction_arrayBHandler")]
		public virtual unsafe void SetAction (byte[] p0)
		{
			if (id_setAction_arrayB == IntPtr.Zero)
				id_setAction_arrayB = JNIEnv.GetMethodID (class_ref, "setAction", "([B)V");
			// Java receives a copy of p0, so later edits to p0 do not reach the Java object; the
			// local reference is deleted in finally even if the call throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_setAction_arrayB, new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
