/*
 * Lets managed code carry the Java annotation dagger.Binds; it has no values.
 */
using Android.Runtime;
using System;
using Java.Lang.Annotation;

namespace Dagger
{
	[global::Android.Runtime.AnnotationAttribute("dagger.Binds")]
	public class BindsAttribute : Attribute
	{
		public BindsAttribute() : base()
		{

		}
	}
}
