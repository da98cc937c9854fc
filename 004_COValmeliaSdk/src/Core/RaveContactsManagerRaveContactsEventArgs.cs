/*
 * Carries the contact list and exception from one onComplete callback to managed event handlers;
 * both are stored exactly as received, including null, and are read-only after construction.
 */
namespace CO.Valmelia.Sdk.Core
{
	public class RaveContactsManagerRaveContactsEventArgs : global::System.EventArgs
	{

		public RaveContactsManagerRaveContactsEventArgs (global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact> p0, CO.Valmelia.Sdk.Core.RaveException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact> p0;
		public global::System.Collections.Generic.IList<CO.Valmelia.Sdk.Core.IRaveContact> P0 {
			get { return p0; }
		}

		CO.Valmelia.Sdk.Core.RaveException p1;
		public CO.Valmelia.Sdk.Core.RaveException P1 {
			get { return p1; }
		}
	}
}
