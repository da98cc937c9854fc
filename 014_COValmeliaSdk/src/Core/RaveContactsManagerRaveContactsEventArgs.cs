/*
 * Carries the contact list and exception from one OnComplete callback to event handlers; both
 * values are kept exactly as passed, including null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Core {

	public class RaveContactsManagerRaveContactsEventArgs : global::System.EventArgs {

		public RaveContactsManagerRaveContactsEventArgs (global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0, RaveException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> p0;
		public global::System.Collections.Generic.IList<global::CO.Valmelia.Sdk.Core.IRaveContact> P0 {
			get { return p0; }
		}

		RaveException p1;
		public RaveException P1 {
			get { return p1; }
		}
	}
}
