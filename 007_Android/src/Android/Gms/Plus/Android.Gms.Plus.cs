/*
 * Maps the Java Plus class, its nested PlusOptions class and that class's nested Builder class
 * onto C# wrappers that call through JNI. Each static property reads or writes one Java static
 * field. Every field, method and constructor ID is looked up on first use and cached in a static
 * IntPtr, where zero means "not yet looked up". Class references are resolved lazily the same way.
 * Objects returned from Java are wrapped with TransferLocalRef, so the wrapper takes over the JNI
 * local reference. Options are made by getting a Builder (from InvokeBuilder or its constructor),
 * chaining setter calls that each return a builder, and finishing with Build.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Plus {
	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus']"
	[global::Android.Runtime.Register ("com/google/android/gms/plus/Plus", DoNotGenerateAcw=true)]
	public sealed class Plus : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus']/field[@name='API']"
		[Register ("API")]
		public static global::Android.Gms.Common.Apis.Api Api {
			// Looks up the field ID only when the cache is still zero, so later reads skip the JNI
			// lookup. The JNI type signature string must match the Java field's declared type
			// exactly, or the lookup fails.
			get {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// The local reference returned here is handed to GetObject with TransferLocalRef,
				// so the wrapper owns it and no separate DeleteLocalRef is needed.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, API_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Api> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Shares the cached field ID with the getter, so whichever accessor runs first does
			// the lookup.
			set {
				if (API_jfieldId == IntPtr.Zero)
					API_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "API", "Lcom/google/android/gms/common/api/Api;");
				// Makes a temporary local handle for the value; after SetStaticField the Java
				// field holds its own reference, so deleting the local one right after keeps the
				// object reachable while freeing a slot in the JNI local reference table.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, API_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for the API field; zero until the first get or set.
		/// </summary>
		static IntPtr API_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus']/field[@name='AccountApi']"
		[Register ("AccountApi")]
		public static global::Android.Gms.Plus.IAccount AccountApi {
			// Same lazy-lookup pattern as Api, but the field is typed as the Java Account type, so
			// the result is wrapped as IAccount.
			get {
				if (AccountApi_jfieldId == IntPtr.Zero)
					AccountApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AccountApi", "Lcom/google/android/gms/plus/Account;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AccountApi_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IAccount> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Converts the managed IAccount to a local JNI handle, stores it and releases the
			// local handle.
			set {
				if (AccountApi_jfieldId == IntPtr.Zero)
					AccountApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AccountApi", "Lcom/google/android/gms/plus/Account;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, AccountApi_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr AccountApi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus']/field[@name='MomentsApi']"
		[Register ("MomentsApi")]
		public static global::Android.Gms.Plus.IMoments MomentsApi {
			// Reads the static MomentsApi field and wraps it as IMoments.
			get {
				if (MomentsApi_jfieldId == IntPtr.Zero)
					MomentsApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MomentsApi", "Lcom/google/android/gms/plus/Moments;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MomentsApi_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IMoments> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (MomentsApi_jfieldId == IntPtr.Zero)
					MomentsApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MomentsApi", "Lcom/google/android/gms/plus/Moments;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MomentsApi_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr MomentsApi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus']/field[@name='PeopleApi']"
		[Register ("PeopleApi")]
		public static global::Android.Gms.Plus.IPeople PeopleApi {
			// Reads the static PeopleApi field and wraps it as IPeople.
			get {
				if (PeopleApi_jfieldId == IntPtr.Zero)
					PeopleApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PeopleApi", "Lcom/google/android/gms/plus/People;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PeopleApi_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.IPeople> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PeopleApi_jfieldId == IntPtr.Zero)
					PeopleApi_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PeopleApi", "Lcom/google/android/gms/plus/People;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PeopleApi_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr PeopleApi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus']/field[@name='SCOPE_PLUS_LOGIN']"
		[Register ("SCOPE_PLUS_LOGIN")]
		public static global::Android.Gms.Common.Apis.Scope ScopePlusLogin {
			// Each of the two scope properties keeps its own field ID cache; both use the same
			// Scope type signature and differ only in field name.
			get {
				if (SCOPE_PLUS_LOGIN_jfieldId == IntPtr.Zero)
					SCOPE_PLUS_LOGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCOPE_PLUS_LOGIN", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCOPE_PLUS_LOGIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Scope> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SCOPE_PLUS_LOGIN_jfieldId == IntPtr.Zero)
					SCOPE_PLUS_LOGIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCOPE_PLUS_LOGIN", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SCOPE_PLUS_LOGIN_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr SCOPE_PLUS_LOGIN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus']/field[@name='SCOPE_PLUS_PROFILE']"
		[Register ("SCOPE_PLUS_PROFILE")]
		public static global::Android.Gms.Common.Apis.Scope ScopePlusProfile {
			// Reads SCOPE_PLUS_PROFILE; apart from the field name this works the same way as
			// ScopePlusLogin.
			get {
				if (SCOPE_PLUS_PROFILE_jfieldId == IntPtr.Zero)
					SCOPE_PLUS_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCOPE_PLUS_PROFILE", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SCOPE_PLUS_PROFILE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.Scope> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SCOPE_PLUS_PROFILE_jfieldId == IntPtr.Zero)
					SCOPE_PLUS_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SCOPE_PLUS_PROFILE", "Lcom/google/android/gms/common/api/Scope;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SCOPE_PLUS_PROFILE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr SCOPE_PLUS_PROFILE_jfieldId;
		/// <summary>
		/// Filled by FindClass through the ref parameter on first use; later calls to class_ref
		/// return the stored handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/gms/plus/Plus", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base which Java class and C# type this binding stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Plus); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// that handle.
		/// </summary>
		internal Plus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus.PlusOptions']"
		[Register ("com/google/android/gms/plus/Plus$PlusOptions", DoNotGenerateAcw=true)]
		public sealed class PlusOptions : global::Java.Lang.Object, global::Android.Gms.Common.Apis.Api.IApiOptionsOptional, global::Android.Gms.Common.Apis.Api.IApiOptionsHasOptions, global::Android.Gms.Common.Apis.Api.IApiOptionsNotRequiredOptions, global::Android.Gms.Common.Apis.Api.IApiOptions {
			// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus.PlusOptions.Builder']"
			[Register ("com/google/android/gms/plus/Plus$PlusOptions$Builder", DoNotGenerateAcw=true)]
			public sealed class Builder : global::Java.Lang.Object {
				/// <summary>
				/// Class handle for the nested Builder, cached separately from the outer class's
				/// handle.
				/// </summary>
				internal static IntPtr java_class_handle;
				internal static IntPtr class_ref {
					get {
						return JNIEnv.FindClass ("com/google/android/gms/plus/Plus$PlusOptions$Builder", ref java_class_handle);
					}
				}

				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				protected override global::System.Type ThresholdType {
					get { return typeof (Builder); }
				}

				/// <summary>
				/// Used when a Java Builder reference already exists and only needs a managed
				/// wrapper.
				/// </summary>
				internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				/// <summary>
				/// Constructor ID for the no-argument Java constructor, cached after the first
				/// direct Builder construction.
				/// </summary>
				static IntPtr id_ctor;
				// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus.PlusOptions.Builder']/constructor[@name='Plus.PlusOptions.Builder' and count(parameter)=0]"
				[Register (".ctor", "()V", "")]
				public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Handle can already be set when the Java side created the object and this
					// managed peer is being attached; then no second Java object is made.
					if (Handle != IntPtr.Zero)
						return;
					// A managed subclass of Builder is created through its own Java type rather
					// than through the base constructor ID, so its Java counterpart matches the
					// subclass.
					if (GetType () != typeof (Builder)) {
						SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Reached only when constructing exactly Builder: the Java object is created
					// from the cached constructor ID and its handle is taken over as a transferred
					// local reference.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				}

				static IntPtr id_addActivityTypes_arrayLjava_lang_String_;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus.PlusOptions.Builder']/method[@name='addActivityTypes' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
				[Register ("addActivityTypes", "([Ljava/lang/String;)Lcom/google/android/gms/plus/Plus$PlusOptions$Builder;", "")]
				public unsafe global::Android.Gms.Plus.Plus.PlusOptions.Builder AddActivityTypes (params string[] p0)
				{
					// Converts the managed array to a new Java String array, calls
					// addActivityTypes, and wraps whatever builder Java returns so calls can be
					// chained. For example, AddActivityTypes("a", "b") passes a two-element Java
					// array.
					if (id_addActivityTypes_arrayLjava_lang_String_ == IntPtr.Zero)
						id_addActivityTypes_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addActivityTypes", "([Ljava/lang/String;)Lcom/google/android/gms/plus/Plus$PlusOptions$Builder;");
					IntPtr native_p0 = JNIEnv.NewArray (p0);
					global::Android.Gms.Plus.Plus.PlusOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.Plus.PlusOptions.Builder> (JNIEnv.CallObjectMethod (Handle, id_addActivityTypes_arrayLjava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					// After the call, the Java array's contents are copied back into p0 and the
					// local array reference is released; when p0 is null this step is skipped.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					return __ret;
				}

				static IntPtr id_build;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus.PlusOptions.Builder']/method[@name='build' and count(parameter)=0]"
				[Register ("build", "()Lcom/google/android/gms/plus/Plus$PlusOptions;", "")]
				public unsafe global::Android.Gms.Plus.Plus.PlusOptions Build ()
				{
					// Calls build on this builder's Java object and wraps the PlusOptions it
					// returns.
					if (id_build == IntPtr.Zero)
						id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/google/android/gms/plus/Plus$PlusOptions;");
					IntPtr __ret = JNIEnv.CallObjectMethod (Handle, id_build);
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.Plus.PlusOptions> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				static IntPtr id_setServerClientId_Ljava_lang_String_;
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus.PlusOptions.Builder']/method[@name='setServerClientId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("setServerClientId", "(Ljava/lang/String;)Lcom/google/android/gms/plus/Plus$PlusOptions$Builder;", "")]
				public unsafe global::Android.Gms.Plus.Plus.PlusOptions.Builder SetServerClientId (string p0)
				{
					// Creates a temporary Java string for p0, calls setServerClientId, then
					// deletes that local string reference before returning the wrapped builder.
					if (id_setServerClientId_Ljava_lang_String_ == IntPtr.Zero)
						id_setServerClientId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setServerClientId", "(Ljava/lang/String;)Lcom/google/android/gms/plus/Plus$PlusOptions$Builder;");
					IntPtr native_p0 = JNIEnv.NewString (p0);
					global::Android.Gms.Plus.Plus.PlusOptions.Builder __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.Plus.PlusOptions.Builder> (JNIEnv.CallObjectMethod (Handle, id_setServerClientId_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.DeleteLocalRef (native_p0);
					return __ret;
				}

			}

			/// <summary>
			/// Resolves and caches the PlusOptions class handle; the static InvokeBuilder method
			/// depends on it.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/gms/plus/Plus$PlusOptions", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PlusOptions); }
			}

			/// <summary>
			/// Wraps an existing Java PlusOptions reference, such as the one Build returns.
			/// </summary>
			internal PlusOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_builder;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.plus']/class[@name='Plus.PlusOptions']/method[@name='builder' and count(parameter)=0]"
			[Register ("builder", "()Lcom/google/android/gms/plus/Plus$PlusOptions$Builder;", "")]
			public static unsafe global::Android.Gms.Plus.Plus.PlusOptions.Builder InvokeBuilder ()
			{
				// Uses GetStaticMethodID because builder is a static Java method; it is invoked on
				// the class reference, not on an instance, so no PlusOptions object is needed
				// first.
				if (id_builder == IntPtr.Zero)
					id_builder = JNIEnv.GetStaticMethodID (class_ref, "builder", "()Lcom/google/android/gms/plus/Plus$PlusOptions$Builder;");
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Plus.Plus.PlusOptions.Builder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_builder), JniHandleOwnership.TransferLocalRef);
			}

		}

	}
}
