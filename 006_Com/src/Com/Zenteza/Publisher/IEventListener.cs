using System;
using Android.Runtime;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.zenteza.publisher']/interface[@name='EventListener']"
namespace Com.Zenteza.Publisher {
	/// <summary>
	/// Java calls reach .NET through the invoker named here and the handler named on each method.
	/// JNI signatures such as (ZII)V must match the Java methods exactly, and each handler string
	/// names the assembly Zenteza, so renaming the assembly or changing a parameter type breaks
	/// dispatch. Implementations must be Java objects, since the interface extends IJavaObject.
	/// </summary>
	[Register ("com/zenteza/publisher/EventListener", "", "Com.Zenteza.Publisher.IEventListenerInvoker")]
	public interface IEventListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/interface[@name='EventListener']/method[@name='onAdEnd' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onAdEnd", "(Z)V", "GetOnAdEnd_ZHandler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnAdEnd (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/interface[@name='EventListener']/method[@name='onAdPlayableChanged' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onAdPlayableChanged", "(Z)V", "GetOnAdPlayableChanged_ZHandler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnAdPlayableChanged (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/interface[@name='EventListener']/method[@name='onAdStart' and count(parameter)=0]"
		[Register ("onAdStart", "()V", "GetOnAdStartHandler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnAdStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/interface[@name='EventListener']/method[@name='onAdUnavailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onAdUnavailable", "(Ljava/lang/String;)V", "GetOnAdUnavailable_Ljava_lang_String_Handler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnAdUnavailable (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenteza.publisher']/interface[@name='EventListener']/method[@name='onVideoView' and count(parameter)=3 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onVideoView", "(ZII)V", "GetOnVideoView_ZIIHandler:Com.Zenteza.Publisher.IEventListenerInvoker, Zenteza")]
		void OnVideoView (bool p0, int p1, int p2);
	}
}
