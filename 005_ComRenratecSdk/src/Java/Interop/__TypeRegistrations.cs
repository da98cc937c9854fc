/*
 * Passes the Java type manager empty package and converter lists, and resolves a mapped Java type
 * name to a .NET Type.
 */
using System;
using System.Linq;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
				new string[] {
				},
				new Converter<string, Type>[] {
				});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			return type == null ? null : Type.GetType (type);
		}
	}
}
