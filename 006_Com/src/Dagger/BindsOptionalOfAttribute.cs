/*
 * Lets managed code carry the Java annotation dagger.BindsOptionalOf; it takes no arguments or
 * values.
 */
using Android.Runtime;
using System;
using Java.Lang.Annotation;

namespace Dagger
{
	[global::Android.Runtime.AnnotationAttribute("dagger.BindsOptionalOf")]
	public class BindsOptionalOfAttribute : Attribute
	{
		public BindsOptionalOfAttribute() : base()
		{

		}
	}
}
