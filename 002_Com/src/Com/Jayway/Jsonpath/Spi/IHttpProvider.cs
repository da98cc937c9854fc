/*
 * Exposes a Java interface to .NET code whose only call takes a java.net.URL and hands back a .NET
 * Stream.
 */
using Android.Runtime;
using System;
using System.IO;
using Java.Interop;
using Java.Lang;
using Java.Net;

namespace Com.Jayway.Jsonpath.Spi
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jayway.jsonpath.spi']/interface[@name='HttpProvider']"
	[Register ("com/jayway/jsonpath/spi/HttpProvider", "", "Com.Jayway.Jsonpath.Spi.IHttpProviderInvoker")]
	public interface IHttpProvider : IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The JNI signature takes a URL and returns java.io.InputStream, which the binding
		/// presents to managed callers as a .NET Stream.
		/// </summary>
		[Register ("get", "(Ljava/net/URL;)Ljava/io/InputStream;", "GetGet_Ljava_net_URL_Handler:Com.Jayway.Jsonpath.Spi.IHttpProviderInvoker, TalriTia")]
		Stream Get (URL p0);
	}
}
