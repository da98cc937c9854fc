/*
 * Carries the two values passed to the listener's OnComplete, the share-request list and the
 * exception, as read-only properties for the Handler event that the implementor raises.
 */
using System;

namespace CO.Valmelia.Sdk.Core
{
	//Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.core']/interface[@name='RaveSharingManager.RaveShareRequestsListener']"
	public class RaveSharingManagerRaveShareRequestsEventArgs : System.EventArgs
	{

		/// <summary>
		/// No null check is made, and both arguments are stored as given.
		/// </summary>
		public RaveSharingManagerRaveShareRequestsEventArgs (System.Collections.Generic.IList<RaveSharingManagerRaveShareRequest> p0, RaveException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		
		System.Collections.Generic.IList<RaveSharingManagerRaveShareRequest> p0;
		public System.Collections.Generic.IList<RaveSharingManagerRaveShareRequest> P0 {
			get { return p0; }
		}

		RaveException p1;
		public RaveException P1 {
			get { return p1; }
		}
	}
}
