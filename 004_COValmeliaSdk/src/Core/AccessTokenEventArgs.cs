/*
 * Carries a string and a RaveException to event handlers; both are set once in the constructor and
 * are only read afterwards.
 */
namespace CO.Valmelia.Sdk.Core
{
	public class AccessTokenEventArgs:System.EventArgs
	{
		private readonly string p0;
		private readonly RaveException p1;

		public AccessTokenEventArgs (string p0, RaveException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string P0 { get { return p0; } }
		public RaveException P1 { get { return p1; } }
	}
}
