/*
 * Binds a Java login-provider class to managed code through JNI, and lets managed subclasses
 * override its Java methods. Each Java method gets a pair of pieces. A managed member looks up and
 * caches a method ID and then calls into the wrapped Java object. A static n_ callback, with a
 * lazily created delegate, lets Java call back into a managed override. All shared state is
 * static: the class handle behind class_ref, one method ID per Java method and one delegate per
 * callback. Members that compare GetType() with ThresholdType make a virtual call for exact
 * instances and a nonvirtual call for managed subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace CO.Valmelia.Sdk.Login {
	/// <java-name>co/valmelia/sdk/login/GplusLoginProvider</java-name>
	[global::Android.Runtime.Register ("co/valmelia/sdk/login/GplusLoginProvider", DoNotGenerateAcw=true)]
	public partial class GplusLoginProvider : global::CO.Valmelia.Sdk.Login.LoginProvider, global::CO.Valmelia.Sdk.Login.IGplusPluginFeatures {

		// Metadata.xml XPath field reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/field[@name='TOKEN_KEY']"
		[Register ("TOKEN_KEY")]
		public const string TokenKey = "Gplus";

		/// <summary>
		/// Cached class reference for the Java class. It starts at IntPtr.Zero and is filled the
		/// first time class_ref is read. It is declared new so this type keeps its own handle
		/// instead of reusing the one declared on the inherited LoginProvider binding.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass with the ref argument looks the class up only while java_class_handle
				// is zero and stores the result there, so every later read returns the cached
				// handle. Every cached method ID below is resolved against this value, so it must
				// name this Java class.
				return JNIEnv.FindClass ("co/valmelia/sdk/login/GplusLoginProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends and a managed subclass
		/// begins. Members below compare GetType() to ThresholdType to choose virtual or nonvirtual
		/// dispatch. ThresholdClass supplies the class for the nonvirtual call and its method
		/// lookup.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Must name exactly this managed type. The dispatch checks treat any other runtime type as
		/// a managed subclass that needs the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GplusLoginProvider); }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance rather than create one. transfer
		/// says whether the wrapper takes over the reference in javaReference (for example
		/// TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected GplusLoginProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_;

		/// <summary>
		/// Holds the delegate for the Java-to-managed getDisplayName callback. A static field keeps
		/// one instance for the whole process and keeps it reachable for as long as Java may call
		/// it.
		/// </summary>
		static Delegate cb_getDisplayName;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DisplayName names this as its connector. When a managed
		/// subclass is registered with Java, the runtime calls it to get the delegate bound to the
		/// native getDisplayName. The first call creates the delegate and later calls return the
		/// same instance.
		/// </summary>
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		/// <summary>
		/// Entry point Java uses when getDisplayName runs on a managed subclass. It resolves
		/// native__this to its managed peer with DoNotTransfer, because JNI frees argument
		/// references when the native method returns. It then reads the managed DisplayName, which
		/// may be an override. The result goes back to Java as a new local string reference, which
		/// Java then owns.
		/// </summary>
		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DisplayName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDisplayName. It stays zero until the getter first looks it up. Because
		/// it is resolved on class_ref, a virtual call with it also reaches Java subclasses that
		/// override the method.
		/// </summary>
		static IntPtr id_getDisplayName;
		public override unsafe string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='getDisplayName' and count(parameter)=0]"
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				// Only the first access pays for GetMethodID; later accesses reuse the static ID.
				// Static fields start at zero, which is what the check relies on.
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				try {

					// For an exact instance, a virtual call lets Java dispatch normally. A managed
					// subclass is backed by a generated Java subclass whose getDisplayName routes
					// back into the managed override, so a virtual call from base.DisplayName
					// would loop. The nonvirtual call on ThresholdClass runs this class's Java
					// body instead, and that branch looks up its method ID on every call.
					// GetString with TransferLocalRef converts the returned reference and releases
					// it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasPlayServicesError callback. It stays null until
		/// GetHasPlayServicesErrorHandler first runs.
		/// </summary>
		static Delegate cb_hasPlayServicesError;
#pragma warning disable 0169
		/// <summary>
		/// Same create-once pattern as the display-name handler, but typed to return bool. The Java
		/// signature ()Z returns a primitive boolean, which crosses JNI as a plain value with no
		/// reference to release.
		/// </summary>
		static Delegate GetHasPlayServicesErrorHandler ()
		{
			if (cb_hasPlayServicesError == null)
				cb_hasPlayServicesError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlayServicesError);
			return cb_hasPlayServicesError;
		}

		/// <summary>
		/// Called from Java on a managed subclass. It finds the managed peer of native__this and
		/// returns its HasPlayServicesError, so a managed override decides the answer Java sees.
		/// </summary>
		static bool n_HasPlayServicesError (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPlayServicesError;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for hasPlayServicesError. It is zero until the first read of the
		/// property.
		/// </summary>
		static IntPtr id_hasPlayServicesError;
		/// <summary>
		/// The value is queried from the Java object on every read. Only the method ID is cached on
		/// the managed side, so two reads can differ if the Java state changes in between.
		/// </summary>
		public virtual unsafe bool HasPlayServicesError {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='hasPlayServicesError' and count(parameter)=0]"
			[Register ("hasPlayServicesError", "()Z", "GetHasPlayServicesErrorHandler")]
			get {
				if (id_hasPlayServicesError == IntPtr.Zero)
					id_hasPlayServicesError = JNIEnv.GetMethodID (class_ref, "hasPlayServicesError", "()Z");
				try {

					// Boolean results need no string conversion and leave no reference to clean
					// up. The exact-type test still picks CallBooleanMethod or its nonvirtual
					// form, as DisplayName does.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasPlayServicesError);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasPlayServicesError", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the hasUnregisteredKeyHashError callback, created on first request
		/// from the connector below.
		/// </summary>
		static Delegate cb_hasUnregisteredKeyHashError;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern: the null check means CreateDelegate runs once, and every later
		/// registration gets the cached delegate.
		/// </summary>
		static Delegate GetHasUnregisteredKeyHashErrorHandler ()
		{
			if (cb_hasUnregisteredKeyHashError == null)
				cb_hasUnregisteredKeyHashError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasUnregisteredKeyHashError);
			return cb_hasUnregisteredKeyHashError;
		}

		/// <summary>
		/// Returns the managed peer's HasUnregisteredKeyHashError to Java, so a managed override
		/// supplies the value when Java code asks.
		/// </summary>
		static bool n_HasUnregisteredKeyHashError (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasUnregisteredKeyHashError;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for hasUnregisteredKeyHashError. It is zero until first used.
		/// </summary>
		static IntPtr id_hasUnregisteredKeyHashError;
		/// <summary>
		/// Read the same way as HasPlayServicesError: a fresh JNI call on each read, with the
		/// exact-type test choosing the dispatch. It is declared virtual here, while DisplayName,
		/// IsLoggedIn and Type override inherited members.
		/// </summary>
		public virtual unsafe bool HasUnregisteredKeyHashError {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='hasUnregisteredKeyHashError' and count(parameter)=0]"
			[Register ("hasUnregisteredKeyHashError", "()Z", "GetHasUnregisteredKeyHashErrorHandler")]
			get {
				if (id_hasUnregisteredKeyHashError == IntPtr.Zero)
					id_hasUnregisteredKeyHashError = JNIEnv.GetMethodID (class_ref, "hasUnregisteredKeyHashError", "()Z");
				try {

					// The ()Z signature in both branches must match the Java method exactly;
					// otherwise GetMethodID finds nothing.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_hasUnregisteredKeyHashError);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasUnregisteredKeyHashError", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the isLoggedIn callback. It is filled on the first call to
		/// GetIsLoggedInHandler.
		/// </summary>
		static Delegate cb_isLoggedIn;
#pragma warning disable 0169
		static Delegate GetIsLoggedInHandler ()
		{
			if (cb_isLoggedIn == null)
				cb_isLoggedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoggedIn);
			return cb_isLoggedIn;
		}

		/// <summary>
		/// Lets Java code that calls isLoggedIn on a managed subclass get the managed override's
		/// answer.
		/// </summary>
		static bool n_IsLoggedIn (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoggedIn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isLoggedIn, resolved lazily against class_ref.
		/// </summary>
		static IntPtr id_isLoggedIn;
		/// <summary>
		/// Overrides an inherited property. Code holding a base-typed reference therefore reaches
		/// this getter, and through it the Java isLoggedIn of this class or of a Java subclass.
		/// </summary>
		public override unsafe bool IsLoggedIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='isLoggedIn' and count(parameter)=0]"
			[Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler")]
			get {
				if (id_isLoggedIn == IntPtr.Zero)
					id_isLoggedIn = JNIEnv.GetMethodID (class_ref, "isLoggedIn", "()Z");
				try {

					// The exact-type check keeps a managed subclass's base.IsLoggedIn on this
					// class's Java body rather than bouncing back into the override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isLoggedIn);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoggedIn", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Java getType callback, which is bound as the Type property. It is
		/// unrelated to System.Object.GetType(), which the dispatch checks use to get the managed
		/// System.Type.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Wraps native__this without taking ownership, reads the managed Type string and returns
		/// it to Java as a fresh local string reference.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Java getType, with signature ()Ljava/lang/String;.
		/// </summary>
		static IntPtr id_getType;
		/// <summary>
		/// Overrides an inherited string property. Each read makes a JNI call and builds a new
		/// managed string from the Java result.
		/// </summary>
		public override unsafe string Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				try {

					// Here GetType() is the managed runtime type, compared with ThresholdType. The
					// Java getType is reached only through the method IDs.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the addFriends callback. The Action signature has no result because
		/// addFriends is void.
		/// </summary>
		static Delegate cb_addFriends;
#pragma warning disable 0169
		static Delegate GetAddFriendsHandler ()
		{
			if (cb_addFriends == null)
				cb_addFriends = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddFriends);
			return cb_addFriends;
		}

		/// <summary>
		/// Java calls this when addFriends runs on a managed subclass. It forwards to the managed
		/// AddFriends, which may be overridden.
		/// </summary>
		static void n_AddFriends (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddFriends ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addFriends, looked up on first call.
		/// </summary>
		static IntPtr id_addFriends;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='addFriends' and count(parameter)=0]"
		[Register ("addFriends", "()V", "GetAddFriendsHandler")]
		public override unsafe void AddFriends ()
		{
			// Lazy lookup against class_ref; the ID is reused for every later virtual call.
			if (id_addFriends == IntPtr.Zero)
				id_addFriends = JNIEnv.GetMethodID (class_ref, "addFriends", "()V");
			try {

				// A void, parameterless call, so nothing is converted and nothing is released.
				// Only the dispatch choice matters.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addFriends);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addFriends", "()V"));
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the attemptAutoLogin callback, which takes a listener argument.
		/// </summary>
		static Delegate cb_attemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetAttemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_attemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_attemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AttemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_attemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps both handles without taking ownership. native__this becomes the managed peer, and
		/// native_p0 becomes an IRaveCompletionListener, either a managed implementation or a
		/// wrapper over a Java one.
		/// </summary>
		static void n_AttemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AttemptAutoLogin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the parameterless members, this method has no exact-type test and always makes a
		/// virtual CallVoidMethod, so Java dispatch decides which implementation runs.
		/// </summary>
		[Register ("attemptAutoLogin", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetAttemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void AttemptAutoLogin (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			// The ID field is declared after the method. Static fields are zero-initialized
			// whatever their declaration order, so this check behaves the same.
			if (id_attemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_attemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "attemptAutoLogin", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// The listener is passed as a JValue built from its Java handle. The caller still owns
			// the listener, so nothing is released afterwards.
			JNIEnv.CallVoidMethod (Handle, id_attemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for attemptAutoLogin with the listener signature.
		/// </summary>
		static IntPtr id_attemptAutoLogin_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Delegate cache for the cacheToken callback, which receives one Java string.
		/// </summary>
		static Delegate cb_cacheToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCacheToken_Ljava_lang_String_Handler ()
		{
			if (cb_cacheToken_Ljava_lang_String_ == null)
				cb_cacheToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CacheToken_Ljava_lang_String_);
			return cb_cacheToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string with DoNotTransfer. JNI frees the
		/// argument reference when the native method returns, so deleting it here would be wrong.
		/// </summary>
		static void n_CacheToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CacheToken (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register maps this method to the Java name cacheToken and its JNI signature, and names
		/// the connector above for managed overrides.
		/// </summary>
		[Register ("cacheToken", "(Ljava/lang/String;)V", "GetCacheToken_Ljava_lang_String_Handler")]
		public virtual unsafe void CacheToken (string p0)
		{
			// Looks up and caches the method ID on first use only.
			if (id_cacheToken_Ljava_lang_String_ == IntPtr.Zero)
				id_cacheToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cacheToken", "(Ljava/lang/String;)V");
			// NewString creates a Java string local reference that this method owns. The
			// try/finally below pairs it with DeleteLocalRef so the reference is freed whether the
			// call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JNIEnv.CallVoidMethod (Handle, id_cacheToken_Ljava_lang_String_, new JValue (native_p0));
			} finally {
				// Releases only the reference this method created. The managed string p0 is
				// unaffected.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID cache for cacheToken.
		/// </summary>
		static IntPtr id_cacheToken_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for the protected createNewRaveSession callback.
		/// </summary>
		static Delegate cb_createNewRaveSession;
#pragma warning disable 0169
		static Delegate GetCreateNewRaveSessionHandler ()
		{
			if (cb_createNewRaveSession == null)
				cb_createNewRaveSession = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CreateNewRaveSession);
			return cb_createNewRaveSession;
		}

		/// <summary>
		/// Lets the Java side invoke a managed override of CreateNewRaveSession on a managed
		/// subclass.
		/// </summary>
		static void n_CreateNewRaveSession (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CreateNewRaveSession ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for createNewRaveSession, filled on first call.
		/// </summary>
		static IntPtr id_createNewRaveSession;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='createNewRaveSession' and count(parameter)=0]"
		[Register ("createNewRaveSession", "()V", "GetCreateNewRaveSessionHandler")]
		protected override unsafe void CreateNewRaveSession ()
		{
			// Lazy lookup; after the first call the static ID is reused.
			if (id_createNewRaveSession == IntPtr.Zero)
				id_createNewRaveSession = JNIEnv.GetMethodID (class_ref, "createNewRaveSession", "()V");
			try {

				// Protected and overriding an inherited member, so only this class, its subclasses
				// and the runtime call it. The exact-type test stops a managed subclass's base
				// call from re-entering its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_createNewRaveSession);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createNewRaveSession", "()V"));
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the doConnect callback. Its signature carries the Java boolean
		/// parameter as a C# bool.
		/// </summary>
		static Delegate cb_doConnect_Z;
#pragma warning disable 0169
		static Delegate GetDoConnect_ZHandler ()
		{
			if (cb_doConnect_Z == null)
				cb_doConnect_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_DoConnect_Z);
			return cb_doConnect_Z;
		}

		/// <summary>
		/// The boolean arrives by value, so only native__this needs wrapping before the managed
		/// DoConnect is called.
		/// </summary>
		static void n_DoConnect_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoConnect (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Always a virtual call. The bool goes straight into a JValue, so no reference is created
		/// and nothing needs freeing.
		/// </summary>
		[Register ("doConnect", "(Z)V", "GetDoConnect_ZHandler")]
		public virtual unsafe void DoConnect (bool p0)
		{
			if (id_doConnect_Z == IntPtr.Zero)
				id_doConnect_Z = JNIEnv.GetMethodID (class_ref, "doConnect", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_doConnect_Z, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for doConnect with signature (Z)V.
		/// </summary>
		static IntPtr id_doConnect_Z;

		/// <summary>
		/// Delegate cache for the doDisconnectFromExistingRaveAccount callback.
		/// </summary>
		static Delegate cb_doDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetDoDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_doDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_doDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_doDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Wraps the caller's listener handle without ownership and passes it to the managed
		/// method, which may be overridden.
		/// </summary>
		static void n_DoDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoDisconnectFromExistingRaveAccount (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this member to the Java method name and listener signature. The connector
		/// named in it returns the cached delegate above.
		/// </summary>
		[Register ("doDisconnectFromExistingRaveAccount", "(Lco/valmelia/sdk/RaveCompletionListener;)V", "GetDoDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void DoDisconnectFromExistingRaveAccount (global::CO.Valmelia.Sdk.IRaveCompletionListener p0)
		{
			if (id_doDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_doDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "doDisconnectFromExistingRaveAccount", "(Lco/valmelia/sdk/RaveCompletionListener;)V");
			// A virtual call with the listener passed by handle. Nothing is allocated here, so
			// there is nothing to release.
			JNIEnv.CallVoidMethod (Handle, id_doDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for doDisconnectFromExistingRaveAccount.
		/// </summary>
		static IntPtr id_doDisconnectFromExistingRaveAccount_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Delegate cache for the doLogin callback, whose argument is the nested PostLoginAction
		/// type.
		/// </summary>
		static Delegate cb_doLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_;
#pragma warning disable 0169
		static Delegate GetDoLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_Handler ()
		{
			if (cb_doLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_ == null)
				cb_doLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_);
			return cb_doLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_;
		}

		/// <summary>
		/// Wraps the incoming PostLoginAction handle as its managed binding type before calling the
		/// managed DoLogin.
		/// </summary>
		static void n_DoLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginAction p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DoLogin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// In the JNI signature the nested Java type is written LoginProvider$PostLoginAction. The
		/// $ separator must be kept exactly or the method lookup will not match.
		/// </summary>
		[Register ("doLogin", "(Lco/valmelia/sdk/login/LoginProvider$PostLoginAction;)V", "GetDoLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_Handler")]
		public virtual unsafe void DoLogin (global::CO.Valmelia.Sdk.Login.LoginProvider.PostLoginAction p0)
		{
			if (id_doLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_ == IntPtr.Zero)
				id_doLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_ = JNIEnv.GetMethodID (class_ref, "doLogin", "(Lco/valmelia/sdk/login/LoginProvider$PostLoginAction;)V");
			// The PostLoginAction wrapper's Java handle is passed as the single argument through a
			// virtual call.
			JNIEnv.CallVoidMethod (Handle, id_doLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for doLogin.
		/// </summary>
		static IntPtr id_doLogin_Lco_valmelia_sdk_login_LoginProvider_PostLoginAction_;

		/// <summary>
		/// Delegate cache for the initSession callback, which takes an android.os.Bundle.
		/// </summary>
		static Delegate cb_initSession_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetInitSession_Landroid_os_Bundle_Handler ()
		{
			if (cb_initSession_Landroid_os_Bundle_ == null)
				cb_initSession_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InitSession_Landroid_os_Bundle_);
			return cb_initSession_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The Bundle handle is wrapped as Android.OS.Bundle without taking ownership, then handed
		/// to the managed InitSession.
		/// </summary>
		static void n_InitSession_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InitSession (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register maps this to initSession with a Bundle parameter and names the connector used
		/// by managed subclasses.
		/// </summary>
		[Register ("initSession", "(Landroid/os/Bundle;)V", "GetInitSession_Landroid_os_Bundle_Handler")]
		public virtual unsafe void InitSession (global::Android.OS.Bundle p0)
		{
			if (id_initSession_Landroid_os_Bundle_ == IntPtr.Zero)
				id_initSession_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "initSession", "(Landroid/os/Bundle;)V");
			// Forwards the Bundle's Java handle through a virtual call.
			JNIEnv.CallVoidMethod (Handle, id_initSession_Landroid_os_Bundle_, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for initSession.
		/// </summary>
		static IntPtr id_initSession_Landroid_os_Bundle_;

		/// <summary>
		/// Delegate cache for the onActivityResult callback. Its Func type takes the environment,
		/// this, two ints and a handle, and returns bool, matching (IILandroid/content/Intent;)Z.
		/// </summary>
		static Delegate cb_onActivityResult_IILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_IILandroid_content_Intent_ == null)
				cb_onActivityResult_IILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, bool>) n_OnActivityResult_IILandroid_content_Intent_);
			return cb_onActivityResult_IILandroid_content_Intent_;
		}

		/// <summary>
		/// The two Java ints arrive as C# ints and the Intent as a handle that is wrapped without
		/// ownership. The managed result goes straight back to Java.
		/// </summary>
		static bool n_OnActivityResult_IILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p2 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnActivityResult (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever the Java onActivityResult returns. The call is always virtual.
		/// </summary>
		[Register ("onActivityResult", "(IILandroid/content/Intent;)Z", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		public virtual unsafe bool OnActivityResult (int p0, int p1, global::Android.Content.Intent p2)
		{
			if (id_onActivityResult_IILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_IILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(IILandroid/content/Intent;)Z");
			// Arguments are passed in Java parameter order: the first int, the second int, then
			// the Intent's handle.
			return JNIEnv.CallBooleanMethod (Handle, id_onActivityResult_IILandroid_content_Intent_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Method ID cache for onActivityResult.
		/// </summary>
		static IntPtr id_onActivityResult_IILandroid_content_Intent_;

		/// <summary>
		/// Delegate cache for the onConnected callback.
		/// </summary>
		static Delegate cb_onConnected_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnConnected_Landroid_os_Bundle_Handler ()
		{
			if (cb_onConnected_Landroid_os_Bundle_ == null)
				cb_onConnected_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnConnected_Landroid_os_Bundle_);
			return cb_onConnected_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the possibly supplied Bundle as Android.OS.Bundle and calls the managed
		/// OnConnected on the peer of native__this.
		/// </summary>
		static void n_OnConnected_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnConnected (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register binds this to onConnected(Bundle) and names the connector for managed
		/// overrides.
		/// </summary>
		[Register ("onConnected", "(Landroid/os/Bundle;)V", "GetOnConnected_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnConnected (global::Android.OS.Bundle p0)
		{
			if (id_onConnected_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onConnected_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onConnected", "(Landroid/os/Bundle;)V");
			// Passes the Bundle's handle through a virtual call.
			JNIEnv.CallVoidMethod (Handle, id_onConnected_Landroid_os_Bundle_, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for onConnected.
		/// </summary>
		static IntPtr id_onConnected_Landroid_os_Bundle_;

		/// <summary>
		/// Delegate cache for the onConnectionSuspended callback, whose one parameter is a Java
		/// int.
		/// </summary>
		static Delegate cb_onConnectionSuspended_I;
#pragma warning disable 0169
		static Delegate GetOnConnectionSuspended_IHandler ()
		{
			if (cb_onConnectionSuspended_I == null)
				cb_onConnectionSuspended_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnConnectionSuspended_I);
			return cb_onConnectionSuspended_I;
		}

		/// <summary>
		/// The int argument needs no wrapping; only native__this is resolved to its managed peer.
		/// </summary>
		static void n_OnConnectionSuspended_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnConnectionSuspended (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register binds this to onConnectionSuspended(int).
		/// </summary>
		[Register ("onConnectionSuspended", "(I)V", "GetOnConnectionSuspended_IHandler")]
		public virtual unsafe void OnConnectionSuspended (int p0)
		{
			if (id_onConnectionSuspended_I == IntPtr.Zero)
				id_onConnectionSuspended_I = JNIEnv.GetMethodID (class_ref, "onConnectionSuspended", "(I)V");
			// Passes the int by value through a virtual call.
			JNIEnv.CallVoidMethod (Handle, id_onConnectionSuspended_I, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for onConnectionSuspended.
		/// </summary>
		static IntPtr id_onConnectionSuspended_I;

		/// <summary>
		/// Delegate cache for the protected onPostRaveSessionCreated callback.
		/// </summary>
		static Delegate cb_onPostRaveSessionCreated;
#pragma warning disable 0169
		static Delegate GetOnPostRaveSessionCreatedHandler ()
		{
			if (cb_onPostRaveSessionCreated == null)
				cb_onPostRaveSessionCreated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPostRaveSessionCreated);
			return cb_onPostRaveSessionCreated;
		}

		/// <summary>
		/// Routes a Java call of onPostRaveSessionCreated to a managed override on a managed
		/// subclass.
		/// </summary>
		static void n_OnPostRaveSessionCreated (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPostRaveSessionCreated ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onPostRaveSessionCreated.
		/// </summary>
		static IntPtr id_onPostRaveSessionCreated;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='onPostRaveSessionCreated' and count(parameter)=0]"
		[Register ("onPostRaveSessionCreated", "()V", "GetOnPostRaveSessionCreatedHandler")]
		protected virtual unsafe void OnPostRaveSessionCreated ()
		{
			// Looks up the ID on first call only.
			if (id_onPostRaveSessionCreated == IntPtr.Zero)
				id_onPostRaveSessionCreated = JNIEnv.GetMethodID (class_ref, "onPostRaveSessionCreated", "()V");
			try {

				// Protected virtual with the exact-type test, so a managed subclass calling base
				// reaches this class's Java body instead of its own override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPostRaveSessionCreated);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPostRaveSessionCreated", "()V"));
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the onSaveInstanceState callback.
		/// </summary>
		static Delegate cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler ()
		{
			if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
				cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSaveInstanceState_Landroid_os_Bundle_);
			return cb_onSaveInstanceState_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Wraps the Bundle handle without taking ownership. The managed override may write into
		/// it, and Java still holds the same object afterwards.
		/// </summary>
		static void n_OnSaveInstanceState_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveInstanceState (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register binds this to onSaveInstanceState(Bundle).
		/// </summary>
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
		public virtual unsafe void OnSaveInstanceState (global::Android.OS.Bundle p0)
		{
			if (id_onSaveInstanceState_Landroid_os_Bundle_ == IntPtr.Zero)
				id_onSaveInstanceState_Landroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onSaveInstanceState", "(Landroid/os/Bundle;)V");
			// Passes the caller's Bundle by handle through a virtual call. Whatever the Java side
			// stores there lands in the same Bundle.
			JNIEnv.CallVoidMethod (Handle, id_onSaveInstanceState_Landroid_os_Bundle_, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for onSaveInstanceState.
		/// </summary>
		static IntPtr id_onSaveInstanceState_Landroid_os_Bundle_;

		/// <summary>
		/// Delegate cache for the onStart callback, which takes an android.app.Activity.
		/// </summary>
		static Delegate cb_onStart_Landroid_app_Activity_;
#pragma warning disable 0169
		static Delegate GetOnStart_Landroid_app_Activity_Handler ()
		{
			if (cb_onStart_Landroid_app_Activity_ == null)
				cb_onStart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStart_Landroid_app_Activity_);
			return cb_onStart_Landroid_app_Activity_;
		}

		/// <summary>
		/// Wraps the Activity handle as Android.App.Activity without ownership before calling the
		/// managed OnStart.
		/// </summary>
		static void n_OnStart_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStart (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Register binds this to onStart(Activity).
		/// </summary>
		[Register ("onStart", "(Landroid/app/Activity;)V", "GetOnStart_Landroid_app_Activity_Handler")]
		public virtual unsafe void OnStart (global::Android.App.Activity p0)
		{
			if (id_onStart_Landroid_app_Activity_ == IntPtr.Zero)
				id_onStart_Landroid_app_Activity_ = JNIEnv.GetMethodID (class_ref, "onStart", "(Landroid/app/Activity;)V");
			// Passes the Activity's handle through a virtual call.
			JNIEnv.CallVoidMethod (Handle, id_onStart_Landroid_app_Activity_, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for onStart.
		/// </summary>
		static IntPtr id_onStart_Landroid_app_Activity_;

		/// <summary>
		/// Delegate cache for the parameterless onStop callback.
		/// </summary>
		static Delegate cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStop);
			return cb_onStop;
		}

		/// <summary>
		/// Forwards a Java onStop on a managed subclass to the managed OnStop.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStop ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for onStop.
		/// </summary>
		static IntPtr id_onStop;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		public override unsafe void OnStop ()
		{
			// Lazy lookup of the ID on first call.
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetMethodID (class_ref, "onStop", "()V");
			try {

				// Overrides an inherited member and uses the exact-type test, so a managed
				// subclass's base.OnStop() runs this class's Java onStop without recursion.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onStop);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStop", "()V"));
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the postTextWithImage callback. Its five IntPtr parameters are the
		/// environment, this, two strings and the listener.
		/// </summary>
		static Delegate cb_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
#pragma warning disable 0169
		static Delegate GetPostTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler ()
		{
			if (cb_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == null)
				cb_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_PostTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_);
			return cb_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;
		}

		/// <summary>
		/// Both strings are converted with DoNotTransfer because JNI frees argument references on
		/// return. The listener is wrapped the same way.
		/// </summary>
		static void n_PostTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.IRaveCompletionListener p2 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.IRaveCompletionListener> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PostTextWithImage (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for postTextWithImage. The method that uses it comes at the end of the
		/// class.
		/// </summary>
		static IntPtr id_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_;

		/// <summary>
		/// Delegate cache for the requestProfile callback.
		/// </summary>
		static Delegate cb_requestProfile;
#pragma warning disable 0169
		static Delegate GetRequestProfileHandler ()
		{
			if (cb_requestProfile == null)
				cb_requestProfile = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RequestProfile);
			return cb_requestProfile;
		}

		/// <summary>
		/// Calls the managed RequestProfile, possibly an override, when Java invokes requestProfile
		/// on a managed subclass.
		/// </summary>
		static void n_RequestProfile (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RequestProfile ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for requestProfile.
		/// </summary>
		static IntPtr id_requestProfile;
#pragma warning disable 0169
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.login']/class[@name='GplusLoginProvider']/method[@name='requestProfile' and count(parameter)=0]"
		[Register ("requestProfile", "()V", "GetRequestProfileHandler")]
		public override unsafe void RequestProfile ()
		{
			// Looks up the ID only on the first call.
			if (id_requestProfile == IntPtr.Zero)
				id_requestProfile = JNIEnv.GetMethodID (class_ref, "requestProfile", "()V");
			try {

				// Overrides an inherited member. The exact-type test keeps a managed subclass's
				// base call on this class's Java body.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_requestProfile);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "requestProfile", "()V"));
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the startReadinessCheck callback, whose argument is the nested
		/// RaveReadinessListener interface.
		/// </summary>
		static Delegate cb_startReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_;
#pragma warning disable 0169
		static Delegate GetStartReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_Handler ()
		{
			if (cb_startReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_ == null)
				cb_startReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_StartReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_);
			return cb_startReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_;
		}

		/// <summary>
		/// Wraps the listener handle as LoginProvider.IRaveReadinessListener without ownership
		/// before calling the managed StartReadinessCheck.
		/// </summary>
		static void n_StartReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Valmelia.Sdk.Login.GplusLoginProvider __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.GplusLoginProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Valmelia.Sdk.Login.LoginProvider.IRaveReadinessListener p0 = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Login.LoginProvider.IRaveReadinessListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartReadinessCheck (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature names the nested interface as LoginProvider$RaveReadinessListener, and
		/// GetMethodID needs that exact form.
		/// </summary>
		[Register ("startReadinessCheck", "(Lco/valmelia/sdk/login/LoginProvider$RaveReadinessListener;)V", "GetStartReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_Handler")]
		public virtual unsafe void StartReadinessCheck (global::CO.Valmelia.Sdk.Login.LoginProvider.IRaveReadinessListener p0)
		{
			if (id_startReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_ == IntPtr.Zero)
				id_startReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_ = JNIEnv.GetMethodID (class_ref, "startReadinessCheck", "(Lco/valmelia/sdk/login/LoginProvider$RaveReadinessListener;)V");
			// Passes the listener's handle through a virtual call.
			JNIEnv.CallVoidMethod (Handle, id_startReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_, new JValue (p0));
		}

		/// <summary>
		/// Method ID cache for startReadinessCheck.
		/// </summary>
		static IntPtr id_startReadinessCheck_Lco_valmelia_sdk_login_LoginProvider_RaveReadinessListener_;


		/// <summary>
		/// Register binds this to postTextWithImage(String, String, RaveCompletionListener) and
		/// names the connector declared earlier.
		/// </summary>
		[Register ("postTextWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V", "GetPostTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_Handler")]
		public virtual unsafe void PostTextWithImage (string p0, string p1, global::CO.Valmelia.Sdk.IRaveCompletionListener p2)
		{
			// Lazy lookup of the cached ID declared earlier.
			if (id_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ == IntPtr.Zero)
				id_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_ = JNIEnv.GetMethodID (class_ref, "postTextWithImage", "(Ljava/lang/String;Ljava/lang/String;Lco/valmelia/sdk/RaveCompletionListener;)V");
			// Creates a Java local reference for the first string. This method owns it and deletes
			// it in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Creates a second local reference for the second string, also released in the finally
			// block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Arguments are passed in Java parameter order: first string, second string, then
				// the listener by its own handle. The call is always virtual.
				JNIEnv.CallVoidMethod (Handle, id_postTextWithImage_Ljava_lang_String_Ljava_lang_String_Lco_valmelia_sdk_RaveCompletionListener_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			} finally {
				// Deletes only the two references this method created. The listener's handle
				// belongs to its wrapper and is left alone.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
