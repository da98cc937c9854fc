using System;
using Android.Runtime;

// Metadata.xml XPath class reference: path="/api/package[@name='javax.inject']/class[@name='Inject']"
namespace Javax.Inject {
	/// <summary>
	/// Binds to javax.inject.Inject by this exact Java name.
	/// </summary>
	[Annotation ("javax.inject.Inject")]
	public class InjectAttribute : global::System.Attribute {
	}
}
