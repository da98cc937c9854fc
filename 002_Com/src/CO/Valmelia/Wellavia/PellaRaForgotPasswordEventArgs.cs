/*
 * Carries the three values of a forgot-password scene completion to managed event handlers: a
 * RaveCallbackResult, a RaveException and a string, stored as given and exposed through read-only
 * properties.
 */
using System;

namespace CO.Valmelia.Wellavia
{
	// The arguments of PellaRaForgotPasswordListener.onSceneComplete, for the managed event that
	// IPellaRaForgotPasswordListenerImplementor raises.
	public class PellaRaForgotPasswordEventArgs : EventArgs {

		public PellaRaForgotPasswordEventArgs (global::CO.Valmelia.Sdk.RaveCallbackResult p0, global::CO.Valmelia.Sdk.RaveException p1, string p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		global::CO.Valmelia.Sdk.RaveCallbackResult p0;
		public global::CO.Valmelia.Sdk.RaveCallbackResult P0 {
			get { return p0; }
		}

		global::CO.Valmelia.Sdk.RaveException p1;
		public global::CO.Valmelia.Sdk.RaveException P1 {
			get { return p1; }
		}

		string p2;
		public string P2 {
			get { return p2; }
		}
	}
}
