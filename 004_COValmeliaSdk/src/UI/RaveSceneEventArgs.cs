namespace CO.Valmelia.Sdk.UI
{
	/// <summary>
	/// Carries the two arguments of OnSceneComplete: whether the scene succeeded and the error.
	/// </summary>
	public class RaveSceneEventArgs : global::System.EventArgs
	{
		public RaveSceneEventArgs (bool p0, CO.Valmelia.Sdk.RaveException p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		bool p0;
		public bool P0 {
			get { return p0; }
		}

		CO.Valmelia.Sdk.RaveException p1;
		public CO.Valmelia.Sdk.RaveException P1 {
			get { return p1; }
		}
	}
}
