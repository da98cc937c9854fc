/*
 * Carries the two onComplete arguments to event subscribers. P0 is the user list and P1 the
 * exception, both stored exactly as passed, with no null checks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
	public class RaveUsersManagerRaveUsersEventArgs : global::System.EventArgs
	{

		public RaveUsersManagerRaveUsersEventArgs (IList<CO.Valmelia.Sdk.Core.IRaveUser> p0, CO.Valmelia.Sdk.RaveException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		IList<CO.Valmelia.Sdk.Core.IRaveUser> p0;
		public IList<CO.Valmelia.Sdk.Core.IRaveUser> P0 {
			get { return p0; }
		}

		CO.Valmelia.Sdk.RaveException p1;
		public CO.Valmelia.Sdk.RaveException P1 {
			get { return p1; }
		}
	}
}
