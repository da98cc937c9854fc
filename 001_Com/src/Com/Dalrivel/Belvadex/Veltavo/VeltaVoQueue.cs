/*
 * Exposes a Java class to .NET over JNI. Each Java method has a managed wrapper that looks up its
 * method ID once, caches it in a static field, and calls into Java. Each also has a static n_
 * callback that Java reaches when a managed subclass overrides the method, and that callback
 * forwards to the managed virtual. All instances share the cached class handle, method IDs and
 * callback delegates. Each wrapper compares GetType() with ThresholdType to choose between a
 * virtual and a nonvirtual Java call, which keeps managed overrides from calling back into
 * themselves.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo {
	/// <summary>
	/// The Register name ties this type to its Java class, and DoNotGenerateAcw stops a Java
	/// callable wrapper being generated for this exact type, since the Java class already exists.
	/// </summary>
	[Register("com/dalrivel/belvadex/veltavo/veltaVoQueue", DoNotGenerateAcw = true)]
	public class VeltaVoQueue : Java.Lang.Object {
		[Register("API_KEY")]
		public const string ApiKey = "YOUR_API_KEY";
		/// <summary>
		/// Both constants mirror Java static fields named in their Register attributes. Because
		/// they are C# consts, their values are compiled into calling assemblies, so changing one
		/// means rebuilding those callers.
		/// </summary>
		[Register("VELTAVO_SETTING_SESSIONLOG_QUEUE")]
		public const string VeltavoSettingSessionlogQueue = "session_log_queue";

		/// <summary>
		/// Holds the Java class reference and stays zero until class_ref is first read. After that,
		/// every instance shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			// FindClass fills java_class_handle through the ref parameter on the first call, and
			// later reads reuse that stored handle instead of searching again.
			get { return JNIEnv.FindClass("com/dalrivel/belvadex/veltavo/veltaVoQueue", ref java_class_handle); }
		}

		/// <summary>
		/// Every wrapper below compares GetType() against ThresholdType and uses ThresholdClass for
		/// nonvirtual calls, so these two must keep naming this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(VeltaVoQueue); }
		}

		/// <summary>
		/// The runtime uses this when it wraps a Java object that already exists, and transfer says
		/// whether the new wrapper takes over the given reference.
		/// </summary>
		protected VeltaVoQueue(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		/// <summary>
		/// Caches the constructor ID, which is filled only the first time an exact VeltaVoQueue is
		/// built from managed code.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionProvider_;

		[Register(".ctor", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionProvider;)V", "")]
		public VeltaVoQueue(Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionProvider p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A non-zero Handle here means a Java object already stands behind this instance, so
			// making another one would leave two peers.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the subclass's own Java peer type is instantiated so that
			// Java calls reach its overrides. The constructor ID is not cached here because it
			// belongs to a different class.
			if (GetType() != typeof(VeltaVoQueue)) {
				SetHandle(
					JNIEnv.StartCreateInstance(GetType(), "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionProvider;)V", new JValue[] { new JValue(p0) }),
					JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle, so any callback it makes during
				// construction already finds this managed instance.
				JNIEnv.FinishCreateInstance(Handle, "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionProvider;)V", new JValue[] { new JValue(p0) });
				return;
			}

			// For the exact type, the cached constructor ID is resolved against class_ref once and
			// then reused by every later instance.
			if (id_ctor_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionProvider_ == IntPtr.Zero)
				id_ctor_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionProvider_ = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionProvider;)V");
			SetHandle(
				JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionProvider_, new JValue[] { new JValue(p0) }),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionProvider_, new JValue[] { new JValue(p0) });
		}

		/// <summary>
		/// Callback delegate, created lazily and kept in a static field so it lives as long as any
		/// Java code might call it.
		/// </summary>
		static Delegate cb_addToQueue_Ljava_util_Hashtable_;
		/// <summary>
		/// The Register attribute on AddToQueue names this method. The runtime calls it when it
		/// binds Java native methods for a managed subclass.
		/// </summary>
		static Delegate GetAddToQueue_Ljava_util_Hashtable_Handler() {
			if (cb_addToQueue_Ljava_util_Hashtable_ == null)
				cb_addToQueue_Ljava_util_Hashtable_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_AddToQueue_Ljava_util_Hashtable_);
			return cb_addToQueue_Ljava_util_Hashtable_;
		}

		/// <summary>
		/// Entry point when Java calls addToQueue on a subclass peer. It finds the managed instance
		/// for native__this and wraps the table without taking ownership, because the reference
		/// belongs to the JNI call.
		/// </summary>
		static void n_AddToQueue_Ljava_util_Hashtable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			VeltaVoQueue __this = Java.Lang.Object.GetObject<VeltaVoQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Util.Hashtable p0 = Java.Lang.Object.GetObject<Java.Util.Hashtable>(native_p0, JniHandleOwnership.DoNotTransfer);
			// This virtual call is what lets a managed override run when Java invokes the method.
			__this.AddToQueue(p0);
		}

		static IntPtr id_addToQueue_Ljava_util_Hashtable_;
		/// <summary>
		/// Example: subclass X overrides AddToQueue and calls base.AddToQueue. GetType() is X,
		/// which is not ThresholdType, so the nonvirtual branch runs this class's Java body. A
		/// virtual call would instead reach X's Java peer, which calls n_AddToQueue, then
		/// X.AddToQueue again, and the recursion would never end.
		/// </summary>
		[Register("addToQueue", "(Ljava/util/Hashtable;)V", "GetAddToQueue_Ljava_util_Hashtable_Handler")]
		public virtual void AddToQueue(Java.Util.Hashtable p0) {
			if (id_addToQueue_Ljava_util_Hashtable_ == IntPtr.Zero)
				id_addToQueue_Ljava_util_Hashtable_ = JNIEnv.GetMethodID(class_ref, "addToQueue", "(Ljava/util/Hashtable;)V");

			// Only the exact-type branch uses the cached ID. The subclass branch looks the method
			// up on ThresholdClass on every call.
			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_addToQueue_Ljava_util_Hashtable_, new JValue[] { new JValue(p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "addToQueue", "(Ljava/util/Hashtable;)V"), new JValue[] { new JValue(p0) });
		}

		static Delegate cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB;
		static Delegate GetConnection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayBHandler() {
			if (cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB == null)
				cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB);
			return cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB;
		}

		/// <summary>
		/// Java passes a byte array. It is copied into a managed array, handed to the override, and
		/// then copied back.
		/// </summary>
		static void n_Connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			VeltaVoQueue __this = Java.Lang.Object.GetObject<VeltaVoQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface p0 = Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface>(native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(byte));
			__this.Connection(p0, p1);
			// Copying back makes any byte changes the managed override made visible to the Java
			// caller, who keeps the same array object.
			if (p1 != null)
				JNIEnv.CopyArray(p1, native_p1);
		}

		static IntPtr id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB;
		[Register("connection", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;[B)V", "GetConnection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayBHandler")]
		public virtual void Connection(Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface p0, byte[] p1) {
			if (id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB == IntPtr.Zero)
				id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB = JNIEnv.GetMethodID(class_ref, "connection", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;[B)V");
			// The managed bytes are copied into a new Java array that exists only for this call.
			IntPtr native_p1 = JNIEnv.NewArray(p1);

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_arrayB, new JValue[] { new JValue(p0), new JValue(native_p1) });
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "connection", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;[B)V"), new JValue[] { new JValue(p0), new JValue(native_p1) });

			// When p1 is non-null, bytes the Java side wrote are copied back into the caller's
			// managed array, and then the temporary Java array's local reference is released.
			if (p1 != null) {
				JNIEnv.CopyArray(native_p1, p1);
				JNIEnv.DeleteLocalRef(native_p1);
			}
		}

		static Delegate cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I;
		static Delegate GetConnection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_IHandler() {
			if (cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I == null)
				cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>) n_Connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I);
			return cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I;
		}

		/// <summary>
		/// The int argument arrives by value, so unlike the array overload there is nothing to
		/// convert or copy back.
		/// </summary>
		static void n_Connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1) {
			VeltaVoQueue __this = Java.Lang.Object.GetObject<VeltaVoQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface p0 = Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connection(p0, p1);
		}

		static IntPtr id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I;
		[Register("connection", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;I)V", "GetConnection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_IHandler")]
		public virtual void Connection(Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface p0, int p1) {
			if (id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I == IntPtr.Zero)
				id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I = JNIEnv.GetMethodID(class_ref, "connection", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;I)V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_I, new JValue[] { new JValue(p0), new JValue(p1) });
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "connection", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;I)V"), new JValue[] { new JValue(p0), new JValue(p1) });
		}

		static Delegate cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_;
		static Delegate GetConnection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_Handler() {
			if (cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_ == null)
				cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_);
			return cb_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_;
		}

		/// <summary>
		/// Java String arguments are converted to managed strings without taking over the JNI
		/// reference.
		/// </summary>
		static void n_Connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1) {
			VeltaVoQueue __this = Java.Lang.Object.GetObject<VeltaVoQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface p0 = Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface>(native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Connection(p0, p1);
		}

		static IntPtr id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_;
		[Register("connection", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;Ljava/lang/String;)V", "GetConnection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_Handler")]
		public virtual void Connection(Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface p0, string p1) {
			if (id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_ == IntPtr.Zero)
				id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "connection", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;Ljava/lang/String;)V");
			// A Java string is created from p1 as a local reference, and the same reference is
			// passed whichever dispatch branch runs.
			IntPtr native_p1 = JNIEnv.NewString(p1);

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_connection_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Ljava_lang_String_, new JValue[] { new JValue(p0), new JValue(native_p1) });
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "connection", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;Ljava/lang/String;)V"), new JValue[] { new JValue(p0), new JValue(native_p1) });

			// This frees the temporary string after the call on both branches. Otherwise it stays
			// held until control returns to Java, and repeated calls from managed code could fill
			// the JNI local reference table.
			JNIEnv.DeleteLocalRef(native_p1);
		}

		static Delegate cb_connectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_;
		static Delegate GetConnectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Handler() {
			if (cb_connectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_ == null)
				cb_connectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_ConnectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_);
			return cb_connectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_;
		}

		/// <summary>
		/// Same forwarding pattern as the other callbacks, with the connection object as the only
		/// argument.
		/// </summary>
		static void n_ConnectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			VeltaVoQueue __this = Java.Lang.Object.GetObject<VeltaVoQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface p0 = Java.Lang.Object.GetObject<Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ConnectionDidFinishLoading(p0);
		}

		static IntPtr id_connectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_;
		[Register("connectionDidFinishLoading", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;)V", "GetConnectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_Handler")]
		public virtual void ConnectionDidFinishLoading(Com.Dalrivel.Belvadex.Bfgutils.IBfgURLConnectionInterface p0) {
			if (id_connectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_ == IntPtr.Zero)
				id_connectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_ = JNIEnv.GetMethodID(class_ref, "connectionDidFinishLoading", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;)V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_connectionDidFinishLoading_Lcom_dalrivel_belvadex_bfgutils_bfgURLConnectionInterface_, new JValue[] { new JValue(p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "connectionDidFinishLoading", "(Lcom/dalrivel/belvadex/bfgutils/bfgURLConnectionInterface;)V"), new JValue[] { new JValue(p0) });
		}

		static Delegate cb_sendLogSessionData;
		static Delegate GetSendLogSessionDataHandler() {
			if (cb_sendLogSessionData == null)
				cb_sendLogSessionData = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_SendLogSessionData);
			return cb_sendLogSessionData;
		}

		/// <summary>
		/// Takes no arguments, so the callback only has to find the managed instance before making
		/// the virtual call.
		/// </summary>
		static void n_SendLogSessionData(IntPtr jnienv, IntPtr native__this) {
			VeltaVoQueue __this = Java.Lang.Object.GetObject<VeltaVoQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendLogSessionData();
		}

		static IntPtr id_sendLogSessionData;
		[Register("sendLogSessionData", "()V", "GetSendLogSessionDataHandler")]
		public virtual void SendLogSessionData() {
			if (id_sendLogSessionData == IntPtr.Zero)
				id_sendLogSessionData = JNIEnv.GetMethodID(class_ref, "sendLogSessionData", "()V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_sendLogSessionData);
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "sendLogSessionData", "()V"));
		}

		static Delegate cb_updateBFGUDIDinQueue_Ljava_util_Vector_;
		static Delegate GetUpdateBFGUDIDinQueue_Ljava_util_Vector_Handler() {
			if (cb_updateBFGUDIDinQueue_Ljava_util_Vector_ == null)
				cb_updateBFGUDIDinQueue_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateBFGUDIDinQueue_Ljava_util_Vector_);
			return cb_updateBFGUDIDinQueue_Ljava_util_Vector_;
		}

		/// <summary>
		/// The managed method's bool result becomes the return value of the Java native method, so
		/// the Java caller sees what the override decided.
		/// </summary>
		static bool n_UpdateBFGUDIDinQueue_Ljava_util_Vector_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			VeltaVoQueue __this = Java.Lang.Object.GetObject<VeltaVoQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Util.Vector p0 = Java.Lang.Object.GetObject<Java.Util.Vector>(native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateBFGUDIDinQueue(p0);
			return __ret;
		}

		static IntPtr id_updateBFGUDIDinQueue_Ljava_util_Vector_;
		[Register("updateBFGUDIDinQueue", "(Ljava/util/Vector;)Z", "GetUpdateBFGUDIDinQueue_Ljava_util_Vector_Handler")]
		public virtual bool UpdateBFGUDIDinQueue(Java.Util.Vector p0) {
			if (id_updateBFGUDIDinQueue_Ljava_util_Vector_ == IntPtr.Zero)
				id_updateBFGUDIDinQueue_Ljava_util_Vector_ = JNIEnv.GetMethodID(class_ref, "updateBFGUDIDinQueue", "(Ljava/util/Vector;)Z");

			// Set by exactly one of the two branches below, so it is always assigned before
			// return.
			bool __ret;
			if (GetType() == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod(Handle, id_updateBFGUDIDinQueue_Ljava_util_Vector_, new JValue[] { new JValue(p0) });
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "updateBFGUDIDinQueue", "(Ljava/util/Vector;)Z"), new JValue[] { new JValue(p0) });
			return __ret;
		}

		static Delegate cb_writeToPreferences_Ljava_util_Vector_;
		static Delegate GetWriteToPreferences_Ljava_util_Vector_Handler() {
			if (cb_writeToPreferences_Ljava_util_Vector_ == null)
				cb_writeToPreferences_Ljava_util_Vector_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_WriteToPreferences_Ljava_util_Vector_);
			return cb_writeToPreferences_Ljava_util_Vector_;
		}

		/// <summary>
		/// Wraps the Java Vector without taking ownership and passes it to the managed
		/// WriteToPreferences, which may be overridden.
		/// </summary>
		static void n_WriteToPreferences_Ljava_util_Vector_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			VeltaVoQueue __this = Java.Lang.Object.GetObject<VeltaVoQueue>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Util.Vector p0 = Java.Lang.Object.GetObject<Java.Util.Vector>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteToPreferences(p0);
		}

		static IntPtr id_writeToPreferences_Ljava_util_Vector_;
		[Register("writeToPreferences", "(Ljava/util/Vector;)V", "GetWriteToPreferences_Ljava_util_Vector_Handler")]
		public virtual void WriteToPreferences(Java.Util.Vector p0) {
			if (id_writeToPreferences_Ljava_util_Vector_ == IntPtr.Zero)
				id_writeToPreferences_Ljava_util_Vector_ = JNIEnv.GetMethodID(class_ref, "writeToPreferences", "(Ljava/util/Vector;)V");

			if (GetType() == ThresholdType)
				JNIEnv.CallVoidMethod(Handle, id_writeToPreferences_Ljava_util_Vector_, new JValue[] { new JValue(p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "writeToPreferences", "(Ljava/util/Vector;)V"), new JValue[] { new JValue(p0) });
		}
	}
}
