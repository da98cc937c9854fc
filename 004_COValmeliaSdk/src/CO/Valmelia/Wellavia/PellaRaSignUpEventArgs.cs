/*
 * Carries the three values of a sign-up callback, a result, the sign-up data and an exception, as
 * read-only properties.
 */
using System;

namespace CO.Valmelia.Wellavia {
	public class PellaRaSignUpEventArgs : EventArgs {
		private global::CO.Valmelia.Sdk.RaveCallbackResult p0;
		private global::CO.Valmelia.Wellavia.PellaRaSignUpData p1;
		private global::CO.Valmelia.Sdk.RaveException p2;

		/// <summary>
		/// The constructor stores each argument unchanged and checks none of them, so any property
		/// may return null.
		/// </summary>
		public PellaRaSignUpEventArgs (global::CO.Valmelia.Sdk.RaveCallbackResult p0, global::CO.Valmelia.Wellavia.PellaRaSignUpData p1, global::CO.Valmelia.Sdk.RaveException p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		public global::CO.Valmelia.Sdk.RaveCallbackResult P0 {
			get { return p0; }
		}

		public global::CO.Valmelia.Wellavia.PellaRaSignUpData P1 {
			get { return p1; }
		}

		public global::CO.Valmelia.Sdk.RaveException P2 {
			get { return p2; }
		}
	}
}
