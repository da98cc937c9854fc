/*
 * Exposes a constant of the Java class co.valmelia.sdk.core.RaveScore; the internal constructor
 * means only this assembly can derive from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Valmelia.Sdk.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveScore']"
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveScore", DoNotGenerateAcw=true)]
	public abstract class RaveScore : Java.Lang.Object {

		[Register ("SCORE_USER_RAVEID")]
		public const string ScoreUserRaveid = "00000000000000000000000000000000";

		internal RaveScore ()
		{
		}
	}
}
