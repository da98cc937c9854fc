namespace CO.Valmelia.Sdk.Login
{
	/// <summary>
	/// Carries the two arguments of OnLoginStatusChanged: the new login status and the error.
	/// </summary>
	public class RaveLoginStatusEventArgs : global::System.EventArgs
	{
		public RaveLoginStatusEventArgs (CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0, CO.Valmelia.Sdk.RaveException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus p0;
		public CO.Valmelia.Sdk.Login.RaveLoginStatusListenerRaveLoginStatus P0 {
			get { return p0; }
		}

		CO.Valmelia.Sdk.RaveException p1;
		public CO.Valmelia.Sdk.RaveException P1 {
			get { return p1; }
		}
	}
}
