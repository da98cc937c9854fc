/*
 * Lets managed code and Java objects call each other through two Java interfaces for in-app
 * purchases from ads. Invoker classes wrap Java objects so managed code can call getProductId,
 * recordResolution, recordPlayBillingResolution and onInAppPurchaseRequested. Static n_ methods
 * resolve the managed object behind a Java this pointer and call its member. Each invoker checks
 * the handle's class before wrapping it, keeps a global reference to the object's runtime class,
 * looks up method IDs on first use and frees that reference on Dispose.
 * IInAppPurchaseListenerImplementor creates a Java listener object whose onInAppPurchaseRequested
 * raises its Handler with an InAppPurchaseEventArgs, and InAppPurchase holds the resolution
 * constants.
 */
using System;

using Android.Runtime;

namespace Com.Google.Android.Gms.Ads.Purchase {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchase']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/purchase/InAppPurchase")]
	public abstract class InAppPurchase {
		
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchase']/field[@name='RESOLUTION_CANCELED']"
		[Register ("RESOLUTION_CANCELED")]
		public const int ResolutionCanceled = (int) 2;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchase']/field[@name='RESOLUTION_FAILURE']"
		[Register ("RESOLUTION_FAILURE")]
		public const int ResolutionFailure = (int) 0;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchase']/field[@name='RESOLUTION_INVALID_PRODUCT']"
		[Register ("RESOLUTION_INVALID_PRODUCT")]
		public const int ResolutionInvalidProduct = (int) 3;
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchase']/field[@name='RESOLUTION_SUCCESS']"
		[Register ("RESOLUTION_SUCCESS")]
		public const int ResolutionSuccess = (int) 1;

		/// <summary>
		/// The internal constructor keeps InAppPurchase from being derived outside this assembly;
		/// its only members are the constants above.
		/// </summary>
		internal InAppPurchase ()
		{
		}
	}
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/class[@name='InAppPurchaseConsts']"
	[global::System.ObsoleteAttribute (@"Use the 'InAppPurchase' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class InAppPurchaseConsts : global::Com.Google.Android.Gms.Ads.Purchase.InAppPurchase {

		/// <summary>
		/// Abstract with a private constructor, so it can be neither instantiated nor derived. The
		/// inherited constants are reachable through this name as well, e.g.
		/// InAppPurchaseConsts.ResolutionSuccess.
		/// </summary>
		private InAppPurchaseConsts ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchase']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/purchase/InAppPurchase", DoNotGenerateAcw=true)]
	internal class IInAppPurchaseInvoker : global::Java.Lang.Object, IInAppPurchase {

		/// <summary>
		/// Looked up once when the type is initialized. Validate uses it to check that a handle
		/// really implements the Java interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/purchase/InAppPurchase");

		/// <summary>
		/// Hides Java.Lang.Object.GetObject and returns the managed object for handle typed as
		/// IInAppPurchase; transfer decides who releases the reference.
		/// </summary>
		public static new IInAppPurchase GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs through the constructor initializer before the base constructor. A
			// handle of the wrong Java class therefore throws InvalidCastException naming both
			// classes, and no wrapper is made.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.purchase.InAppPurchase"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor before base disposal.
		/// Zeroing it afterwards makes a second Dispose skip DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppPurchaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the object itself rather than the interface, so the method IDs
			// below are resolved on the implementing class. The local reference is promoted to a
			// global one so it outlives this call, then the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		/// <summary>
		/// A per-instance field, as are the id_ fields below, so each invoker does its own method
		/// lookups once.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInAppPurchaseInvoker); }
		}


#pragma warning disable 0169
		static Delegate cb_getProductId;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate for n_GetProductId on first request and returns that same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId == null)
				cb_getProductId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProductId);
			return cb_getProductId;
		}

		/// <summary>
		/// native__this is looked up with DoNotTransfer because the reference stays with the Java
		/// caller. The result goes back as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProductId);
		}

		IntPtr id_getProductId;
		public unsafe string ProductId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchase']/method[@name='getProductId' and count(parameter)=0]"
			get {
				if (id_getProductId == IntPtr.Zero)
					id_getProductId = JNIEnv.GetMethodID (class_ref, "getProductId", "()Ljava/lang/String;");
				// GetString converts the returned Java string and, with TransferLocalRef, releases
				// its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProductId), JniHandleOwnership.TransferLocalRef);
			}
		}


#pragma warning disable 0169
		static Delegate cb_recordPlayBillingResolution_I;
#pragma warning restore 0169

		/// <summary>
		/// Same lazy delegate cache, for a callback taking (env, this, int) and returning nothing.
		/// </summary>
		static Delegate GetRecordPlayBillingResolution_IHandler ()
		{
			if (cb_recordPlayBillingResolution_I == null)
				cb_recordPlayBillingResolution_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RecordPlayBillingResolution_I);
			return cb_recordPlayBillingResolution_I;
		}

		static void n_RecordPlayBillingResolution_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int arrives as is and is passed straight to the managed implementation.
			__this.RecordPlayBillingResolution (p0);
		}

		IntPtr id_recordPlayBillingResolution_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchase']/method[@name='recordPlayBillingResolution' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void RecordPlayBillingResolution (int p0)
		{
			if (id_recordPlayBillingResolution_I == IntPtr.Zero)
				id_recordPlayBillingResolution_I = JNIEnv.GetMethodID (class_ref, "recordPlayBillingResolution", "(I)V");
			// Calls the Java method on the wrapped object using the ID resolved against its own
			// class.
			JNIEnv.CallVoidMethod  (Handle, id_recordPlayBillingResolution_I, new JValue (p0));
		}


#pragma warning disable 0169
		static Delegate cb_recordResolution_I;
#pragma warning restore 0169

		static Delegate GetRecordResolution_IHandler ()
		{
			// Lazily creates the delegate for n_RecordResolution_I, matching the (env, this, int)
			// shape.
			if (cb_recordResolution_I == null)
				cb_recordResolution_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_RecordResolution_I);
			return cb_recordResolution_I;
		}

		static void n_RecordResolution_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RecordResolution (p0);
		}

		IntPtr id_recordResolution_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchase']/method[@name='recordResolution' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void RecordResolution (int p0)
		{
			if (id_recordResolution_I == IntPtr.Zero)
				id_recordResolution_I = JNIEnv.GetMethodID (class_ref, "recordResolution", "(I)V");
			// Same call pattern as RecordPlayBillingResolution, with a separately cached method
			// ID.
			JNIEnv.CallVoidMethod  (Handle, id_recordResolution_I, new JValue (p0));
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchaseListener']"
	[global::Android.Runtime.Register ("com/google/android/gms/ads/purchase/InAppPurchaseListener", DoNotGenerateAcw=true)]
	internal class IInAppPurchaseListenerInvoker : global::Java.Lang.Object, IInAppPurchaseListener {

		/// <summary>
		/// Resolved at type initialization; Validate below uses it for the listener interface
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/ads/purchase/InAppPurchaseListener");

		public static new IInAppPurchaseListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Ads.Purchase.IInAppPurchaseListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose Java object does not implement the listener interface, before
			// the base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.ads.purchase.InAppPurchaseListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppPurchaseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// As in IInAppPurchaseInvoker, the object's runtime class is promoted to a global
			// reference and released again in Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IInAppPurchaseListenerInvoker); }
		}


#pragma warning disable 0169
		static Delegate cb_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_;
#pragma warning restore 0169

		static Delegate GetOnInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_Handler ()
		{
			if (cb_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ == null)
				cb_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_);
			return cb_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_;
		}

		static void n_OnInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Google.Android.Gms.Ads.Purchase.IInAppPurchaseListener __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Ads.Purchase.IInAppPurchaseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The purchase argument is also wrapped with DoNotTransfer; the Java caller keeps
			// ownership of both references.
			Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInAppPurchaseRequested (p0);
		}

		IntPtr id_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.ads.purchase']/interface[@name='InAppPurchaseListener']/method[@name='onInAppPurchaseRequested' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.ads.purchase.InAppPurchase']]"
		public unsafe void OnInAppPurchaseRequested (Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase p0)
		{
			if (id_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ == IntPtr.Zero)
				id_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_ = JNIEnv.GetMethodID (class_ref, "onInAppPurchaseRequested", "(Lcom/google/android/gms/ads/purchase/InAppPurchase;)V");
			// p0 crosses as its Java handle through JValue.
			JNIEnv.CallVoidMethod  (Handle, id_onInAppPurchaseRequested_Lcom_google_android_gms_ads_purchase_InAppPurchase_, new JValue (p0));
		}

	}

	/// <summary>
	/// Carries the purchase given to onInAppPurchaseRequested, exposed read-only as P0.
	/// </summary>
	public class InAppPurchaseEventArgs : global::System.EventArgs {

		public InAppPurchaseEventArgs (Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase p0)
		{
			this.p0 = p0;
		}

		Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase p0;
		public Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase P0 { 
			get { return p0; }
		}
	}

	/// <summary>
	/// Registered under a Java class name of its own; the constructor creates an instance of that
	/// class so Java code can hold it as a listener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/gms/ads/purchase/InAppPurchaseListenerImplementor")]
	internal sealed class IInAppPurchaseListenerImplementor : global::Java.Lang.Object, IInAppPurchaseListener {
		object sender;
		/// <summary>
		/// A public delegate field rather than an event, so callers combine handlers on it directly
		/// with +=.
		/// </summary>
		public global::System.EventHandler<InAppPurchaseEventArgs> Handler;

		/// <summary>
		/// StartCreateInstance creates the Java object by class name and "()V", and the base
		/// constructor takes over its local reference. FinishCreateInstance then runs the
		/// constructor, and sender is kept to be passed to every Handler call.
		/// </summary>
		public IInAppPurchaseListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/gms/ads/purchase/InAppPurchaseListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		
		public void OnInAppPurchaseRequested (Com.Google.Android.Gms.Ads.Purchase.IInAppPurchase p0)
		{
			// Copying Handler to a local first means a handler removed elsewhere between the check
			// and the call cannot cause a NullReferenceException. With no handler attached, the
			// request is silently dropped.
			var __h = Handler;
			if (__h != null)
				__h (sender, new InAppPurchaseEventArgs (p0));
		}
		
		internal static bool __IsEmpty (IInAppPurchaseListenerImplementor value)
		{
			// True when no handler is attached. value must not be null, because reading Handler
			// through a null reference throws NullReferenceException.
			return value.Handler == null;
		}
	}
}
