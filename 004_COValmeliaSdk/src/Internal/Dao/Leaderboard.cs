using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Internal.Dao {

	/// <summary>
	/// Binding of the SDK's stored Leaderboard record. Callers only pass it on in lists, so it carries no
	/// members of its own here.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/internal/dao/Leaderboard", DoNotGenerateAcw=true)]
	public partial class Leaderboard : global::Java.Lang.Object {

		protected Leaderboard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
