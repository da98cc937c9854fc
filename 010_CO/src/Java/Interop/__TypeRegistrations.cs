/*
 * Registers an empty list of Java packages with the type manager and keeps a helper that maps a
 * Java type name to a loaded .NET Type, or null.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages(new string[] {  }, new Converter<string, Type> [] {  });
		}

		private static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type != null ? Type.GetType (type) : null;
		}
	}
}
