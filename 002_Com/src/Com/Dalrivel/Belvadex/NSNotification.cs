/*
 * Exposes a Java notification object to C# through JNI, passing its name, its attached object and
 * an Android Message across the boundary in both directions. Each Java method has a managed member
 * that looks up its method ID once, caches it in a static field, and then invokes it on the
 * wrapped handle. A matching n_ callback lets Java reach a managed override of that member. Every
 * instance member relies on class_ref, which resolves and caches the Java class on first use, and
 * on ThresholdType to choose between virtual and nonvirtual dispatch.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex;

/// <java-name>com/dalrivel/belvadex/NSNotification</java-name>
[global::Android.Runtime.RegisterAttribute("com/dalrivel/belvadex/NSNotification", DoNotGenerateAcw=true)]
public class NSNotification : global::Java.Lang.Object {
	/// <java-name>
	/// LORVOZA_NOTIFICATION_DATA
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("LORVOZA_NOTIFICATION_DATA")]
	public const string LorvozaNotificationData = (string) "notification_data";
	/// <java-name>
	/// LORVOZA_NOTIFICATION_NAME
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("LORVOZA_NOTIFICATION_NAME")]
	public const string LorvozaNotificationName = (string) "notification_name";

	/// <summary>
	/// Holds the class reference that FindClass fills in on the first access to class_ref; zero
	/// means it is not resolved yet. The new modifier hides the base field, so this type keeps its
	/// own cached class.
	/// </summary>
	internal new static nint java_class_handle;
	internal static nint class_ref {
		get {
			return global::Android.Runtime.JNIEnv.FindClass ("com/dalrivel/belvadex/NSNotification", ref java_class_handle);
		}
	}
	/// <summary>
	/// ThresholdClass and ThresholdType tell the runtime and the members below which Java class and
	/// managed type this wrapper binds; an object whose runtime type differs from ThresholdType is
	/// handled as a subclass.
	/// </summary>
	protected override nint ThresholdClass {
		get { return class_ref; }
	}
	protected override global::System.Type ThresholdType {
		get { return typeof (NSNotification); }
	}
	/// <summary>
	/// Used when the runtime wraps an existing Java instance; transfer says whether this wrapper
	/// takes over the given reference.
	/// </summary>
	protected NSNotification (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	static nint id_ctor;
	/// <java-name>
	/// &lt;init&gt;
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
	public NSNotification () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already present when the Java object came first and this is its managed
		// peer, so no second Java instance is made.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;
		// For a managed subclass, the Java instance is created from the subclass's own type, so
		// that Java calls to overridden members come back to it; the cached NSNotification
		// constructor ID would build a plain instance instead.
		if (((object) this).GetType () != typeof (NSNotification)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			return;
		}

		// The constructor ID is looked up once and reused. StartCreateInstance allocates the
		// object, SetHandle takes ownership of the local reference, and FinishCreateInstance then
		// runs the Java constructor.
		if (id_ctor == global::System.IntPtr.Zero)
			id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
	}

	/// <summary>
	/// Built on the first request and cached; the runtime asks for it by the name given as the
	/// third RegisterAttribute argument on Message when it registers native methods for a subclass.
	/// </summary>
	static global::System.Delegate? cb_getMessage;
#pragma warning disable 0169
	static global::System.Delegate GetGetMessageHandler ()
	{
		if (cb_getMessage == null)
			cb_getMessage = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<nint, nint, nint> (n_GetMessage));
		return cb_getMessage;
	}

	/// <summary>
	/// Entry point when Java calls getMessage on an object whose managed type overrides Message.
	/// DoNotTransfer leaves the incoming reference with the Java caller, and ToLocalJniHandle hands
	/// Java a fresh local reference to own.
	/// </summary>
	static nint n_GetMessage (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.NSNotification> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Message);
	}
#pragma warning restore 0169

	static nint id_getMessage;
	public virtual unsafe global::Android.OS.Message? Message {
		/// <java-name>
		/// getMessage
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("getMessage", "()Landroid/os/Message;", "GetGetMessageHandler")]
		get {
			if (id_getMessage == IntPtr.Zero)
				id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Landroid/os/Message;");
			// An exact NSNotification makes an ordinary virtual call. For a subclass the call is
			// nonvirtual on this class, so an override that calls base.Message reaches the Java
			// implementation instead of being routed back into the override and recursing. That
			// path looks up the method ID on every call. TransferLocalRef lets the returned
			// wrapper release the local reference.
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.OS.Message> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessage), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.OS.Message> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getMessage", "()Landroid/os/Message;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	static global::System.Delegate? cb_getName;
#pragma warning disable 0169
	static global::System.Delegate GetGetNameHandler ()
	{
		if (cb_getName == null)
			cb_getName = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<nint, nint, nint> (n_GetName));
		return cb_getName;
	}

	static nint n_GetName (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.NSNotification> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// NewString creates a new Java string local reference from the managed Name for the Java
		// caller.
		return global::Android.Runtime.JNIEnv.NewString (__this.Name);
	}
#pragma warning restore 0169

	static nint id_getName;
	public virtual unsafe string Name {
		/// <java-name>
		/// getName
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		get {
			if (id_getName == IntPtr.Zero)
				id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
			// Same dispatch rule as Message; GetString copies the Java string into a managed
			// string and, with TransferLocalRef, deletes the local reference afterwards.
			if (((object) this).GetType () == ThresholdType)
				return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getName), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	static global::System.Delegate? cb_getObject;
#pragma warning disable 0169
	static global::System.Delegate GetGetObjectHandler ()
	{
		if (cb_getObject == null)
			cb_getObject = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<nint, nint, nint> (n_GetObject));
		return cb_getObject;
	}

	static nint n_GetObject (nint jnienv, nint native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.NSNotification> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		// Object may be any Java object and is returned to Java as a fresh local reference, as
		// Message is.
		return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Object);
	}
#pragma warning restore 0169

	static nint id_getObject;
	public virtual unsafe global::Java.Lang.Object? Object {
		/// <java-name>
		/// getObject
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("getObject", "()Ljava/lang/Object;", "GetGetObjectHandler")]
		get {
			if (id_getObject == IntPtr.Zero)
				id_getObject = JNIEnv.GetMethodID (class_ref, "getObject", "()Ljava/lang/Object;");
			if (((object) this).GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (global::Android.Runtime.JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getObject), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getObject", "()Ljava/lang/Object;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	static global::System.Delegate? cb_equalsIgnoreMessage_Ljava_lang_Object_;
#pragma warning disable 0169
	static global::System.Delegate GetEqualsIgnoreMessage_Ljava_lang_Object_Handler ()
	{
		if (cb_equalsIgnoreMessage_Ljava_lang_Object_ == null)
			cb_equalsIgnoreMessage_Ljava_lang_Object_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<nint, nint, nint, bool> (n_EqualsIgnoreMessage_Ljava_lang_Object_));
		return cb_equalsIgnoreMessage_Ljava_lang_Object_;
	}

	/// <summary>
	/// The argument is wrapped without taking ownership, and a zero handle gives a null p0. The
	/// boolean from the managed override goes straight back to Java.
	/// </summary>
	static bool n_EqualsIgnoreMessage_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_p0)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.NSNotification> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.EqualsIgnoreMessage (p0);
		return __ret;
	}
#pragma warning restore 0169

	static nint id_equalsIgnoreMessage_Ljava_lang_Object_;
	/// <java-name>
	/// equalsIgnoreMessage
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("equalsIgnoreMessage", "(Ljava/lang/Object;)Z", "GetEqualsIgnoreMessage_Ljava_lang_Object_Handler")]
	public virtual unsafe bool EqualsIgnoreMessage (global::Java.Lang.Object? p0)
	{
		if (id_equalsIgnoreMessage_Ljava_lang_Object_ == IntPtr.Zero)
			id_equalsIgnoreMessage_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equalsIgnoreMessage", "(Ljava/lang/Object;)Z");
		// A one-slot argument array on the stack carries p0 to Java; it only has to outlive this
		// synchronous call.
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
		__args [0] = new JValue (p0);
		bool __rm;
		// Same virtual or nonvirtual choice as the properties, so an override of
		// EqualsIgnoreMessage can call the base version without looping.
		if (((object) this).GetType () == ThresholdType)
			__rm = global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equalsIgnoreMessage_Ljava_lang_Object_, __args);
		else
			__rm = global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "equalsIgnoreMessage", "(Ljava/lang/Object;)Z"), __args);
		return __rm;
	}

	static nint id_notificationWithName_Ljava_lang_String_Ljava_lang_Object_;
	/// <java-name>
	/// notificationWithName
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("notificationWithName", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/dalrivel/belvadex/NSNotification;", "")]
	public static unsafe global::Com.Dalrivel.Belvadex.NSNotification? NotificationWithName (string? p0, global::Java.Lang.Object? p1)
	{
		// Static method, so its ID comes from GetStaticMethodID and the call needs no instance
		// handle and no dispatch check.
		if (id_notificationWithName_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
			id_notificationWithName_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "notificationWithName", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/dalrivel/belvadex/NSNotification;");
		// p0 becomes a Java string local reference that this method owns, and the finally block
		// deletes it whether the call returns or throws. The returned object's reference passes to
		// the new wrapper through TransferLocalRef.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			global::Com.Dalrivel.Belvadex.NSNotification __ret = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.NSNotification> (global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_notificationWithName_Ljava_lang_String_Ljava_lang_Object_, __args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

}
