using System;
using Android.Runtime;
using Java.Interop;


using Java.Lang.Annotation;

namespace Javax.Annotation {
	/// <java-name>
	/// javax/annotation/Generated
	/// </java-name>
	[global::Android.Runtime.Register ("javax/annotation/Generated", "", "Javax.Annotation.IGeneratedInvoker")]
	public partial interface IGenerated : global::Java.Lang.Annotation.IAnnotation {
		/// <java-name>
		/// comments
		/// </java-name>
		[global::Android.Runtime.Register ("comments", "()Ljava/lang/String;", "GetCommentsHandler:Javax.Annotation.IGeneratedInvoker, TalriTia")]
		string Comments ();

		/// <java-name>
		/// date
		/// </java-name>
		[global::Android.Runtime.Register ("date", "()Ljava/lang/String;", "GetDateHandler:Javax.Annotation.IGeneratedInvoker, TalriTia")]
		string Date ();

		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register ("value", "()[Ljava/lang/String;", "GetValueHandler:Javax.Annotation.IGeneratedInvoker, TalriTia")]
		string[] Value ();
	}
}
