namespace CO.Valmelia.Sdk.Internal.Core
{
	/// <summary>
	/// Carries the argument of a RaveCompletionListener's OnComplete: the error, or null.
	/// </summary>
	public class RaveCompletionEventArgs : global::System.EventArgs
	{
		public RaveCompletionEventArgs (CO.Valmelia.Sdk.RaveException p0)
		{
			this.p0 = p0;
		}

		CO.Valmelia.Sdk.RaveException p0;
		public CO.Valmelia.Sdk.RaveException P0 {
			get { return p0; }
		}
	}
}
