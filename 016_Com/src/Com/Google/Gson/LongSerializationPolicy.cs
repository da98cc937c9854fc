/*
 * Wraps a Java LongSerializationPolicy reference in a concrete managed subclass, so a JNI handle
 * of that type can be held and used from C#.
 */
using System;
using Android.Runtime;

namespace Com.Google.Gson {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.gson']/class[@name='LongSerializationPolicy']"
	[global::Android.Runtime.Register ("com/google/gson/LongSerializationPolicy", DoNotGenerateAcw=true)]
	internal class LongSerializationPolicyInvoker : global::Com.Google.Gson.LongSerializationPolicy {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.gson']/class[@name='LongSerializationPolicy']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		static IntPtr id_serialize_Ljava_lang_Long_;

		/// <summary>
		/// Hands the handle and its ownership mode to the base class; the invoker does no other
		/// setup.
		/// </summary>
		public LongSerializationPolicyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override System.Type ThresholdType {
			get { return typeof (LongSerializationPolicyInvoker); }
		}

	}
}
