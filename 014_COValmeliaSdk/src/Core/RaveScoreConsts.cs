/*
 * Obsolete alias of RaveScore registered to the same Java class; its private constructor leaves no
 * way to create or subclass it from outside.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.core']/class[@name='RaveScore']"
	[Obsolete ("Use the 'RaveScore' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("co/valmelia/sdk/core/RaveScore", DoNotGenerateAcw=true)]
	public abstract class RaveScoreConsts : RaveScore {

		private RaveScoreConsts ()
		{
		}
	}
}
