using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Scope']"
namespace Javax.Inject {
	/// <summary>
	/// Links to javax.inject.Scope; the Java name must stay exact.
	/// </summary>
	[Annotation ("javax.inject.Scope")]
	public class ScopeAttribute : global::System.Attribute {
	}
}
