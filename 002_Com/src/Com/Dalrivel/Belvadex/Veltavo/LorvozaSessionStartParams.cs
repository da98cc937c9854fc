/*
 * Wraps a Java object over JNI so C# code can read and write its values as properties. Two Java
 * fields are read and written directly by field ID, and six Java getter/setter pairs are called
 * through cached method IDs. All these IDs, and the Java class handle, are looked up on first use
 * and kept in static fields shared by every instance. When Java calls a registered getter or
 * setter, the static n_ callbacks run: they find the managed wrapper for the Java object and
 * forward to its virtual property, so a managed subclass can override it. The class extends
 * LorvozaStandardParams and implements the Java Serializable interface.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaSessionStartParams", DoNotGenerateAcw=true)]
	public class LorvozaSessionStartParams : global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams, global::Java.IO.ISerializable {

		/// <summary>
		/// Cached JNI field ID for the Java field channelSource, shared by all instances. It stays
		/// zero until the first get or set looks it up against class_ref.
		/// </summary>
		static IntPtr channelSource_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/field[@name='channelSource']"
		[Register ("channelSource")]
		public string ChannelSource {
			// Reads the Java field directly, so no Java getter runs and no managed override is
			// involved. The local reference returned by GetObjectField is handed to GetString with
			// TransferLocalRef, which releases it once the text is copied into a managed string.
			get {
				if (channelSource_jfieldId == IntPtr.Zero)
					channelSource_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSource", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, channelSource_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java field directly with no setter call. The same cached field ID is
			// shared with the getter, so whichever accessor runs first performs the lookup.
			set {
				if (channelSource_jfieldId == IntPtr.Zero)
					channelSource_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSource", "Ljava/lang/String;");
				// NewString creates a JNI local reference. The finally block deletes it even if
				// SetField throws, so repeated assignments do not fill the thread's local
				// reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, channelSource_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for channelSourceId. It is filled lazily and used the same way as
		/// channelSource_jfieldId.
		/// </summary>
		static IntPtr channelSourceId_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/field[@name='channelSourceId']"
		[Register ("channelSourceId")]
		public string ChannelSourceId {
			// Works like ChannelSource: a direct field read, with the returned local reference
			// released by GetString.
			get {
				if (channelSourceId_jfieldId == IntPtr.Zero)
					channelSourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSourceId", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, channelSourceId_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Works like the ChannelSource setter: the temporary Java string is always deleted in
			// the finally block.
			set {
				if (channelSourceId_jfieldId == IntPtr.Zero)
					channelSourceId_jfieldId = JNIEnv.GetFieldID (class_ref, "channelSourceId", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, channelSourceId_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Global handle of the Java class, kept across calls. The new modifier hides the base
		/// class's member of the same name, so this type resolves its own Java class and not its
		/// parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass uses the ref argument to fill java_class_handle on the first call and
				// to reuse it on later calls. Every ID lookup in this class goes through
				// class_ref.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaSessionStartParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are compared by each accessor below to choose between a
		/// virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaSessionStartParams); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base class whether the
		/// wrapper takes over the JNI reference it is given.
		/// </summary>
		protected LorvozaSessionStartParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, used only when the exact type is being
		/// created.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/constructor[@name='lorvozaSessionStartParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LorvozaSessionStartParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed IntPtr.Zero, so Handle is normally still empty here.
			// A non-zero handle means a Java instance is already attached, and creating a second
			// one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from that subclass's own Java type
			// using only the "()V" signature, so Java dispatches to the subclass's overrides. The
			// constructor ID cached below belongs to this class and would build the wrong Java
			// type.
			if (GetType () != typeof (LorvozaSessionStartParams)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type path: the constructor ID is looked up once, and then a Java instance of
			// this class is allocated.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle has attached the new object to this
			// wrapper, so any callback it makes can find the managed peer.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate Java uses to call getOnline on a managed object. It is built on first request
		/// and then reused.
		/// </summary>
		static Delegate cb_getOnline;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on the Online getter. It wraps
		/// n_GetOnline with JNINativeWrapper, which handles a managed exception before it reaches
		/// Java.
		/// </summary>
		static Delegate GetGetOnlineHandler ()
		{
			if (cb_getOnline == null)
				cb_getOnline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOnline);
			return cb_getOnline;
		}

		/// <summary>
		/// Entry point for calls from Java. It looks up the managed peer for native__this without
		/// taking over the reference, which still belongs to the Java caller, then reads the
		/// virtual Online so a subclass override is honoured.
		/// </summary>
		static int n_GetOnline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Online;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_getOnline, cached the same way.
		/// </summary>
		static Delegate cb_setOnline_I;
#pragma warning disable 0169
		static Delegate GetSetOnline_IHandler ()
		{
			if (cb_setOnline_I == null)
				cb_setOnline_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOnline_I);
			return cb_setOnline_I;
		}

		/// <summary>
		/// Forwards a Java setOnline(int) call to the managed Online setter, which may be
		/// overridden.
		/// </summary>
		static void n_SetOnline_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Online = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for getOnline and setOnline. They are resolved once against class_ref and
		/// reused afterwards.
		/// </summary>
		static IntPtr id_getOnline;
		static IntPtr id_setOnline_I;
		public virtual unsafe int Online {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='getOnline' and count(parameter)=0]"
			[Register ("getOnline", "()I", "GetGetOnlineHandler")]
			get {
				if (id_getOnline == IntPtr.Zero)
					id_getOnline = JNIEnv.GetMethodID (class_ref, "getOnline", "()I");
				// When the object is exactly this type, a normal virtual call is made. Otherwise a
				// managed subclass is calling base.Online, and a nonvirtual call on ThresholdClass
				// runs this class's Java method. A virtual call there would dispatch back through
				// n_GetOnline into the override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getOnline);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOnline", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='setOnline' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOnline", "(I)V", "GetSetOnline_IHandler")]
			set {
				if (id_setOnline_I == IntPtr.Zero)
					id_setOnline_I = JNIEnv.GetMethodID (class_ref, "setOnline", "(I)V");
				// The single int argument is packed into a stack-allocated JValue array. No heap
				// allocation or cleanup is needed because an int carries no JNI reference.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// Same dispatch rule as the getter: a virtual call for the exact type, and a
				// nonvirtual call when reached from a subclass override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnline_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnline", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Java-to-managed callback delegate for getRetentionDay, created lazily like cb_getOnline.
		/// </summary>
		static Delegate cb_getRetentionDay;
#pragma warning disable 0169
		static Delegate GetGetRetentionDayHandler ()
		{
			if (cb_getRetentionDay == null)
				cb_getRetentionDay = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRetentionDay);
			return cb_getRetentionDay;
		}

		/// <summary>
		/// Resolves the managed peer and returns its possibly overridden RetentionDay to Java.
		/// </summary>
		static int n_GetRetentionDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RetentionDay;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setRetentionDay(int), cached after the first request.
		/// </summary>
		static Delegate cb_setRetentionDay_I;
#pragma warning disable 0169
		static Delegate GetSetRetentionDay_IHandler ()
		{
			if (cb_setRetentionDay_I == null)
				cb_setRetentionDay_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRetentionDay_I);
			return cb_setRetentionDay_I;
		}

		/// <summary>
		/// Forwards the int from Java into the managed RetentionDay setter.
		/// </summary>
		static void n_SetRetentionDay_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RetentionDay = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily resolved method IDs for the RetentionDay getter and setter.
		/// </summary>
		static IntPtr id_getRetentionDay;
		static IntPtr id_setRetentionDay_I;
		public virtual unsafe int RetentionDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='getRetentionDay' and count(parameter)=0]"
			[Register ("getRetentionDay", "()I", "GetGetRetentionDayHandler")]
			get {
				if (id_getRetentionDay == IntPtr.Zero)
					id_getRetentionDay = JNIEnv.GetMethodID (class_ref, "getRetentionDay", "()I");
				// The value is read with a virtual call for the exact type, or a nonvirtual call
				// on this class when a subclass override calls base, which avoids recursion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getRetentionDay);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRetentionDay", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='setRetentionDay' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setRetentionDay", "(I)V", "GetSetRetentionDay_IHandler")]
			set {
				if (id_setRetentionDay_I == IntPtr.Zero)
					id_setRetentionDay_I = JNIEnv.GetMethodID (class_ref, "setRetentionDay", "(I)V");
				// One int argument is passed in a stack-allocated JValue, and the same dispatch
				// rule applies.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setRetentionDay_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRetentionDay", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getSessionStartTime, which returns a Java string.
		/// </summary>
		static Delegate cb_getSessionStartTime;
#pragma warning disable 0169
		static Delegate GetGetSessionStartTimeHandler ()
		{
			if (cb_getSessionStartTime == null)
				cb_getSessionStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionStartTime);
			return cb_getSessionStartTime;
		}

		/// <summary>
		/// Converts the managed string to a new Java string. The local reference is returned to
		/// Java as the method result, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetSessionStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionStartTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setSessionStartTime(String), built once and then reused.
		/// </summary>
		static Delegate cb_setSessionStartTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSessionStartTime_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionStartTime_Ljava_lang_String_ == null)
				cb_setSessionStartTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionStartTime_Ljava_lang_String_);
			return cb_setSessionStartTime_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference is read with DoNotTransfer because the Java caller still
		/// owns it. The managed copy is then passed to the virtual setter.
		/// </summary>
		static void n_SetSessionStartTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionStartTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the SessionStartTime accessors, resolved on first use.
		/// </summary>
		static IntPtr id_getSessionStartTime;
		static IntPtr id_setSessionStartTime_Ljava_lang_String_;
		public virtual unsafe string SessionStartTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='getSessionStartTime' and count(parameter)=0]"
			[Register ("getSessionStartTime", "()Ljava/lang/String;", "GetGetSessionStartTimeHandler")]
			get {
				if (id_getSessionStartTime == IntPtr.Zero)
					id_getSessionStartTime = JNIEnv.GetMethodID (class_ref, "getSessionStartTime", "()Ljava/lang/String;");
				// The Java method returns a local reference. GetString takes it over with
				// TransferLocalRef and releases it after copying the text.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionStartTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionStartTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='setSessionStartTime' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionStartTime", "(Ljava/lang/String;)V", "GetSetSessionStartTime_Ljava_lang_String_Handler")]
			set {
				if (id_setSessionStartTime_Ljava_lang_String_ == IntPtr.Zero)
					id_setSessionStartTime_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSessionStartTime", "(Ljava/lang/String;)V");
				// The Java string built from value lives only for this call. The finally block
				// deletes its local reference whether or not the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The JValue holds the string reference, not the characters. It is created
					// inside the try block so the reference is freed on every path.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSessionStartTime_Ljava_lang_String_, __args);
					else
					  JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionStartTime", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSessionStartTimestamp. Its Func returns long, which corresponds
		/// to the Java J (long) type.
		/// </summary>
		static Delegate cb_getSessionStartTimestamp;
#pragma warning disable 0169
		static Delegate GetGetSessionStartTimestampHandler ()
		{
			if (cb_getSessionStartTimestamp == null)
				cb_getSessionStartTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionStartTimestamp);
			return cb_getSessionStartTimestamp;
		}

		/// <summary>
		/// Returns the managed SessionStartTimestamp, which may be overridden, to the Java caller
		/// as a 64-bit value.
		/// </summary>
		static long n_GetSessionStartTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionStartTimestamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setSessionStartTimestamp(long), created on first request.
		/// </summary>
		static Delegate cb_setSessionStartTimestamp_J;
#pragma warning disable 0169
		static Delegate GetSetSessionStartTimestamp_JHandler ()
		{
			if (cb_setSessionStartTimestamp_J == null)
				cb_setSessionStartTimestamp_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetSessionStartTimestamp_J);
			return cb_setSessionStartTimestamp_J;
		}

		/// <summary>
		/// Passes the 64-bit value from Java to the managed setter without conversion.
		/// </summary>
		static void n_SetSessionStartTimestamp_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SessionStartTimestamp = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the SessionStartTimestamp getter and setter, looked up lazily against
		/// class_ref.
		/// </summary>
		static IntPtr id_getSessionStartTimestamp;
		static IntPtr id_setSessionStartTimestamp_J;
		public virtual unsafe long SessionStartTimestamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='getSessionStartTimestamp' and count(parameter)=0]"
			[Register ("getSessionStartTimestamp", "()J", "GetGetSessionStartTimestampHandler")]
			get {
				if (id_getSessionStartTimestamp == IntPtr.Zero)
					id_getSessionStartTimestamp = JNIEnv.GetMethodID (class_ref, "getSessionStartTimestamp", "()J");
				// CallLongMethod matches the ()J signature. The virtual or nonvirtual choice
				// follows the same subclass rule as the other accessors.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getSessionStartTimestamp);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionStartTimestamp", "()J"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='setSessionStartTimestamp' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setSessionStartTimestamp", "(J)V", "GetSetSessionStartTimestamp_JHandler")]
			set {
				// The long is passed in one stack-allocated JValue, so nothing needs releasing
				// afterwards.
				if (id_setSessionStartTimestamp_J == IntPtr.Zero)
					id_setSessionStartTimestamp_J = JNIEnv.GetMethodID (class_ref, "setSessionStartTimestamp", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSessionStartTimestamp_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionStartTimestamp", "(J)V"), __args);
			}
		}

		/// <summary>
		/// Callback delegate for getSessionStartedType, a string-returning Java method.
		/// </summary>
		static Delegate cb_getSessionStartedType;
#pragma warning disable 0169
		static Delegate GetGetSessionStartedTypeHandler ()
		{
			if (cb_getSessionStartedType == null)
				cb_getSessionStartedType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionStartedType);
			return cb_getSessionStartedType;
		}

		/// <summary>
		/// Returns a newly created Java string whose local reference passes to Java as the return
		/// value.
		/// </summary>
		static IntPtr n_GetSessionStartedType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionStartedType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setSessionStartedType(String), cached after creation.
		/// </summary>
		static Delegate cb_setSessionStartedType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSessionStartedType_Ljava_lang_String_Handler ()
		{
			if (cb_setSessionStartedType_Ljava_lang_String_ == null)
				cb_setSessionStartedType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSessionStartedType_Ljava_lang_String_);
			return cb_setSessionStartedType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument without taking ownership of it, then calls the virtual
		/// managed setter.
		/// </summary>
		static void n_SetSessionStartedType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SessionStartedType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs for the SessionStartedType accessors, resolved on first use.
		/// </summary>
		static IntPtr id_getSessionStartedType;
		static IntPtr id_setSessionStartedType_Ljava_lang_String_;
		public virtual unsafe string SessionStartedType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='getSessionStartedType' and count(parameter)=0]"
			[Register ("getSessionStartedType", "()Ljava/lang/String;", "GetGetSessionStartedTypeHandler")]
			get {
				if (id_getSessionStartedType == IntPtr.Zero)
					id_getSessionStartedType = JNIEnv.GetMethodID (class_ref, "getSessionStartedType", "()Ljava/lang/String;");
				// The returned local reference is handed to GetString, which frees it after
				// conversion. A nonvirtual call is used when a subclass calls base.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionStartedType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionStartedType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='setSessionStartedType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSessionStartedType", "(Ljava/lang/String;)V", "GetSetSessionStartedType_Ljava_lang_String_Handler")]
			set {
				if (id_setSessionStartedType_Ljava_lang_String_ == IntPtr.Zero)
					id_setSessionStartedType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSessionStartedType", "(Ljava/lang/String;)V");
				// The temporary Java string for value is deleted in the finally block on every
				// path, including when the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSessionStartedType_Ljava_lang_String_, __args);
					else
					  JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSessionStartedType", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getWifiConnection, an int-returning Java method.
		/// </summary>
		static Delegate cb_getWifiConnection;
#pragma warning disable 0169
		static Delegate GetGetWifiConnectionHandler ()
		{
			if (cb_getWifiConnection == null)
				cb_getWifiConnection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWifiConnection);
			return cb_getWifiConnection;
		}

		/// <summary>
		/// Finds the managed peer for the Java object and returns its virtual WifiConnection.
		/// </summary>
		static int n_GetWifiConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.WifiConnection;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for setWifiConnection(int), created once and then reused.
		/// </summary>
		static Delegate cb_setWifiConnection_I;
#pragma warning disable 0169
		static Delegate GetSetWifiConnection_IHandler ()
		{
			if (cb_setWifiConnection_I == null)
				cb_setWifiConnection_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetWifiConnection_I);
			return cb_setWifiConnection_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed WifiConnection setter.
		/// </summary>
		static void n_SetWifiConnection_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionStartParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WifiConnection = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily cached method IDs for the WifiConnection getter and setter.
		/// </summary>
		static IntPtr id_getWifiConnection;
		static IntPtr id_setWifiConnection_I;
		public virtual unsafe int WifiConnection {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='getWifiConnection' and count(parameter)=0]"
			[Register ("getWifiConnection", "()I", "GetGetWifiConnectionHandler")]
			get {
				if (id_getWifiConnection == IntPtr.Zero)
					id_getWifiConnection = JNIEnv.GetMethodID (class_ref, "getWifiConnection", "()I");
				// A virtual call is made for the exact type. A nonvirtual call on ThresholdClass
				// is made when the call comes from a subclass override through base.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getWifiConnection);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWifiConnection", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionStartParams']/method[@name='setWifiConnection' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setWifiConnection", "(I)V", "GetSetWifiConnection_IHandler")]
			set {
				if (id_setWifiConnection_I == IntPtr.Zero)
					id_setWifiConnection_I = JNIEnv.GetMethodID (class_ref, "setWifiConnection", "(I)V");
				// The int argument goes in a stack-allocated JValue. As with the other int
				// setters, no JNI reference is created.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setWifiConnection_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setWifiConnection", "(I)V"), __args);
			}
		}

	}
}
