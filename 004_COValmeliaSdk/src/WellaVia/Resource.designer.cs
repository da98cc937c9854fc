#pragma warning disable 1591

namespace WellaVia {
	
	
	/// <summary>
	///  This file is auto-generated from Resource.cs. Changes to this file may cause incorrect behavior and will be lost if
	///  the code is regenerated.
	/// </summary>
	public partial class Resource {
	}
}
#pragma warning restore 1591
