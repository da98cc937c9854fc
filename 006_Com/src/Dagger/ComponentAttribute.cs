/*
 * Lets managed code carry the Java annotation dagger.Component, with its dependencies and modules
 * given as arrays of Java classes.
 */
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;
using Java.Lang;
using Java.Lang.Annotation;

namespace Dagger
{
	[global::Android.Runtime.AnnotationAttribute("dagger.Component")]
	public class ComponentAttribute : Attribute
	{
		public ComponentAttribute() : base()
		{

		}

		/// <summary>
		/// Each property maps to the annotation element of the name given in RegisterAttribute.
		/// </summary>
		[RegisterAttribute("dependencies")]
		public global::Java.Lang.Class[] Dependencies { get; set; }

		[RegisterAttribute("modules")]
		public global::Java.Lang.Class[] Modules { get; set; }
	}
}
