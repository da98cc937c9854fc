/*
 * Exposes the Java static fields ANY and MAIN of com/meldevel/otto/ThreadEnforcer as
 * IThreadEnforcer values, which suit the Bus constructors that take an enforcer. The class is
 * abstract and has an internal constructor, so code outside this assembly cannot derive from it.
 * Each access reads the Java static field again over JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Meldevel.Otto {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.meldevel.otto']/class[@name='ThreadEnforcer']"
	[global::Android.Runtime.Register ("com/meldevel/otto/ThreadEnforcer", DoNotGenerateAcw=true)]
	public abstract class ThreadEnforcer : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.otto']/class[@name='ThreadEnforcer']/field[@name='ANY']"
		[Register ("ANY")]
		public static global::Com.Meldevel.Otto.IThreadEnforcer Any {
			get {
				// Each read asks Java for the current ANY value and wraps it. TransferLocalRef
				// releases the local reference after wrapping.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("ANY.Lcom/meldevel/otto/ThreadEnforcer;");
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Otto.IThreadEnforcer> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.meldevel.otto']/class[@name='ThreadEnforcer']/field[@name='MAIN']"
		[Register ("MAIN")]
		public static global::Com.Meldevel.Otto.IThreadEnforcer Main {
			get {
				// Same lookup as Any, for the static MAIN field.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("MAIN.Lcom/meldevel/otto/ThreadEnforcer;");
				return global::Java.Lang.Object.GetObject<global::Com.Meldevel.Otto.IThreadEnforcer> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal ThreadEnforcer ()
		{
		}

		/// <summary>
		/// Resolves the Java class once for both static field lookups.
		/// </summary>
		static JniPeerMembers _members = new JniPeerMembers ("com/meldevel/otto/ThreadEnforcer", typeof (ThreadEnforcer));
	}
}
