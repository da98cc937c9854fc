using Android.Runtime;
using System.Collections.Generic;
using System.IO;
using Java.Interop;
using Java.Lang;
using Java.IO;

namespace Com.Jayway.Jsonpath.Spi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']"
	[Register ("com/jayway/jsonpath/spi/JsonProvider", "", "Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker")]
	public interface IJsonProvider : IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Exposed as a read-only property over the Java getMode method; Register sits on the
		/// getter because the Java side has no property.
		/// </summary>
		Com.Jayway.Jsonpath.Spi.Mode Mode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='getMode' and count(parameter)=0]"
			[Register ("getMode", "()Lcom/jayway/jsonpath/spi/Mode;", "GetGetModeHandler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='clone' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("clone", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetClone_Ljava_lang_Object_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		Object Clone (Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='createList' and count(parameter)=0]"
		[Register ("createList", "()Ljava/util/List;", "GetCreateListHandler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		IList<Object> CreateList ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='createMap' and count(parameter)=0]"
		[Register ("createMap", "()Ljava/util/Map;", "GetCreateMapHandler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		IDictionary<string, Object> CreateMap ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='getMapValue' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[Register ("getMapValue", "(Ljava/lang/Object;Ljava/lang/String;)Ljava/lang/Object;", "GetGetMapValue_Ljava_lang_Object_Ljava_lang_String_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		Object GetMapValue (Object p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='isContainer' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("isContainer", "(Ljava/lang/Object;)Z", "GetIsContainer_Ljava_lang_Object_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		bool IsContainer (Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='isList' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("isList", "(Ljava/lang/Object;)Z", "GetIsList_Ljava_lang_Object_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		bool IsList (Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='isMap' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("isMap", "(Ljava/lang/Object;)Z", "GetIsMap_Ljava_lang_Object_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		bool IsMap (Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("parse", "(Ljava/io/InputStream;)Ljava/lang/Object;", "GetParse_Ljava_io_InputStream_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		Object Parse (Stream p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.io.Reader']]"
		[Register ("parse", "(Ljava/io/Reader;)Ljava/lang/Object;", "GetParse_Ljava_io_Reader_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		Object Parse (Reader p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;)Ljava/lang/Object;", "GetParse_Ljava_lang_String_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		Object Parse (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("toJson", "(Ljava/lang/Object;)Ljava/lang/String;", "GetToJson_Ljava_lang_Object_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		string ToJson (Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='toList' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("toList", "(Ljava/lang/Object;)Ljava/util/List;", "GetToList_Ljava_lang_Object_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		IList<Object> ToList (Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='JsonProvider']/method[@name='toMap' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("toMap", "(Ljava/lang/Object;)Ljava/util/Map;", "GetToMap_Ljava_lang_Object_Handler:Com.Jayway.Jsonpath.Spi.IJsonProviderInvoker, TalriTia")]
		IDictionary<string, Object> ToMap (Object p0);
	}
}
