/*
 * Turns a Java tap-listener interface into a C# `EventHandler`. When Java calls
 * `OnCcsButtonTapped` on the implementor, it raises `Handler` with the stored sender and an
 * event-args object carrying the tapped button.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Dalrivel.Belvadex.LorvozaCcs.Button {

	/// <summary>
	/// Event data for one tap; `P0` is the button passed from Java and may be null if Java passed
	/// none.
	/// </summary>
	public class LorvozaCcsButtonTapEventArgs : global::System.EventArgs {

		public LorvozaCcsButtonTapEventArgs (global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsDialogButton p0)
		{
			this.p0 = p0;
		}

		global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsDialogButton p0;
		public global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsDialogButton P0 {
			get { return p0; }
		}
	}


	/// <summary>
	/// Registered Java class name that the Java peer uses to reach this object.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsButtonTapListenerImplementor")]
	internal sealed class ILorvozaCcsButtonTapListenerImplementor : global::Java.Lang.Object, global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.ILorvozaCcsButtonTapListener {
		object sender;
		public EventHandler<LorvozaCcsButtonTapEventArgs> Handler;
		/// <summary>
		/// The Java peer is created first and its handle passed to the base constructor;
		/// `FinishCreateInstance` then runs the Java constructor on that handle.
		/// </summary>
		public ILorvozaCcsButtonTapListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsButtonTapListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/interface[@name='lorvozaCcsButtonTapListener']/method[@name='onCcsButtonTapped' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.lorvozaCcs.button.LorvozaCcsDialogButton']]"
		public void OnCcsButtonTapped (global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsDialogButton p0)
		{
			// Reading the delegate into a local first means a handler removed between the null
			// check and the call cannot cause a null invocation.
			EventHandler<LorvozaCcsButtonTapEventArgs> __h = Handler;
			if (__h != null)
				__h (sender, new LorvozaCcsButtonTapEventArgs (p0));
		}

		/// <summary>
		/// Reports true once no handlers remain attached to the implementor.
		/// </summary>
		internal static bool __IsEmpty (ILorvozaCcsButtonTapListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
