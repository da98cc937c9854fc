/*
 * Wraps a Java style class that has a no-argument constructor and three string constants, BigText,
 * Image and Regular. The constants are C# const fields, so their values are copied into calling
 * assemblies at build time, and a change to them takes effect only after those assemblies are
 * rebuilt.
 */
using System;


using Java.Interop;
using Android.Runtime;
using Org.Json;
using Android.App;
using Android.Support.V4.App;
using Android.Graphics;
using Android.OS;
using Android.Widget;

namespace Com.Tune.MA.Push.Model
{
	/// <summary>
	/// Binds this type to the Java class at that path; DoNotGenerateAcw means no Java wrapper class
	/// is produced for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/tune/ma/push/model/TunePushStyle", DoNotGenerateAcw = true)]
	public class TunePushStyle : global::Java.Lang.Object {


		/// <summary>
		/// Resolves the Java class once and keeps it in java_class_handle for later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
							return global::Android.Runtime.JNIEnv.FindClass ("com/tune/ma/push/model/TunePushStyle", ref java_class_handle);
			}
		}



		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TunePushStyle); }
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Wraps an existing Java style object when the runtime hands one back.
		/// </summary>
		protected TunePushStyle (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Id of the no-argument constructor, resolved on the first direct construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushStyle']/constructor[@name='TunePushStyle' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
		public TunePushStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// A subclass is built as its own Java type; the exact type uses the cached constructor
			// id, and in both cases the handle is set before creation finishes.
			if (GetType () != typeof (TunePushStyle)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);

			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushStyle']/field[@name='BIG_TEXT']"
		[Register ("BIG_TEXT")]
		public const string BigText = (string) "big_text";


		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushStyle']/field[@name='IMAGE']"
		[Register ("IMAGE")]
		public const string Image = (string) "image";


		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.ma.push.model']/class[@name='TunePushStyle']/field[@name='REGULAR']"
		[Register ("REGULAR")]
		public const string Regular = (string) "regular";

	}
}
