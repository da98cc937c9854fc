using System;
using Android.Runtime;

namespace Javax.Inject
{
	// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Scope']"
	[global::Android.Runtime.Annotation ("javax.inject.Scope")]
	public class ScopeAttribute : global::System.Attribute {
	}
}
