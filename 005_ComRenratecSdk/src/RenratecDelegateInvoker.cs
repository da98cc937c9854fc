namespace Com.Renratec.Sdk {
	//Metadata.xml XPath class reference: path="/api/package[@name='com.renratec.sdk']/class[@name='RenratecDelegate']"
	[Android.Runtime.Register ("com/renratec/sdk/RenratecDelegate", DoNotGenerateAcw=true)]
	internal class RenratecDelegateInvoker : Com.Renratec.Sdk.RenratecDelegate {
		/// <summary>
		/// Wraps a Java reference to an abstract RenratecDelegate; the handle and ownership transfer
		/// pass straight to the base binding.
		/// </summary>
		public RenratecDelegateInvoker (System.IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
		protected override System.Type ThresholdType {
			// Reporting this invoker as the threshold type keeps base-class dispatch from treating
			// it as a managed subclass.
			get { return typeof (RenratecDelegateInvoker); }
		}
	}
}
