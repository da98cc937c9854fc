/*
 * Exposes a Java rating-dialog button class to .NET as an abstract peer. Managed calls to Id,
 * StyleAttributeId and ShouldDismissDialog are forwarded through JNI to the Java virtual methods,
 * while Label and OnClickListener are left for subclasses to supply. When Java calls into a
 * managed subclass, each n_ method finds the managed peer for the Java this pointer and returns
 * its property or result, converting strings and listeners into JNI handles. The Get...Handler
 * methods named in the Register attributes create one callback delegate on first request and cache
 * it in a static field. BaseRateMyAppButtonInvoker wraps Java instances that have no managed
 * subclass and implements the abstract getters by calling Java directly.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Lang;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace Com.Syravo.Sdk.Rating.Impl {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']"
	[Register ("com/syravo/sdk/rating/impl/BaseRateMyAppButton", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public abstract class BaseRateMyAppButton : global::Java.Lang.Object, global::Com.Syravo.Sdk.Rating.IRateMyAppButton {

		/// <summary>
		/// JNI lookup table shared by all instances of this class; constructor and method calls
		/// resolve Java members through it by name-and-signature strings such as "getId.()I".
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/syravo/sdk/rating/impl/BaseRateMyAppButton", typeof (BaseRateMyAppButton));

		/// <summary>
		/// Raw handle of the Java class object, read from the peer type cached in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type at
		/// this level of the hierarchy for its dispatch decisions.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected BaseRateMyAppButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/constructor[@name='BaseRateMyAppButton' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseRateMyAppButton ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java instance, so creating a
			// second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type of this instance, so a managed
				// subclass gets its own Java counterpart; the local reference is handed to this
				// peer before FinishCreateInstance completes the no-argument construction.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for getId; null until GetGetIdHandler first runs, then reused.
		/// </summary>
		static Delegate cb_getId;

		static Delegate GetGetIdHandler ()
		{
			// JNINativeWrapper wraps n_GetId so the runtime can use it as the native body of getId
			// in managed subclasses.
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetId);
			return cb_getId;
		}

		static int n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is only borrowed from the calling JNI frame; the
			// lookup must not take ownership of it.
			global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, so a subclass override supplies the value Java receives.
			return __this.Id;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe int Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()I", "GetGetIdHandler")]
			get {
				// Goes through the virtual invocation path, so an override of getId on the Java
				// side decides the returned number.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getId.()I", this, null);
				return __ret;
			}
		}

		static Delegate cb_getStyleAttributeId;

		static Delegate GetGetStyleAttributeIdHandler ()
		{
			if (cb_getStyleAttributeId == null)
				cb_getStyleAttributeId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStyleAttributeId);
			return cb_getStyleAttributeId;
		}

		static int n_GetStyleAttributeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StyleAttributeId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getStyleAttributeId' and count(parameter)=0]"
		public virtual unsafe int StyleAttributeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getStyleAttributeId' and count(parameter)=0]"
			[Register ("getStyleAttributeId", "()I", "GetGetStyleAttributeIdHandler")]
			get {
				// Same virtual path as Id, for the getStyleAttributeId method.
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getStyleAttributeId.()I", this, null);
				return __ret;
			}
		}

		static Delegate cb_shouldDismissDialog;

		static Delegate GetShouldDismissDialogHandler ()
		{
			if (cb_shouldDismissDialog == null)
				cb_shouldDismissDialog = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldDismissDialog);
			return cb_shouldDismissDialog;
		}

		static bool n_ShouldDismissDialog (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's call to shouldDismissDialog lands here and returns the managed subclass's
			// answer.
			return __this.ShouldDismissDialog ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='shouldDismissDialog' and count(parameter)=0]"
		[Register ("shouldDismissDialog", "()Z", "GetShouldDismissDialogHandler")]
		public virtual unsafe bool ShouldDismissDialog ()
		{
			// Forwards to Java's shouldDismissDialog; the boolean comes back unchanged.
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldDismissDialog.()Z", this, null);
			return __ret;
		}

		static Delegate cb_getLabel;
#pragma warning disable 0169
		static Delegate GetGetLabelHandler ()
		{
			if (cb_getLabel == null)
				cb_getLabel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLabel);
			return cb_getLabel;
		}

		static IntPtr n_GetLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Label string is turned into a new Java string reference that is returned
			// to the JNI caller.
			return JNIEnv.NewString (__this.Label);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getLabel' and count(parameter)=0]"
		public abstract string Label {
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler")]
			get;
		}

		static Delegate cb_getOnClickListener;
#pragma warning disable 0169
		static Delegate GetGetOnClickListenerHandler ()
		{
			if (cb_getOnClickListener == null)
				cb_getOnClickListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOnClickListener);
			return cb_getOnClickListener;
		}

		static IntPtr n_GetOnClickListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Sdk.Rating.Impl.BaseRateMyAppButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java object behind the managed listener so Java can
			// call it.
			return JNIEnv.ToLocalJniHandle (__this.OnClickListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getOnClickListener' and count(parameter)=0]"
		public abstract global::Android.Views.View.IOnClickListener OnClickListener {
			[Register ("getOnClickListener", "()Landroid/view/View$OnClickListener;", "GetGetOnClickListenerHandler")]
			get;
		}
	}

	/// <summary>
	/// Concrete wrapper for Java instances of the abstract class; it implements Label and
	/// OnClickListener by calling the Java methods directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/syravo/sdk/rating/impl/BaseRateMyAppButton", DoNotGenerateAcw=true)]
	internal class BaseRateMyAppButtonInvoker : BaseRateMyAppButton {

		/// <summary>
		/// Its own peer table, hiding the base one, so JniPeerMembers and ThresholdType refer to
		/// BaseRateMyAppButtonInvoker.
		/// </summary>
		internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/syravo/sdk/rating/impl/BaseRateMyAppButton", typeof (BaseRateMyAppButtonInvoker));

		public BaseRateMyAppButtonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getLabel' and count(parameter)=0]"
		public override unsafe string Label {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getLabel' and count(parameter)=0]"
			[Register ("getLabel", "()Ljava/lang/String;", "GetGetLabelHandler")]
			get {
				// Calls Java's getLabel; TransferLocalRef lets GetString take the returned local
				// reference and release it after copying the text into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLabel.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getOnClickListener' and count(parameter)=0]"
		public override unsafe global::Android.Views.View.IOnClickListener OnClickListener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.sdk.rating.impl']/class[@name='BaseRateMyAppButton']/method[@name='getOnClickListener' and count(parameter)=0]"
			[Register ("getOnClickListener", "()Landroid/view/View$OnClickListener;", "GetGetOnClickListenerHandler")]
			get {
				// The listener reference returned by getOnClickListener is matched to a managed
				// peer or wrapped, and that call takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<Android.Views.View.IOnClickListener> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOnClickListener.()Landroid/view/View$OnClickListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
	}
}
