/*
 * Gives managed code access to the Java number formatter com/syravo/util/NumberFormatUtil and its
 * two nested Java types. The static Format overloads send a long, and optionally a suffix
 * callback, to Java and copy back the resulting string. NumberSuffix wraps a Java enum whose
 * constants are read from Java static fields on each access. ISuffixFormatDelegate is the callback
 * contract. When Java hands over an object implementing it, ISuffixFormatDelegateInvoker wraps
 * that object so managed calls reach Java. When Java calls getSuffix on a managed implementation,
 * the handler named in the interface's Register attribute routes the call into managed GetSuffix.
 * Each type keeps its own _members lookup cache.
 */
using System;
using Android.Runtime;

namespace Com.Syravo.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil']"
	[global::Android.Runtime.Register ("com/syravo/util/NumberFormatUtil", DoNotGenerateAcw=true)]
	public class NumberFormatUtil : global::Java.Lang.Object {
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil']/interface[@name='NumberFormatUtil.SuffixFormatDelegate']"
		[Register ("com/syravo/util/NumberFormatUtil$SuffixFormatDelegate", "", "Com.Syravo.Util.NumberFormatUtil/ISuffixFormatDelegateInvoker")]
		public interface ISuffixFormatDelegate : global::Android.Runtime.IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil']/interface[@name='NumberFormatUtil.SuffixFormatDelegate']/method[@name='getSuffix' and count(parameter)=1 and parameter[1][@type='com.syravo.util.NumberFormatUtil.NumberSuffix']]"
			[Register ("getSuffix", "(Lcom/syravo/util/NumberFormatUtil$NumberSuffix;)Ljava/lang/String;", "GetGetSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_Handler:Com.Syravo.Util.NumberFormatUtil/ISuffixFormatDelegateInvoker, RetroFit2-GSONConverter")]
			string GetSuffix (global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix p0);

		}

		/// <summary>
		/// Managed view of a Java object that implements SuffixFormatDelegate but has no managed
		/// implementation of its own; calling GetSuffix forwards to that object's getSuffix. This
		/// class also hosts the static handler that lets Java call getSuffix on managed
		/// implementations.
		/// </summary>
		[global::Android.Runtime.Register ("com/syravo/util/NumberFormatUtil$SuffixFormatDelegate", DoNotGenerateAcw=true)]
		internal class ISuffixFormatDelegateInvoker : global::Java.Lang.Object, ISuffixFormatDelegate {

			/// <summary>
			/// Lookup cache for the interface's Java class. Unlike the other wrappers here, it is a
			/// plain Java.Interop.JniPeerMembers, and it serves java_class_ref and ThresholdType.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/syravo/util/NumberFormatUtil$SuffixFormatDelegate", typeof (ISuffixFormatDelegateInvoker));

			/// <summary>
			/// Global reference to the wrapped object's actual runtime class, set in the
			/// constructor and released in Dispose; method IDs are looked up against it so that
			/// they resolve on the concrete Java class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Cached delegate for the Java-to-managed getSuffix path; all instances share it, and
			/// the static field keeps it alive while native code may still call it.
			/// </summary>
			static Delegate cb_getSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_;
			/// <summary>
			/// Per-instance cache of the getSuffix method ID, filled on the first call; IntPtr.Zero
			/// means it is not yet resolved.
			/// </summary>
			IntPtr id_getSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_;
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the wrapped object's own runtime class rather than the interface class,
				// because no Java object has an interface as its actual class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for a Java handle, typed as the interface; transfer decides
			/// who owns the handle afterwards.
			/// </summary>
			public static global::Com.Syravo.Util.NumberFormatUtil.ISuffixFormatDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.ISuffixFormatDelegate> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor through the constructor's base(...) argument. A
				// handle whose Java object does not implement the interface therefore throws
				// InvalidCastException, naming its real class, before any wrapper state is set.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.syravo.util.NumberFormatUtil.SuffixFormatDelegate"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Frees the class global reference once and zeroes the field, so a second Dispose
				// call does not delete it again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISuffixFormatDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only within the current
				// native frame. It is promoted to a global reference that lasts as long as the
				// wrapper, and the local reference is deleted at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate GetGetSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_Handler ()
			{
				// Creates the wrapping delegate around n_GetSuffix on the first request only and
				// returns the same instance afterwards. The Func type fixes the native shape: JNI
				// environment, Java this, one argument, and an object reference as the result.
				if (cb_getSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_ == null)
					cb_getSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_);
				return cb_getSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_;
			}

			static IntPtr n_GetSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Entry point when Java calls getSuffix on a managed implementation. Both incoming
				// handles use DoNotTransfer because Java still owns those references; this step
				// only finds or creates managed peers for them.
				global::Com.Syravo.Util.NumberFormatUtil.ISuffixFormatDelegate __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.ISuffixFormatDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix p0 = global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The managed result becomes a new Java string, and its reference is returned to
				// the Java caller.
				IntPtr __ret = JNIEnv.NewString (__this.GetSuffix (p0));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil']/interface[@name='NumberFormatUtil.SuffixFormatDelegate']/method[@name='getSuffix' and count(parameter)=1 and parameter[1][@type='com.syravo.util.NumberFormatUtil.NumberSuffix']]"
			[Register ("getSuffix", "(Lcom/syravo/util/NumberFormatUtil$NumberSuffix;)Ljava/lang/String;", "GetGetSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_Handler:Com.Syravo.Util.NumberFormatUtil/ISuffixFormatDelegateInvoker, RetroFit2-GSONConverter")]
			public unsafe string GetSuffix (global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix p0)
			{
				// Resolved against class_ref, the object's concrete class, and stored so later
				// calls skip the lookup.
				if (id_getSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_ == IntPtr.Zero)
					id_getSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_ = JNIEnv.GetMethodID (class_ref, "getSuffix", "(Lcom/syravo/util/NumberFormatUtil$NumberSuffix;)Ljava/lang/String;");
				JValue* __args = stackalloc JValue [1];
				// A null suffix is passed as a null Java reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the method virtually on the wrapped object's handle; TransferLocalRef
				// frees the returned string reference after its text is copied.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSuffix_Lcom_syravo_util_NumberFormatUtil_NumberSuffix_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']"
		[global::Android.Runtime.Register ("com/syravo/util/NumberFormatUtil$NumberSuffix", DoNotGenerateAcw=true)]
		public sealed class NumberSuffix : global::Java.Lang.Enum {

			/// <summary>
			/// Lookup cache for the enum class; the constant getters, Suffix, ValueOf and Values
			/// all resolve their Java members through it.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syravo/util/NumberFormatUtil$NumberSuffix", typeof (NumberSuffix));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/field[@name='EXA']"
			[Register ("EXA")]
			public static global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix Exa {
				get {
					// Reads the Java static field on every access, with no managed caching, and
					// wraps the returned reference; TransferLocalRef hands that local reference to
					// the wrapper. The other constant getters below follow the same pattern with
					// their own field names.
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix> (_members.StaticFields.GetObjectValue ("EXA.Lcom/syravo/util/NumberFormatUtil$NumberSuffix;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/field[@name='GIGA']"
			[Register ("GIGA")]
			public static global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix Giga {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix> (_members.StaticFields.GetObjectValue ("GIGA.Lcom/syravo/util/NumberFormatUtil$NumberSuffix;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/field[@name='KILO']"
			[Register ("KILO")]
			public static global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix Kilo {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix> (_members.StaticFields.GetObjectValue ("KILO.Lcom/syravo/util/NumberFormatUtil$NumberSuffix;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/field[@name='MEGA']"
			[Register ("MEGA")]
			public static global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix Mega {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix> (_members.StaticFields.GetObjectValue ("MEGA.Lcom/syravo/util/NumberFormatUtil$NumberSuffix;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix None {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix> (_members.StaticFields.GetObjectValue ("NONE.Lcom/syravo/util/NumberFormatUtil$NumberSuffix;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/field[@name='PETA']"
			[Register ("PETA")]
			public static global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix Peta {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix> (_members.StaticFields.GetObjectValue ("PETA.Lcom/syravo/util/NumberFormatUtil$NumberSuffix;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/field[@name='TERA']"
			[Register ("TERA")]
			public static global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix Tera {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix> (_members.StaticFields.GetObjectValue ("TERA.Lcom/syravo/util/NumberFormatUtil$NumberSuffix;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so code outside this assembly cannot create new enum values; instances
			/// only come from wrapping existing Java constants.
			/// </summary>
			internal NumberSuffix (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe string Suffix {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/method[@name='getSuffix' and count(parameter)=0]"
				[Register ("getSuffix", "()Ljava/lang/String;", "GetGetSuffixHandler")]
				get {
					// Dispatched as a virtual call on this constant's Java object, so a constant
					// that overrides getSuffix in Java gets its own version; the null argument
					// array means the method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSuffix.()Ljava/lang/String;", this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/syravo/util/NumberFormatUtil$NumberSuffix;", "")]
			public static unsafe global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix ValueOf (string name)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					// Java's valueOf for an enum matches the exact constant name. For example,
					// "KILO" yields the Kilo constant, while an unknown name makes the Java method
					// throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/syravo/util/NumberFormatUtil$NumberSuffix;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the name's local reference even when valueOf throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil.NumberSuffix']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/syravo/util/NumberFormatUtil$NumberSuffix;", "")]
			public static unsafe global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix[] Values ()
			{
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/syravo/util/NumberFormatUtil$NumberSuffix;", null);
				// Java's values returns a fresh array of all constants in declaration order;
				// GetArray copies it into a managed NumberSuffix array, and TransferLocalRef
				// releases the Java array reference.
				return (global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Syravo.Util.NumberFormatUtil.NumberSuffix));
			}

		}
		/// <summary>
		/// Lookup cache for the outer class, used by both static Format overloads.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/syravo/util/NumberFormatUtil", typeof (NumberFormatUtil));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the static methods below need no instance.
		/// </summary>
		protected NumberFormatUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil']/method[@name='format' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("format", "(J)Ljava/lang/String;", "")]
		public static unsafe string Format (long value)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The long travels as a JNI long, matching the J in the signature.
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("format.(J)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.util']/class[@name='NumberFormatUtil']/method[@name='format' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.syravo.util.NumberFormatUtil.SuffixFormatDelegate']]"
		[Register ("format", "(JLcom/syravo/util/NumberFormatUtil$SuffixFormatDelegate;)Ljava/lang/String;", "")]
		public static unsafe string Format (long value, global::Com.Syravo.Util.NumberFormatUtil.ISuffixFormatDelegate suffixFormatDelegate)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (value);
			// At run time the delegate must be a Java.Lang.Object, because it is cast to one to
			// get its handle; a managed implementation that is not one makes the cast throw
			// InvalidCastException. A null delegate is passed as a null Java reference.
			__args [1] = new global::Java.Interop.JniArgumentValue ((suffixFormatDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suffixFormatDelegate).Handle);
			// The signature includes the delegate type, which tells this overload apart from
			// Format(long).
			var __rm = _members.StaticMethods.InvokeObjectMethod ("format.(JLcom/syravo/util/NumberFormatUtil$SuffixFormatDelegate;)Ljava/lang/String;", __args);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
