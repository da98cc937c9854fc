/*
 * An obsolete alias registered to the same Java class as ThreadEnforcer. Its private constructor
 * blocks instances and subclasses, so only the statics it inherits are usable.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Meldevel.Otto {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.otto']/class[@name='ThreadEnforcer']"
	[Obsolete ("Use the 'ThreadEnforcer' type. This type will be removed in a future release.")]
	[global::Android.Runtime.Register ("com/meldevel/otto/ThreadEnforcer", DoNotGenerateAcw=true)]
	public abstract class ThreadEnforcerConsts : global::Com.Meldevel.Otto.ThreadEnforcer {
		private ThreadEnforcerConsts () {}
	}
}
