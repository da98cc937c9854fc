/*
 * Wraps the Java class BelvedereConfig and its nested Builder so managed code can configure a
 * Belvedere instance through JNI. Each Builder setter packs its arguments into a stack buffer of
 * JniArgumentValue, invokes the matching Java method by its name-and-signature key through the
 * shared static _members table, and wraps the returned Java reference as a managed Builder, so
 * calls chain and end in Build, which yields a Belvedere. Every Java method also has a static n_
 * callback and a lazily cached delegate, named in its Register attribute, through which Java can
 * call into a managed subclass that overrides it. Strings and arrays are turned into JNI local
 * references before a call and released in a finally block.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syravo.Belvedere {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig']"
	[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereConfig", DoNotGenerateAcw=true)]
	public class BelvedereConfig : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table bound to the Java class name; every member of BelvedereConfig resolves its
		/// class and method IDs through it, so the string must name the Java class exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/syravo/belvedere/BelvedereConfig", typeof (BelvedereConfig));

		/// <summary>
		/// Raw JNI class handle from _members; the new modifier hides the inherited class_ref so
		/// code in this type gets BelvedereConfig's class rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's table to the base Object, so inherited JNI plumbing works against
		/// BelvedereConfig instead of java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper binds, so it can tell an instance of exactly this type from one of a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or only borrows it.
		/// </summary>
		protected BelvedereConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig.Builder']"
		[global::Android.Runtime.Register ("com/syravo/belvedere/BelvedereConfig$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Builder keeps its own table keyed to BelvedereConfig$Builder, where $ is the JVM's
			/// separator for a nested class; every builder method resolves through this table, not
			/// the outer class's.
			/// </summary>
			internal static readonly global::Java.Interop.JniPeerMembers _members =
				new XAPeerMembers ("com/syravo/belvedere/BelvedereConfig$Builder", typeof (global::Com.Syravo.Belvedere.BelvedereConfig.Builder));

			/// <summary>
			/// JNI handle of the nested Java Builder class, hiding the inherited class_ref in the
			/// same way as the outer class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			/// <summary>
			/// Lets the runtime tell a plain Builder from a managed subclass of it when
			/// dispatching.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Activation constructor used when a Java Builder reference, such as the one each
			/// setter returns, is wrapped as a managed object.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Cached delegate for the build callback; it stays null until GetBuildHandler first
			/// runs.
			/// </summary>
			static Delegate cb_build;
			/// <summary>
			/// Named in Build's Register attribute; when a managed subclass overrides Build, the
			/// runtime fetches this delegate to register n_Build as the Java method's native body.
			/// JNINativeWrapper.CreateDelegate wraps n_Build so a managed exception is passed back
			/// to Java instead of escaping across JNI.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// Created once and then reused, so every registration shares one delegate.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point from Java: borrows the this-reference (DoNotTransfer, so Java keeps
			/// ownership), runs the managed Build, and returns a new local reference for Java to
			/// own.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Syravo.Belvedere.BelvedereConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/syravo/belvedere/Belvedere;", "GetBuildHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.Belvedere Build ()
			{
				// Key is the method name, a dot, then the JNI signature: no parameters, returns
				// com.syravo.belvedere.Belvedere. _members caches the method ID under this key, so
				// both parts must match the Java method exactly.
				const string __id = "build.()Lcom/syravo/belvedere/Belvedere;";
				try {
					// No argument buffer is needed because build takes no parameters; the call is
					// virtual, so a Java override of build runs.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which is
					// why no DeleteLocalRef follows.
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.Belvedere> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withAllowMultiple_Z;
			static Delegate GetWithAllowMultiple_ZHandler ()
			{
				if (cb_withAllowMultiple_Z == null)
					cb_withAllowMultiple_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithAllowMultiple_Z);
				return cb_withAllowMultiple_Z;
			}

			/// <summary>
			/// The boolean arrives already marshalled by the delegate's signature, so only the
			/// this-reference needs wrapping before the managed setter runs.
			/// </summary>
			static IntPtr n_WithAllowMultiple_Z (IntPtr jnienv, IntPtr native__this, bool allowMultiple)
			{
				global::Com.Syravo.Belvedere.BelvedereConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithAllowMultiple (allowMultiple));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig.Builder']/method[@name='withAllowMultiple' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withAllowMultiple", "(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithAllowMultiple_ZHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder WithAllowMultiple (bool allowMultiple)
			{
				// (Z) is the JNI code for one boolean parameter; the declared return type is the
				// nested Builder, which is what lets calls chain.
				const string __id = "withAllowMultiple.(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;";
				try {
					// One-slot buffer on the stack; it lives only for this call, so the pointer is
					// never kept past it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (allowMultiple);
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withCameraRequestCode_II;
			static Delegate GetWithCameraRequestCode_IIHandler ()
			{
				if (cb_withCameraRequestCode_II == null)
					cb_withCameraRequestCode_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_WithCameraRequestCode_II);
				return cb_withCameraRequestCode_II;
			}

			static IntPtr n_WithCameraRequestCode_II (IntPtr jnienv, IntPtr native__this, int startRequestCode, int endRequestCode)
			{
				// Java's two int arguments arrive in declaration order and go to the managed
				// setter unchanged.
				global::Com.Syravo.Belvedere.BelvedereConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithCameraRequestCode (startRequestCode, endRequestCode));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig.Builder']/method[@name='withCameraRequestCode' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("withCameraRequestCode", "(II)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithCameraRequestCode_IIHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder WithCameraRequestCode (int startRequestCode, int endRequestCode)
			{
				// (II) means two int parameters; both share a type, so their order in the buffer
				// is the only thing that tells them apart.
				const string __id = "withCameraRequestCode.(II)Lcom/syravo/belvedere/BelvedereConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Slot 0 is startRequestCode and slot 1 endRequestCode, matching the Java
					// parameter order; for example start 1 and end 5 arrive in Java as (1, 5), and
					// swapped slots would give (5, 1) with no error.
					__args [0] = new JniArgumentValue (startRequestCode);
					__args [1] = new JniArgumentValue (endRequestCode);
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withContentType_Ljava_lang_String_;
			static Delegate GetWithContentType_Ljava_lang_String_Handler ()
			{
				if (cb_withContentType_Ljava_lang_String_ == null)
					cb_withContentType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithContentType_Ljava_lang_String_);
				return cb_withContentType_Ljava_lang_String_;
			}

			static IntPtr n_WithContentType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentType)
			{
				global::Com.Syravo.Belvedere.BelvedereConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the borrowed Java string into a managed string; DoNotTransfer leaves the
				// caller's reference alive.
				string contentType = JNIEnv.GetString (native_contentType, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithContentType (contentType));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig.Builder']/method[@name='withContentType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("withContentType", "(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithContentType_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder WithContentType (string? contentType)
			{
				const string __id = "withContentType.(Ljava/lang/String;)Lcom/syravo/belvedere/BelvedereConfig$Builder;";
				// Creates a local reference to a new Java string; it is made before the try so the
				// finally runs only once the string exists.
				IntPtr native_contentType = JNIEnv.NewString (contentType);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_contentType);
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the string's local reference whether the Java call returns or
					// throws, so repeated calls do not pile up local references.
					JNIEnv.DeleteLocalRef (native_contentType);
				}
			}

			static Delegate cb_withCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_;
			static Delegate GetWithCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_Handler ()
			{
				if (cb_withCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_ == null)
					cb_withCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_);
				return cb_withCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_;
			}

			static IntPtr n_WithCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_belvedereLogger)
			{
				global::Com.Syravo.Belvedere.BelvedereConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The logger arrives as a Java reference and is wrapped as the managed interface;
				// a Java null becomes null here.
				global::Com.Syravo.Belvedere.IBelvedereLogger? belvedereLogger = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.IBelvedereLogger> (native_belvedereLogger, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithCustomLogger (belvedereLogger));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig.Builder']/method[@name='withCustomLogger' and count(parameter)=1 and parameter[1][@type='com.syravo.belvedere.BelvedereLogger']]"
			[Register ("withCustomLogger", "(Lcom/syravo/belvedere/BelvedereLogger;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithCustomLogger_Lcom_syravo_belvedere_BelvedereLogger_Handler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder WithCustomLogger (global::Com.Syravo.Belvedere.IBelvedereLogger? belvedereLogger)
			{
				const string __id = "withCustomLogger.(Lcom/syravo/belvedere/BelvedereLogger;)Lcom/syravo/belvedere/BelvedereConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null logger is sent as IntPtr.Zero, which Java sees as null. Otherwise the
					// interface is cast to Java.Lang.Object to reach its handle, so an
					// implementation that does not derive from Java.Lang.Object throws
					// InvalidCastException at this cast.
					__args [0] = new JniArgumentValue (belvedereLogger == null ? IntPtr.Zero : ((global::Java.Lang.Object) belvedereLogger).Handle);
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withDebug_Z;
			static Delegate GetWithDebug_ZHandler ()
			{
				if (cb_withDebug_Z == null)
					cb_withDebug_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WithDebug_Z);
				return cb_withDebug_Z;
			}

			static IntPtr n_WithDebug_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
			{
				global::Com.Syravo.Belvedere.BelvedereConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithDebug (enabled));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig.Builder']/method[@name='withDebug' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("withDebug", "(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithDebug_ZHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder WithDebug (bool enabled)
			{
				// Same boolean packing as WithAllowMultiple, aimed at the Java withDebug method.
				const string __id = "withDebug.(Z)Lcom/syravo/belvedere/BelvedereConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (enabled);
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withGalleryRequestCode_I;
			static Delegate GetWithGalleryRequestCode_IHandler ()
			{
				if (cb_withGalleryRequestCode_I == null)
					cb_withGalleryRequestCode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WithGalleryRequestCode_I);
				return cb_withGalleryRequestCode_I;
			}

			static IntPtr n_WithGalleryRequestCode_I (IntPtr jnienv, IntPtr native__this, int requestCode)
			{
				global::Com.Syravo.Belvedere.BelvedereConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WithGalleryRequestCode (requestCode));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig.Builder']/method[@name='withGalleryRequestCode' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("withGalleryRequestCode", "(I)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithGalleryRequestCode_IHandler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder WithGalleryRequestCode (int requestCode)
			{
				// (I) is a single int; the request code is passed through as is, with no range
				// check on the managed side.
				const string __id = "withGalleryRequestCode.(I)Lcom/syravo/belvedere/BelvedereConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (requestCode);
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_withSource_arrayLcom_syravo_belvedere_BelvedereSource_;
			static Delegate GetWithSource_arrayLcom_syravo_belvedere_BelvedereSource_Handler ()
			{
				if (cb_withSource_arrayLcom_syravo_belvedere_BelvedereSource_ == null)
					cb_withSource_arrayLcom_syravo_belvedere_BelvedereSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WithSource_arrayLcom_syravo_belvedere_BelvedereSource_);
				return cb_withSource_arrayLcom_syravo_belvedere_BelvedereSource_;
			}

			static IntPtr n_WithSource_arrayLcom_syravo_belvedere_BelvedereSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sources)
			{
				global::Com.Syravo.Belvedere.BelvedereConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java array into a new managed BelvedereSource array, or null for a
				// Java null array, before the managed setter runs.
				global::Com.Syravo.Belvedere.BelvedereSource[]? sources = (global::Com.Syravo.Belvedere.BelvedereSource[]?) JNIEnv.GetArray (native_sources, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Syravo.Belvedere.BelvedereSource));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithSource (sources));
				// Writes the managed array back into the Java array after the setter returns, so
				// elements the override replaced are seen by the Java caller.
				if (sources != null)
					JNIEnv.CopyArray (sources, native_sources);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.syravo.belvedere']/class[@name='BelvedereConfig.Builder']/method[@name='withSource' and count(parameter)=1 and parameter[1][@type='com.syravo.belvedere.BelvedereSource[]']]"
			[Register ("withSource", "([Lcom/syravo/belvedere/BelvedereSource;)Lcom/syravo/belvedere/BelvedereConfig$Builder;", "GetWithSource_arrayLcom_syravo_belvedere_BelvedereSource_Handler")]
			public virtual unsafe global::Com.Syravo.Belvedere.BelvedereConfig.Builder WithSource (params global::Com.Syravo.Belvedere.BelvedereSource?[]? sources)
			{
				const string __id = "withSource.([Lcom/syravo/belvedere/BelvedereSource;)Lcom/syravo/belvedere/BelvedereConfig$Builder;";
				// Builds a Java array from the params array; a call with no arguments sends an
				// empty array, while an explicit null leaves sources null.
				IntPtr native_sources = JNIEnv.NewArray (sources);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sources);
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Syravo.Belvedere.BelvedereConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copies the Java array back into sources so changes made on the Java side
					// show in the caller's array, then frees the local array reference; both steps
					// are skipped when sources is null.
					if (sources != null) {
						JNIEnv.CopyArray (native_sources, sources);
						JNIEnv.DeleteLocalRef (native_sources);
					}
				}
			}

		}

	}
}
