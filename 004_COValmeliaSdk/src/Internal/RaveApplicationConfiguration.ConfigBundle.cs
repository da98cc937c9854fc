/*
 * Wraps a Java ConfigBundle object whose properties are all strings, and lets managed subclasses
 * stand in for it when Java calls them. Calls run two ways: managed getters and setters reach Java
 * through JNI method IDs that are looked up against class_ref on first use and cached in static
 * fields, and Java reaches managed overrides through the n_ methods, whose delegates come from the
 * handler methods that each Register attribute names. The constructor has to run first so that the
 * object has a Java peer. All instances share the class handle, method IDs and delegates; each is
 * filled once and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.IO;

namespace CO.Valmelia.Sdk.Internal
{
	public partial class RaveApplicationConfiguration
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']"
		[Register ("co/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle", DoNotGenerateAcw=true)]
		public partial class ConfigBundle : Java.Lang.Object, IExternalizable
		{
			/// <summary>
			/// The runtime uses this to wrap a ConfigBundle that already exists in Java.
			/// </summary>
			protected ConfigBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/constructor[@name='RaveApplicationConfiguration.ConfigBundle' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public ConfigBundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so Handle is normally still zero here. A
				// non-zero handle means a Java peer is already attached, and creating another one
				// would replace it.
				if (Handle != IntPtr.Zero)
					return;
				try {
					// A managed subclass gets a Java instance of its own generated type, so its
					// overrides are reachable from Java.
					if (GetType () != typeof (RaveApplicationConfiguration.ConfigBundle)) {
						// Looking up the Java type from the managed Type finds the Java class
						// registered for the subclass, and its no-argument constructor is used.
						// TransferLocalRef lets SetHandle take over the local reference, keep its
						// own longer-lived reference, and release the local one.
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
						// Construction is split into a start and a finish step, and SetHandle runs
						// between them. The managed peer is therefore already linked to the Java
						// object when the Java constructor runs, so any override that constructor
						// reaches can find it.
						JNIEnv.FinishCreateInstance (Handle, "()V");
						// Returning here keeps the plain ConfigBundle path below from creating a
						// second Java object and overwriting the handle that was just set.
						return;
					}
					// This uses the id_ctor declared on ConfigBundle, not the outer class's field,
					// so the ID belongs to the $ConfigBundle class.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// An exact ConfigBundle is created from class_ref with the cached "<init>" ID.
					// The ID is looked up only when the static field is still zero, so after the
					// first construction this step costs no lookup.
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
					// The finish step repeats the class and constructor ID. Both must match the
					// start call, or the object would be finished against a different constructor.
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// ConfigBundle keeps its own cached class handle. Without it, lookups would resolve
			/// against the outer class and find the wrong methods.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// The nested class is named with '$', the JNI form for an inner class.
			/// </summary>
			internal static new IntPtr class_ref {
				// Every member of ConfigBundle resolves its method IDs through this property, so
				// they are all looked up in the nested Java class.
				get {
					// FindClass with a ref field looks the class up on the first read and stores
					// the handle in java_class_handle. Later reads return the stored handle, so
					// the lookup by name happens once per process.
					return JNIEnv.FindClass ("co/valmelia/sdk/internal/RaveApplicationConfiguration$ConfigBundle", ref java_class_handle);
				}
			}

			/// <summary>
			/// The decision between virtual and non-virtual calls is made against ConfigBundle
			/// itself.
			/// </summary>
			protected override IntPtr ThresholdClass {
				// Getters pass this class to CallNonvirtualObjectMethod when the instance is a
				// subclass. Java then runs ConfigBundle's own implementation, not the most derived
				// one.
				get { return class_ref; }
			}

			/// <summary>
			/// Getters compare GetType() with this type. For example, an exact ConfigBundle wrapper
			/// takes the virtual call, while an instance of a class MyBundle : ConfigBundle takes
			/// the non-virtual one. A managed override that calls base therefore reaches Java's
			/// method and does not loop back into itself through Java.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (RaveApplicationConfiguration.ConfigBundle); }
			}

			/// <summary>
			/// This hides the outer id_ctor. Without it, the constructor would reuse a method ID
			/// that belongs to RaveApplicationConfiguration.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getAppMaxVersion' and count(parameter)=0]"
			static Delegate cb_getAppMaxVersion;
			/// <summary>
			/// Java calls this for getAppMaxVersion on a managed subclass. The managed string is
			/// copied into a new Java string, which is returned as a local reference.
			/// </summary>
			static IntPtr n_GetAppMaxVersion (IntPtr jnienv, IntPtr native__this)
			{
				// GetObject with DoNotTransfer finds or creates the managed peer for the Java
				// "this" without taking over the reference Java passed in, which stays valid only
				// for this call.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The property is read through the virtual managed member, so a subclass override
				// supplies the value. NewString copies it into a new Java string that goes back to
				// Java as the return value.
				return JNIEnv.NewString (__this.AppMaxVersion);
			}
#pragma warning disable 0169
			/// <summary>
			/// The getter's Register attribute names this method. It supplies the delegate that
			/// Java's getAppMaxVersion is bound to when a managed subclass is registered with the
			/// runtime.
			/// </summary>
			static Delegate GetGetAppMaxVersionHandler ()
			{
				// The delegate is made once and kept in a static field. Without the field, the
				// delegate could be collected while Java still holds a pointer to it.
				// CreateDelegate wraps n_GetAppMaxVersion so that managed exceptions are handled
				// at the JNI boundary.
				if (cb_getAppMaxVersion == null)
					cb_getAppMaxVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppMaxVersion);
				return cb_getAppMaxVersion;
			}
#pragma warning restore 0169

			/// <summary>
			/// This holds the setter's delegate for the whole process, for the same reason as
			/// cb_getAppMaxVersion.
			/// </summary>
			static Delegate cb_setAppMaxVersion_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Java calls this handler when a managed subclass overrides the setter. The delegate
			/// is cached so that it stays reachable.
			/// </summary>
			static Delegate GetSetAppMaxVersion_Ljava_lang_String_Handler ()
			{
				if (cb_setAppMaxVersion_Ljava_lang_String_ == null)
					cb_setAppMaxVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppMaxVersion_Ljava_lang_String_);
				return cb_setAppMaxVersion_Ljava_lang_String_;
			}

			/// <summary>
			/// The incoming Java string is copied into a managed string. Its reference stays with
			/// the caller.
			/// </summary>
			static void n_SetAppMaxVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The Java "this" is mapped to its managed peer first, so the value is stored on
				// the object Java called.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the argument's reference for the JNI runtime to free when
				// the native call returns. Deleting it here would release a reference that Java
				// still counts on.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigning through the virtual property runs the subclass's setter override,
				// which is the reason Java calls into managed code at all.
				__this.AppMaxVersion = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method IDs start at IntPtr.Zero, and zero is the only sign that a lookup is still
			/// needed. Each accessor checks it and fills it on first use.
			/// </summary>
			static IntPtr id_getAppMaxVersion;
			/// <summary>
			/// The setter ID is cached apart from the getter's, because each JNI method ID belongs
			/// to one name and signature.
			/// </summary>
			static IntPtr id_setAppMaxVersion_Ljava_lang_String_;
			/// <summary>
			/// Every value in ConfigBundle is a Java String, including Size and UplodadAt. Callers
			/// have to parse them, for example into a number or a time.
			/// </summary>
			public virtual unsafe string AppMaxVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getAppMaxVersion' and count(parameter)=0]"
				[Register ("getAppMaxVersion", "()Ljava/lang/String;", "GetGetAppMaxVersionHandler")]
				get {
					// The getter ID is resolved once against ConfigBundle and cached.
					if (id_getAppMaxVersion == IntPtr.Zero)
						id_getAppMaxVersion = JNIEnv.GetMethodID (class_ref, "getAppMaxVersion", "()Ljava/lang/String;");
					// On the virtual path the cached ID is used. The non-virtual path calls
					// GetMethodID on ThresholdClass again on every read, because that ID is never
					// stored.
					try {

						// GetString with TransferLocalRef converts the result and releases the
						// local reference, so repeated reads do not fill the local reference
						// table.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppMaxVersion), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppMaxVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// This handler name lets a managed subclass's setter override be bound to Java's
				// setAppMaxVersion.
				[Register ("setAppMaxVersion", "(Ljava/lang/String;)V", "GetSetAppMaxVersion_Ljava_lang_String_Handler")]
				set {
					// The ID is resolved against class_ref, not the instance's class, so a
					// subclass instance uses the same cached ID.
					if (id_setAppMaxVersion_Ljava_lang_String_ == IntPtr.Zero)
						id_setAppMaxVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppMaxVersion", "(Ljava/lang/String;)V");
						// NewString copies the managed value into a new Java string as a local
						// reference. That reference is owned here until the finally block below.
						IntPtr native_value = JNIEnv.NewString (value);
					try {
						// CallVoidMethod is a virtual call on Handle, so Java dispatches to the
						// most derived Java implementation of setAppMaxVersion.
						JNIEnv.CallVoidMethod (Handle, id_setAppMaxVersion_Ljava_lang_String_, new JValue (native_value));
					} finally {
						// The local reference is deleted in finally, so it is released even when
						// the Java call throws. Without this, repeated sets in a long loop would
						// fill the local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getAppMinVersion' and count(parameter)=0]"
			static Delegate cb_getAppMinVersion;
			/// <summary>
			/// This is the Java-to-managed entry for getAppMinVersion. Ownership works as in
			/// n_GetAppMaxVersion.
			/// </summary>
			static IntPtr n_GetAppMinVersion (IntPtr jnienv, IntPtr native__this)
			{
				// The peer is looked up without ownership, as in the other n_ entry points. Java
				// owns "this" for the duration of the call.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The value comes from the managed AppMinVersion, which may be a subclass
				// override, and goes back to Java as a fresh Java string.
				return JNIEnv.NewString (__this.AppMinVersion);
			}
#pragma warning disable 0169
			/// <summary>
			/// The property's Register attribute refers to this handler by name. If either is
			/// renamed alone, binding a subclass's getAppMinVersion fails.
			/// </summary>
			static Delegate GetGetAppMinVersionHandler ()
			{
				if (cb_getAppMinVersion == null)
					cb_getAppMinVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppMinVersion);
				return cb_getAppMinVersion;
			}
#pragma warning restore 0169

			/// <summary>
			/// This keeps the AppMinVersion setter delegate reachable for as long as Java may call
			/// it.
			/// </summary>
			static Delegate cb_setAppMinVersion_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The delegate is built only the first time the runtime asks for it. Later requests
			/// return the same instance.
			/// </summary>
			static Delegate GetSetAppMinVersion_Ljava_lang_String_Handler ()
			{
				if (cb_setAppMinVersion_Ljava_lang_String_ == null)
					cb_setAppMinVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAppMinVersion_Ljava_lang_String_);
				return cb_setAppMinVersion_Ljava_lang_String_;
			}

			/// <summary>
			/// This copies the Java argument into a managed string without taking over its
			/// reference.
			/// </summary>
			static void n_SetAppMinVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The managed peer is resolved before the argument, so the string is stored on the
				// object Java called setAppMinVersion on.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual managed setter is used, so an override in a subclass sees the value
				// Java passed.
				__this.AppMinVersion = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// These two IDs serve only AppMinVersion. They are filled on first use and kept for
			/// the whole process.
			/// </summary>
			static IntPtr id_getAppMinVersion;
			static IntPtr id_setAppMinVersion_Ljava_lang_String_;
			/// <summary>
			/// This behaves like AppMaxVersion: a string read from or written to the Java object on
			/// each access. Nothing is cached on the managed side.
			/// </summary>
			public virtual unsafe string AppMinVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getAppMinVersion' and count(parameter)=0]"
				[Register ("getAppMinVersion", "()Ljava/lang/String;", "GetGetAppMinVersionHandler")]
				get {
					// The getter ID is looked up once against class_ref, and every later read
					// reuses it.
					if (id_getAppMinVersion == IntPtr.Zero)
						id_getAppMinVersion = JNIEnv.GetMethodID (class_ref, "getAppMinVersion", "()Ljava/lang/String;");
					try {

						// The same virtual and non-virtual rule applies here. The result's local
						// reference is released once it has been converted.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppMinVersion), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppMinVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setAppMinVersion", "(Ljava/lang/String;)V", "GetSetAppMinVersion_Ljava_lang_String_Handler")]
				set {
					if (id_setAppMinVersion_Ljava_lang_String_ == IntPtr.Zero)
						id_setAppMinVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppMinVersion", "(Ljava/lang/String;)V");
						// The managed value is copied into a new Java local reference. That
						// reference is the only thing this setter has to free.
						IntPtr native_value = JNIEnv.NewString (value);
					try {
						// The call goes through the cached ID on Handle, and Java picks the
						// implementation by the object's runtime class.
						JNIEnv.CallVoidMethod (Handle, id_setAppMinVersion_Ljava_lang_String_, new JValue (native_value));
					} finally {
						// Deleting in finally keeps the local reference from outliving this call,
						// even when setAppMinVersion throws in Java.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getMd5' and count(parameter)=0]"
			static Delegate cb_getMd5;
			/// <summary>
			/// Java calls this for getMd5. The checksum is passed as text, so its format is
			/// whatever the Java side stores.
			/// </summary>
			static IntPtr n_GetMd5 (IntPtr jnienv, IntPtr native__this)
			{
				// The Java "this" is mapped to its managed peer without taking over the reference.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The checksum text from the managed Md5 property is handed back to Java as a new
				// string. Nothing is computed or checked here.
				return JNIEnv.NewString (__this.Md5);
			}
#pragma warning disable 0169
			/// <summary>
			/// The Md5 getter's Register attribute names this method. It returns the cached
			/// delegate for n_GetMd5.
			/// </summary>
			static Delegate GetGetMd5Handler ()
			{
				if (cb_getMd5 == null)
					cb_getMd5 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMd5);
				return cb_getMd5;
			}
#pragma warning restore 0169

			/// <summary>
			/// This holds the Md5 setter delegate for the life of the process, so Java's pointer to
			/// it stays valid.
			/// </summary>
			static Delegate cb_setMd5_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetMd5_Ljava_lang_String_Handler ()
			{
				if (cb_setMd5_Ljava_lang_String_ == null)
					cb_setMd5_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMd5_Ljava_lang_String_);
				return cb_setMd5_Ljava_lang_String_;
			}

			/// <summary>
			/// Only the Java string's contents are copied. The caller keeps its reference.
			/// </summary>
			static void n_SetMd5_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Md5 = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getMd5;
			static IntPtr id_setMd5_Ljava_lang_String_;
			public virtual unsafe string Md5 {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getMd5' and count(parameter)=0]"
				[Register ("getMd5", "()Ljava/lang/String;", "GetGetMd5Handler")]
				get {
					// The getMd5 ID is resolved on the first read and cached for later ones.
					if (id_getMd5 == IntPtr.Zero)
						id_getMd5 = JNIEnv.GetMethodID (class_ref, "getMd5", "()Ljava/lang/String;");
					try {

						// Exact ConfigBundle wrappers call getMd5 virtually. Subclass instances
						// call ConfigBundle's getMd5 non-virtually, so a managed override of Md5
						// that calls base reaches Java.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMd5), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMd5", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setMd5", "(Ljava/lang/String;)V", "GetSetMd5_Ljava_lang_String_Handler")]
				set {
					if (id_setMd5_Ljava_lang_String_ == IntPtr.Zero)
						id_setMd5_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMd5", "(Ljava/lang/String;)V");
						// The text is copied into a Java string before the call, and the finally
						// block below frees that copy.
						IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.CallVoidMethod (Handle, id_setMd5_Ljava_lang_String_, new JValue (native_value));
					} finally {
						// Only the string created above is deleted. Handle is left as it is.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getName' and count(parameter)=0]"
			static Delegate cb_getName;
			/// <summary>
			/// This is the Java-to-managed entry for getName.
			/// </summary>
			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				// The managed peer for the Java object is found here, and its Name becomes the
				// return value.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed Name, or a subclass override of it, is copied into a new Java string
				// for the caller.
				return JNIEnv.NewString (__this.Name);
			}
#pragma warning disable 0169
			/// <summary>
			/// This returns the delegate for Java's getName on managed subclasses, creating it on
			/// the first request.
			/// </summary>
			static Delegate GetGetNameHandler ()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
				return cb_getName;
			}
#pragma warning restore 0169

			static Delegate cb_setName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetName_Ljava_lang_String_Handler ()
			{
				// The delegate is made once, so every managed subclass shares one native entry for
				// setName.
				if (cb_setName_Ljava_lang_String_ == null)
					cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetName_Ljava_lang_String_);
				return cb_setName_Ljava_lang_String_;
			}

			/// <summary>
			/// This copies the incoming name. The handle stays owned by Java.
			/// </summary>
			static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The Java "this" is resolved to the managed peer without taking over its
				// reference.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual Name setter lets a subclass react to a name that Java sets.
				__this.Name = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero here means getName has not been looked up yet.
			/// </summary>
			static IntPtr id_getName;
			static IntPtr id_setName_Ljava_lang_String_;
			public virtual unsafe string Name {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getName' and count(parameter)=0]"
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					if (id_getName == IntPtr.Zero)
						id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
					try {

						// The same threshold test as the other getters decides between a virtual
						// and a non-virtual call.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
				set {
					if (id_setName_Ljava_lang_String_ == IntPtr.Zero)
						id_setName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setName", "(Ljava/lang/String;)V");
						// A new Java string is made from the managed name. It lives only until the
						// finally block.
						IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.CallVoidMethod (Handle, id_setName_Ljava_lang_String_, new JValue (native_value));
					} finally {
						// The argument's local reference is freed even when setName throws in
						// Java.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getSize' and count(parameter)=0]"
			static Delegate cb_getSize;
			/// <summary>
			/// Size crosses the boundary as a string, not a number, because the Java signature
			/// returns String.
			/// </summary>
			static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
			{
				// Java's "this" is mapped to the managed peer, and its Size text is read.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The size is returned exactly as the managed property holds it. Nothing is
				// formatted or parsed on the way to Java.
				return JNIEnv.NewString (__this.Size);
			}
#pragma warning disable 0169
			/// <summary>
			/// Binding getSize for a managed subclass goes through this handler, which returns the
			/// same delegate every time.
			/// </summary>
			static Delegate GetGetSizeHandler ()
			{
				if (cb_getSize == null)
					cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSize);
				return cb_getSize;
			}
#pragma warning restore 0169

			static Delegate cb_setSize_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetSize_Ljava_lang_String_Handler ()
			{
				if (cb_setSize_Ljava_lang_String_ == null)
					cb_setSize_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSize_Ljava_lang_String_);
				return cb_setSize_Ljava_lang_String_;
			}

			/// <summary>
			/// This copies the size text. No numeric conversion happens here.
			/// </summary>
			static void n_SetSize_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual setter stores the size text unchanged. Any parsing is left to code
				// that reads Size later.
				__this.Size = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getSize;
			static IntPtr id_setSize_Ljava_lang_String_;
			public virtual unsafe string Size {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getSize' and count(parameter)=0]"
				[Register ("getSize", "()Ljava/lang/String;", "GetGetSizeHandler")]
				get {
					// The getSize ID is cached after the first lookup against class_ref.
					if (id_getSize == IntPtr.Zero)
						id_getSize = JNIEnv.GetMethodID (class_ref, "getSize", "()Ljava/lang/String;");
					try {

						// The text comes back unparsed. For example, a caller that needs a number
						// has to parse the returned string itself and handle null or non-numeric
						// text.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSize), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSize", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setSize", "(Ljava/lang/String;)V", "GetSetSize_Ljava_lang_String_Handler")]
				set {
					if (id_setSize_Ljava_lang_String_ == IntPtr.Zero)
						id_setSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSize", "(Ljava/lang/String;)V");
						// The size text is copied into a new Java string for setSize and freed in
						// the finally block below.
						IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.CallVoidMethod (Handle, id_setSize_Ljava_lang_String_, new JValue (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getUplodadAt' and count(parameter)=0]"
			static Delegate cb_getUplodadAt;
			/// <summary>
			/// The Java method is spelled getUplodadAt. The registered name has to keep that
			/// spelling, or the method lookup fails at runtime.
			/// </summary>
			static IntPtr n_GetUplodadAt (IntPtr jnienv, IntPtr native__this)
			{
				// The managed peer is resolved, and its UplodadAt text is returned to Java as it
				// stands.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The upload time is sent back as the same text the managed property holds.
				return JNIEnv.NewString (__this.UplodadAt);
			}
#pragma warning disable 0169
			static Delegate GetGetUplodadAtHandler ()
			{
				// The delegate for getUplodadAt is made once and reused for every call from Java.
				if (cb_getUplodadAt == null)
					cb_getUplodadAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUplodadAt);
				return cb_getUplodadAt;
			}
#pragma warning restore 0169

			static Delegate cb_setUplodadAt_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetUplodadAt_Ljava_lang_String_Handler ()
			{
				if (cb_setUplodadAt_Ljava_lang_String_ == null)
					cb_setUplodadAt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUplodadAt_Ljava_lang_String_);
				return cb_setUplodadAt_Ljava_lang_String_;
			}

			/// <summary>
			/// The upload time arrives as a string and is stored as it is.
			/// </summary>
			static void n_SetUplodadAt_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual managed setter receives Java's value. A subclass override can store
				// or check it.
				__this.UplodadAt = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getUplodadAt;
			static IntPtr id_setUplodadAt_Ljava_lang_String_;
			/// <summary>
			/// The member name matches the Java method getUplodadAt. Renaming the Java-side string
			/// would break GetMethodID.
			/// </summary>
			public virtual unsafe string UplodadAt {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getUplodadAt' and count(parameter)=0]"
				[Register ("getUplodadAt", "()Ljava/lang/String;", "GetGetUplodadAtHandler")]
				get {
					// The lookup string must match the Java method exactly, and the result is
					// cached after the first read.
					if (id_getUplodadAt == IntPtr.Zero)
						id_getUplodadAt = JNIEnv.GetMethodID (class_ref, "getUplodadAt", "()Ljava/lang/String;");
					try {

						// Subclass instances call ConfigBundle's getUplodadAt non-virtually. The
						// method ID for that path is looked up again on every read.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUplodadAt), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUplodadAt", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setUplodadAt", "(Ljava/lang/String;)V", "GetSetUplodadAt_Ljava_lang_String_Handler")]
				set {
					if (id_setUplodadAt_Ljava_lang_String_ == IntPtr.Zero)
						id_setUplodadAt_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUplodadAt", "(Ljava/lang/String;)V");
						// The upload-time text is copied into a Java string that this setter owns
						// and frees.
						IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.CallVoidMethod (Handle, id_setUplodadAt_Ljava_lang_String_, new JValue (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getUrl' and count(parameter)=0]"
			static Delegate cb_getUrl;
			/// <summary>
			/// This is the Java-to-managed entry for getUrl.
			/// </summary>
			static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed Url value becomes a new Java string returned to the caller.
				return JNIEnv.NewString (__this.Url);
			}
#pragma warning disable 0169
			static Delegate GetGetUrlHandler ()
			{
				// The delegate for Java's getUrl is made on the first request and kept in
				// cb_getUrl.
				if (cb_getUrl == null)
					cb_getUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUrl);
				return cb_getUrl;
			}
#pragma warning restore 0169

			static Delegate cb_setUrl_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetUrl_Ljava_lang_String_Handler ()
			{
				if (cb_setUrl_Ljava_lang_String_ == null)
					cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUrl_Ljava_lang_String_);
				return cb_setUrl_Ljava_lang_String_;
			}

			/// <summary>
			/// This copies the incoming address text without taking over the JNI reference.
			/// </summary>
			static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Assigning through the virtual property lets a subclass override handle the
				// address that Java sets.
				__this.Url = p0;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero means getUrl has not been resolved yet. The first read fills it.
			/// </summary>
			static IntPtr id_getUrl;
			static IntPtr id_setUrl_Ljava_lang_String_;
			public virtual unsafe string Url {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getUrl' and count(parameter)=0]"
				[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
				get {
					if (id_getUrl == IntPtr.Zero)
						id_getUrl = JNIEnv.GetMethodID (class_ref, "getUrl", "()Ljava/lang/String;");
					try {

						// Wrappers of an exact ConfigBundle call getUrl virtually. Subclasses call
						// ConfigBundle's implementation non-virtually.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUrl), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
				set {
					if (id_setUrl_Ljava_lang_String_ == IntPtr.Zero)
						id_setUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUrl", "(Ljava/lang/String;)V");
						// The address text is copied into a Java local reference, which the
						// finally block deletes.
						IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.CallVoidMethod (Handle, id_setUrl_Ljava_lang_String_, new JValue (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getUuid' and count(parameter)=0]"
			static Delegate cb_getUuid;
			/// <summary>
			/// This is the Java-to-managed entry for getUuid.
			/// </summary>
			static IntPtr n_GetUuid (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed Uuid is copied into a new Java string, and the caller receives it as
				// its return value.
				return JNIEnv.NewString (__this.Uuid);
			}
#pragma warning disable 0169
			static Delegate GetGetUuidHandler ()
			{
				// The delegate is created once, so Java's getUuid on managed subclasses always
				// calls into the same entry point.
				if (cb_getUuid == null)
					cb_getUuid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUuid);
				return cb_getUuid;
			}
#pragma warning restore 0169

			static Delegate cb_setUuid_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetUuid_Ljava_lang_String_Handler ()
			{
				if (cb_setUuid_Ljava_lang_String_ == null)
					cb_setUuid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetUuid_Ljava_lang_String_);
				return cb_setUuid_Ljava_lang_String_;
			}

			/// <summary>
			/// This copies the identifier text. The handle stays with the caller.
			/// </summary>
			static void n_SetUuid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The virtual setter stores the identifier text on the managed peer that Java
				// called.
				__this.Uuid = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getUuid;
			static IntPtr id_setUuid_Ljava_lang_String_;
			/// <summary>
			/// Like the other properties, this reads and writes the Java object on every access and
			/// keeps no managed copy of the value.
			/// </summary>
			public virtual unsafe string Uuid {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getUuid' and count(parameter)=0]"
				[Register ("getUuid", "()Ljava/lang/String;", "GetGetUuidHandler")]
				get {
					if (id_getUuid == IntPtr.Zero)
						id_getUuid = JNIEnv.GetMethodID (class_ref, "getUuid", "()Ljava/lang/String;");
					try {

						// Getting the type of the instance decides between a virtual and a
						// non-virtual call, as in the other getters.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getUuid), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUuid", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setUuid", "(Ljava/lang/String;)V", "GetSetUuid_Ljava_lang_String_Handler")]
				set {
					if (id_setUuid_Ljava_lang_String_ == IntPtr.Zero)
						id_setUuid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setUuid", "(Ljava/lang/String;)V");
						// A Java copy of the identifier is made for the call and released in the
						// finally block.
						IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.CallVoidMethod (Handle, id_setUuid_Ljava_lang_String_, new JValue (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getVersion' and count(parameter)=0]"
			static Delegate cb_getVersion;
			/// <summary>
			/// This is the Java-to-managed entry for getVersion.
			/// </summary>
			static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed Version value, which a subclass may override, is returned to Java as
				// a new string.
				return JNIEnv.NewString (__this.Version);
			}
#pragma warning disable 0169
			static Delegate GetGetVersionHandler ()
			{
				// The delegate is built lazily and cached, so the getVersion entry point is
				// created once.
				if (cb_getVersion == null)
					cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
				return cb_getVersion;
			}
#pragma warning restore 0169

			static Delegate cb_setVersion_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetVersion_Ljava_lang_String_Handler ()
			{
				if (cb_setVersion_Ljava_lang_String_ == null)
					cb_setVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVersion_Ljava_lang_String_);
				return cb_setVersion_Ljava_lang_String_;
			}

			/// <summary>
			/// This copies the version text from Java. The reference stays owned by the caller.
			/// </summary>
			static void n_SetVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Java's setVersion value reaches the managed property through its virtual setter.
				__this.Version = p0;
			}
#pragma warning restore 0169

			static IntPtr id_getVersion;
			static IntPtr id_setVersion_Ljava_lang_String_;
			public virtual unsafe string Version {
				// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='getVersion' and count(parameter)=0]"
				[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler")]
				get {
					if (id_getVersion == IntPtr.Zero)
						id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
					try {

						// The usual threshold rule applies: a virtual call for an exact
						// ConfigBundle, a non-virtual call through ThresholdClass for subclasses.
						if (GetType () == ThresholdType)
							return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
						else
							return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				[Register ("setVersion", "(Ljava/lang/String;)V", "GetSetVersion_Ljava_lang_String_Handler")]
				set {
					if (id_setVersion_Ljava_lang_String_ == IntPtr.Zero)
						id_setVersion_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setVersion", "(Ljava/lang/String;)V");
						// The version text is copied into a new Java string, and the finally block
						// below frees it.
						IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.CallVoidMethod (Handle, id_setVersion_Ljava_lang_String_, new JValue (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='readExternal' and count(parameter)=1 and parameter[1][@type='java.io.ObjectInput']]"
			static Delegate cb_readExternal_Ljava_io_ObjectInput_;
			/// <summary>
			/// ReadExternal resolves this ID once against class_ref and reuses it on later calls.
			/// </summary>
			static IntPtr id_readExternal_Ljava_io_ObjectInput_;
			/// <summary>
			/// Java calls this when deserializing a managed subclass of ConfigBundle. The stream is
			/// borrowed, not owned.
			/// </summary>
			static void n_ReadExternal_Ljava_io_ObjectInput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The managed peer is resolved without taking over Java's reference to "this".
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The stream is wrapped through its IObjectInput interface, and Java keeps the
				// reference.
				global::Java.IO.IObjectInput p0 = global::Java.Lang.Object.GetObject<global::Java.IO.IObjectInput> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The call goes through the virtual ReadExternal, so a managed subclass override
				// decides how fields are read from the stream.
				__this.ReadExternal (p0);
			}
#pragma warning disable 0169
			static Delegate GetReadExternal_Ljava_io_ObjectInput_Handler ()
			{
				if (cb_readExternal_Ljava_io_ObjectInput_ == null)
					cb_readExternal_Ljava_io_ObjectInput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReadExternal_Ljava_io_ObjectInput_);
				return cb_readExternal_Ljava_io_ObjectInput_;
			}
#pragma warning restore 0169

			/// <summary>
			/// Java's readExternal from Externalizable is bound here, and the handler named above
			/// handles overrides.
			/// </summary>
			[Register ("readExternal", "(Ljava/io/ObjectInput;)V", "GetReadExternal_Ljava_io_ObjectInput_Handler")]
			public virtual unsafe void ReadExternal (global::Java.IO.IObjectInput p0)
			{
				// The method ID is looked up on the first call and cached for all instances.
				if (id_readExternal_Ljava_io_ObjectInput_ == IntPtr.Zero)
					id_readExternal_Ljava_io_ObjectInput_ = JNIEnv.GetMethodID (class_ref, "readExternal", "(Ljava/io/ObjectInput;)V");
				// The stream's Java handle is passed in a JValue. The call is virtual, so Java
				// runs the implementation of the object's runtime class.
				JNIEnv.CallVoidMethod (Handle, id_readExternal_Ljava_io_ObjectInput_, new JValue (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk.internal']/class[@name='RaveApplicationConfiguration.ConfigBundle']/method[@name='writeExternal' and count(parameter)=1 and parameter[1][@type='java.io.ObjectOutput']]"
			static Delegate cb_writeExternal_Ljava_io_ObjectOutput_;
			/// <summary>
			/// WriteExternal caches its method ID here after the first lookup.
			/// </summary>
			static IntPtr id_writeExternal_Ljava_io_ObjectOutput_;
			/// <summary>
			/// Java calls this when serializing a managed subclass. The ObjectOutput stays owned by
			/// the Java caller.
			/// </summary>
			static void n_WriteExternal_Ljava_io_ObjectOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// The Java "this" is mapped to the managed peer without taking over the reference.
				global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle __this = global::Java.Lang.Object.GetObject<global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration.ConfigBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The output stream is wrapped as IObjectOutput, and the reference stays with the
				// Java caller.
				global::Java.IO.IObjectOutput p0 = global::Java.Lang.Object.GetObject<global::Java.IO.IObjectOutput> (native_p0, JniHandleOwnership.DoNotTransfer);
				// A managed override of WriteExternal decides what is written. The base version
				// calls back into Java's writeExternal.
				__this.WriteExternal (p0);
			}
#pragma warning disable 0169
			static Delegate GetWriteExternal_Ljava_io_ObjectOutput_Handler ()
			{
				if (cb_writeExternal_Ljava_io_ObjectOutput_ == null)
					cb_writeExternal_Ljava_io_ObjectOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteExternal_Ljava_io_ObjectOutput_);
				return cb_writeExternal_Ljava_io_ObjectOutput_;
			}
#pragma warning restore 0169

			/// <summary>
			/// This binds Java's writeExternal, and GetWriteExternal_Ljava_io_ObjectOutput_Handler
			/// supplies the entry point for overrides.
			/// </summary>
			[Register ("writeExternal", "(Ljava/io/ObjectOutput;)V", "GetWriteExternal_Ljava_io_ObjectOutput_Handler")]
			public virtual unsafe void WriteExternal (global::Java.IO.IObjectOutput p0)
			{
				if (id_writeExternal_Ljava_io_ObjectOutput_ == IntPtr.Zero)
					id_writeExternal_Ljava_io_ObjectOutput_ = JNIEnv.GetMethodID (class_ref, "writeExternal", "(Ljava/io/ObjectOutput;)V");
				// The output stream is passed by its Java handle. Java dispatches to the runtime
				// class's writeExternal, which writes the object's state.
				JNIEnv.CallVoidMethod (Handle, id_writeExternal_Ljava_io_ObjectOutput_, new JValue (p0));
			}
		}
	}
}
