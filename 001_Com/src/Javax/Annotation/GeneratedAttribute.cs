/*
 * Exposes the Java annotation javax.annotation.Generated as a C# attribute whose three properties
 * are registered under the annotation's element names and keep their values in private fields.
 */
namespace Javax.Annotation {

	// Metadata.xml XPath annotation path:
	//  /api/package[@name='javax.annotation']/annotation[@name='Generated']
	[global::Android.Runtime.Annotation ("javax.annotation.Generated")]
	public class GeneratedAttribute : global::System.Attribute {
		public GeneratedAttribute () :
			base ()
		{
		}
		string __comments;

		[global::Android.Runtime.Register ("comments")]
		public string Comments {
			get {return __comments;}
			set {__comments = value;}
		}



		string __date;

		[global::Android.Runtime.Register ("date")]
		public string Date {
			get {return __date;}
			set {__date = value;}
		}



		string[] __value;

		[global::Android.Runtime.Register ("value")]
		public string[] Value {
			// Stores the assigned array itself rather than a copy, so later changes to that array
			// show through the getter.
			get {return __value;}
			set {__value = value;}
		}
	}
}
