using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Qualifier']"
namespace Javax.Inject {
	/// <summary>
	/// Links to javax.inject.Qualifier; the Java name must stay exact.
	/// </summary>
	[Annotation ("javax.inject.Qualifier")]
	public class QualifierAttribute : global::System.Attribute {
	}
}
