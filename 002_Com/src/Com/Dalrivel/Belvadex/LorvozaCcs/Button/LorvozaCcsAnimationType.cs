/*
 * Exposes a Java enum to C# as a sealed class whose five named constants are read from the Java
 * class's static fields through JNI each time they are accessed. Every member goes through the one
 * shared _members table, which binds this managed type to its JNI class name. ValueOf and Values
 * forward to the Java enum's static valueOf and values methods. Each returned JNI reference is
 * wrapped with TransferLocalRef, so the wrapping step releases the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.LorvozaCcs.Button
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsAnimationType']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType", DoNotGenerateAcw=true)]
	public sealed class LorvozaCcsAnimationType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsAnimationType']/field[@name='lorvozaCcsAnimationTypeBounce']"
		[Register ("lorvozaCcsAnimationTypeBounce")]
		public static global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType LorvozaCcsAnimationTypeBounce {
			// Nothing is cached here: every read looks up the static field again through JNI and
			// wraps the object reference it returns.
			get {
				// The id joins the Java field name and its JNI type descriptor with a dot, and
				// both parts must match the Java class exactly or the lookup fails at run time.
				const string __id = "lorvozaCcsAnimationTypeBounce.Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef passes ownership of the local reference to the wrapping call,
				// which releases it; DoNotTransfer here would leave one local reference behind for
				// each read.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsAnimationType']/field[@name='lorvozaCcsAnimationTypeNone']"
		[Register ("lorvozaCcsAnimationTypeNone")]
		public static global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType LorvozaCcsAnimationTypeNone {
			// Same lookup as the Bounce constant above; only the field name in the id differs.
			get {
				const string __id = "lorvozaCcsAnimationTypeNone.Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsAnimationType']/field[@name='lorvozaCcsAnimationTypePulse']"
		[Register ("lorvozaCcsAnimationTypePulse")]
		public static global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType LorvozaCcsAnimationTypePulse {
			get {
				const string __id = "lorvozaCcsAnimationTypePulse.Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsAnimationType']/field[@name='lorvozaCcsAnimationTypeShake']"
		[Register ("lorvozaCcsAnimationTypeShake")]
		public static global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType LorvozaCcsAnimationTypeShake {
			get {
				const string __id = "lorvozaCcsAnimationTypeShake.Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsAnimationType']/field[@name='lorvozaCcsAnimationTypeWiggle']"
		[Register ("lorvozaCcsAnimationTypeWiggle")]
		public static global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType LorvozaCcsAnimationTypeWiggle {
			// The Java field name in the id is also the exact name that ValueOf accepts for this
			// constant.
			get {
				const string __id = "lorvozaCcsAnimationTypeWiggle.Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the JNI class that _members resolved for this type.
		/// </summary>
		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the Java.Lang.Object base so its helpers resolve members
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this type's JNI class to the base class, which
		/// compares it with an instance's actual type when dispatching calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed side of that comparison: the type _members was built for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java object and creates none, so instances come only from the
		/// static properties, ValueOf or Values.
		/// </summary>
		internal LorvozaCcsAnimationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsAnimationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;";
			// Turns the C# name into a new Java string local reference, which the finally block
			// must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The name must match a constant exactly, for example
				// "lorvozaCcsAnimationTypePulse"; for a name that matches none, Java's valueOf
				// throws, and that exception reaches the managed caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the argument string's local reference never
				// outlives the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsAnimationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;", "")]
		public static unsafe global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType[] Values ()
		{
			const string __id = "values.()[Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;";
			try {
				// values takes no arguments, so null is passed in place of an argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a new managed array of wrappers and releases
				// the Java array reference, so changing the returned array affects neither Java
				// nor later calls.
				return (global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType));
			} finally {
			}
		}

		/// <summary>
		/// Built once, on first use of the type; the JNI class name here must match the Java class,
		/// because every member above resolves through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType", typeof (LorvozaCcsAnimationType));
	}
}
