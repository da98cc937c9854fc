// Stand-in for Android.Runtime.AnnotationAttribute (Mono.Android): ties a managed attribute to a Java annotation.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false)]
	public sealed class AnnotationAttribute : Attribute
	{
		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}

		public string JavaName { get; }
	}
}
