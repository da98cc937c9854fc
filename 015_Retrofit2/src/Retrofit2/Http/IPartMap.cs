using System;
using Android.Runtime;

namespace Retrofit2.Http
{
	/// <summary>
	///  A map of key/value pairs for a multi-part request.
	///  &lt;p&gt;
	///  Simple Example:&lt;pre&gt;
	///   * &lt;code&gt;
	///   * &amp;#064;Multipart
	///   * &amp;#064;PUT("/things")
	///   * Call&lt;Thing&gt; things(@PartMap Map&lt;String, String&gt; metadata);
	///   * &lt;/code&gt;
	///   * &lt;/pre&gt;
	///  &lt;p&gt;
	/// </summary>
	[global::Android.Runtime.Register ("retrofit2/http/PartMap", "", "Retrofit2.Http.IPartMapInvoker")]
	public interface IPartMap : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		///  The {@code Content-Transfer-Encoding} of this request.
		/// </summary>
		[global::Android.Runtime.Register ("encoding", "()Ljava/lang/String;", "GetEncodingHandler:Retrofit2.Http.IPartMapInvoker, RetroFit2-GSONConverter")]
		string Encoding ();
	}
}
