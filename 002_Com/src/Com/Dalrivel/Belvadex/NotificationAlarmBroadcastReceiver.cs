/*
 * Binds a Java broadcast receiver so that C# can create it and call or override its onReceive. The
 * constructor creates the Java peer, and when the managed type derives from this one it uses that
 * type's own Java class. A connector delegate lets Java deliver onReceive calls to a managed
 * override. Calls from C# into onReceive use the cached class reference and method ID and dispatch
 * nonvirtually for subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex;
[global::Android.Runtime.RegisterAttribute("com/dalrivel/belvadex/NotificationAlarmBroadcastReceiver", DoNotGenerateAcw=true)]
public class NotificationAlarmBroadcastReceiver : global::Android.Content.BroadcastReceiver {
	/// <summary>
	/// Class reference resolved on first use of class_ref; it hides the base field, so this type
	/// caches its own class.
	/// </summary>
	internal new static nint java_class_handle;
	internal static nint class_ref {
		get {
			return global::Android.Runtime.JNIEnv.FindClass ("com/dalrivel/belvadex/NotificationAlarmBroadcastReceiver", ref java_class_handle);
		}
	}
	protected override nint ThresholdClass {
		get { return class_ref; }
	}
	protected override global::System.Type ThresholdType {
		get { return typeof (NotificationAlarmBroadcastReceiver); }
	}
	/// <summary>
	/// Wraps an existing Java receiver handle; transfer decides whether this object takes over that
	/// reference.
	/// </summary>
	protected NotificationAlarmBroadcastReceiver (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
	static nint id_ctor;
	[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
	public NotificationAlarmBroadcastReceiver () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java receiver exists and this is its managed
		// peer, so nothing more is created.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;
		// A managed subclass gets a Java instance of its own type, so that Java onReceive calls
		// reach the subclass's override.
		if (((object) this).GetType () != typeof (NotificationAlarmBroadcastReceiver)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			return;
		}

		if (id_ctor == global::System.IntPtr.Zero)
			id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
	}

	static global::System.Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
	/// <summary>
	/// Built once and cached; the runtime finds this method through the name given in OnReceive's
	/// RegisterAttribute.
	/// </summary>
	static global::System.Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
	{
		if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
			cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<nint, nint, nint, nint> (n_OnReceive_Landroid_content_Context_Landroid_content_Intent_));
		return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
	}

	/// <summary>
	/// Java's call into a managed override: the receiver, context and intent are wrapped without
	/// taking ownership of the caller's references, and a zero handle for either argument becomes
	/// null.
	/// </summary>
	static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (nint jnienv, nint native__this, nint native_p0, nint native_p1)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.NotificationAlarmBroadcastReceiver> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Android.Content.Intent? p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		__this.OnReceive (p0, p1);
	}
#pragma warning restore 0169

	static nint id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
	[global::Android.Runtime.RegisterAttribute ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
	public unsafe override void OnReceive (global::Android.Content.Context? p0, global::Android.Content.Intent? p1)
	{
		if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
			id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
		// Both arguments go to Java in a two-slot stack array, in signature order with the context
		// first and then the intent.
		global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
		__args [0] = new JValue (p0);
		__args [1] = new JValue (p1);
		// An exact NotificationAlarmBroadcastReceiver uses a virtual call. For a subclass, the
		// nonvirtual call on this class lets an override call base.OnReceive without Java sending
		// the call back into that override. The cost is a method ID lookup on every call.
		if (((object) this).GetType () == ThresholdType)
			global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
		else
			global::Android.Runtime.JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), __args);
	}

}
