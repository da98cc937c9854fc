/*
 * Binds the Java MappingProvider interface so .NET code can call both of its convertValue
 * overloads, each taking a source object plus one or two Java Class tokens. The Java methods are
 * generic, so the binding erases their type parameters to Object and records them in
 * JavaTypeParameters; callers must cast the result themselves. The three-argument overload's JNI
 * signature returns a java.util.Collection, bounded by T extends Collection<E>.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Jayway.Jsonpath.Spi
{
	/// <summary>
	/// The third argument names the invoker type that the connector strings below use to reach the
	/// Java implementation of these methods.
	/// </summary>
	[Register ("com/jayway/jsonpath/spi/MappingProvider", "", "Com.Jayway.Jsonpath.Spi.IMappingProviderInvoker")]
	public interface IMappingProvider : IJavaObject, global::System.IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='MappingProvider']/method[@name='convertValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Class']]"
		[Register ("convertValue", "(Ljava/lang/Object;Ljava/lang/Class;)Ljava/lang/Object;", "GetConvertValue_Ljava_lang_Object_Ljava_lang_Class_Handler:Com.Jayway.Jsonpath.Spi.IMappingProviderInvoker, TalriTia")]
		[Java.Interop.JavaTypeParameters (new string [] { "T" })]
		Object ConvertValue (Object p0, global::Java.Lang.Class p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='MappingProvider']/method[@name='convertValue' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='java.lang.Class']]"
		[Register ("convertValue", "(Ljava/lang/Object;Ljava/lang/Class;Ljava/lang/Class;)Ljava/util/Collection;", "GetConvertValue_Ljava_lang_Object_Ljava_lang_Class_Ljava_lang_Class_Handler:Com.Jayway.Jsonpath.Spi.IMappingProviderInvoker, TalriTia")]
		[Java.Interop.JavaTypeParameters (new string [] { "T extends java.util.Collection<E>", "E" })]
		Object ConvertValue (Object p0, global::Java.Lang.Class p1, global::Java.Lang.Class p2);
	}
}
