/*
 * Read-only event data for readiness callbacks: P0 carries the boolean flag and P1 the exception,
 * both fixed by the constructor.
 */
namespace CO.Valmelia.Sdk.Core
{

	public class RaveAuthenticationManagerRaveReadinessEventArgs : System.EventArgs {

		public RaveAuthenticationManagerRaveReadinessEventArgs (bool p0, RaveException p1)
			: base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}

		RaveException p1;
		public RaveException P1 {
			get { return p1; }
		}
	}
}
