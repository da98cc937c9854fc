/*
 * Wraps the Java class com/dalrivel/belvadex/veltavo/lorvozaSessionEndParams so managed code can
 * construct it and read its seven session values: four longs (play time, duration, end and start
 * timestamps) and three strings (end time, ended type, start time). Each getter looks up its Java
 * method ID once and keeps it in a static shared by all instances. An instance whose runtime type
 * is exactly this class calls the Java getter virtually, while a managed subclass calls this
 * class's Java implementation nonvirtually. The n_ methods and Get...Handler pairs handle the
 * reverse direction: Java calling a getter on an object backed by a managed subclass is routed to
 * the managed property.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Veltavo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionEndParams']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/veltavo/lorvozaSessionEndParams", DoNotGenerateAcw=true)]
	public class LorvozaSessionEndParams : global::Com.Dalrivel.Belvadex.Veltavo.LorvozaStandardParams, global::Java.IO.ISerializable {
		/// <summary>
		/// Global class reference filled in by JNIEnv.FindClass on the first access of class_ref;
		/// it stays zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The handle is passed by ref, so once it is set, later accesses reuse it instead
				// of searching for the class again.
				return JNIEnv.FindClass ("com/dalrivel/belvadex/veltavo/lorvozaSessionEndParams", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base class compares against ThresholdClass and ThresholdType to pick virtual or
		/// nonvirtual calls, so these must name this class and not LorvozaStandardParams.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (LorvozaSessionEndParams); }
		}

		/// <summary>
		/// Used when a Java object already exists; transfer states whether this wrapper takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected LorvozaSessionEndParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java no-argument constructor ID, resolved only when this exact type is constructed
		/// directly.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionEndParams']/constructor[@name='lorvozaSessionEndParams' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public LorvozaSessionEndParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, for example when Java created
			// it and the managed peer is being built, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must instantiate its own Java peer class, found from GetType(),
			// so that Java-side calls reach its overrides; using class_ref would create a plain
			// lorvozaSessionEndParams.
			if (GetType () != typeof (LorvozaSessionEndParams)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only after SetHandle has bound the new object to this
				// wrapper, so callbacks made during construction can already find the managed
				// peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Only reached when the runtime type is exactly this class.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), 
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionEndParams']/method[@name='getPlayTime' and count(parameter)=0]"
		public virtual long PlayTime {
			[Register ("getPlayTime", "()J", "GetGetPlayTimeHandler")]
			get {
				// The cached ID is looked up on class_ref, so it always names this class's
				// getPlayTime.
				if (id_getPlayTime == IntPtr.Zero)
					id_getPlayTime = JNIEnv.GetMethodID (class_ref, "getPlayTime", "()J");
				// Example: for a managed subclass Foo, GetType() is Foo, not ThresholdType, so the
				// else branch calls Java's lorvozaSessionEndParams.getPlayTime nonvirtually. This
				// keeps a Foo override that calls base.PlayTime from being sent back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getPlayTime);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, 						JNIEnv.GetMethodID (ThresholdClass, "getPlayTime", "()J"));
			}
		}

		static IntPtr id_getPlayTime;
		static Delegate cb_getPlayTime;
		/// <summary>
		/// Called by Java when getPlayTime is invoked on an object backed by a managed subclass;
		/// jnienv and native__this come from JNI.
		/// </summary>
		static long n_GetPlayTime (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller and must not be
			// released by this wrapper.
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual property read, so a managed override runs if one exists.
			return __this.PlayTime;
		}
		/// <summary>
		/// Named in the Register attribute on the getter; the runtime calls it to obtain the
		/// delegate bound to the Java native method.
		/// </summary>
		static Delegate GetGetPlayTimeHandler ()
		{
			// Created once and held in a static field, so later calls return the same delegate and
			// it remains referenced.
			if (cb_getPlayTime == null)
				cb_getPlayTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPlayTime);
			return cb_getPlayTime;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionEndParams']/method[@name='getSessionDuration' and count(parameter)=0]"
		public virtual long SessionDuration {
			[Register ("getSessionDuration", "()J", "GetGetSessionDurationHandler")]
			get {
				// Same pattern as PlayTime: the ID is cached on first read and the subclass path
				// goes nonvirtual.
				if (id_getSessionDuration == IntPtr.Zero)
					id_getSessionDuration = JNIEnv.GetMethodID (class_ref, "getSessionDuration", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getSessionDuration);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, 						JNIEnv.GetMethodID (ThresholdClass, "getSessionDuration", "()J"));
			}
		}

		static IntPtr id_getSessionDuration;
		static Delegate cb_getSessionDuration;
		static long n_GetSessionDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionDuration;
		}
		static Delegate GetGetSessionDurationHandler ()
		{
			if (cb_getSessionDuration == null)
				cb_getSessionDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionDuration);
			return cb_getSessionDuration;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionEndParams']/method[@name='getSessionEndTime' and count(parameter)=0]"
		public virtual string SessionEndTime {
			[Register ("getSessionEndTime", "()Ljava/lang/String;", "GetGetSessionEndTimeHandler")]
			get {
				// Same pattern as the long getters, but the result is an object reference rather
				// than a primitive.
				if (id_getSessionEndTime == IntPtr.Zero)
					id_getSessionEndTime = JNIEnv.GetMethodID (class_ref, "getSessionEndTime", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string into a .NET
				// string and frees the local reference that CallObjectMethod produced.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionEndTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, 						JNIEnv.GetMethodID (ThresholdClass, "getSessionEndTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSessionEndTime;
		static Delegate cb_getSessionEndTime;
		static IntPtr n_GetSessionEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a Java string from the managed value and returns it as a local
			// reference to the Java caller.
			return JNIEnv.NewString (__this.SessionEndTime);
		}
		static Delegate GetGetSessionEndTimeHandler ()
		{
			if (cb_getSessionEndTime == null)
				cb_getSessionEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionEndTime);
			return cb_getSessionEndTime;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionEndParams']/method[@name='getSessionEndTimestamp' and count(parameter)=0]"
		public virtual long SessionEndTimestamp {
			[Register ("getSessionEndTimestamp", "()J", "GetGetSessionEndTimestampHandler")]
			get {
				// The ID is cached on first read, the same way as the other long getters.
				if (id_getSessionEndTimestamp == IntPtr.Zero)
					id_getSessionEndTimestamp = JNIEnv.GetMethodID (class_ref, "getSessionEndTimestamp", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getSessionEndTimestamp);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, 						JNIEnv.GetMethodID (ThresholdClass, "getSessionEndTimestamp", "()J"));
			}
		}

		static IntPtr id_getSessionEndTimestamp;
		static Delegate cb_getSessionEndTimestamp;
		static long n_GetSessionEndTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionEndTimestamp;
		}
		static Delegate GetGetSessionEndTimestampHandler ()
		{
			if (cb_getSessionEndTimestamp == null)
				cb_getSessionEndTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionEndTimestamp);
			return cb_getSessionEndTimestamp;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionEndParams']/method[@name='getSessionEndedType' and count(parameter)=0]"
		public virtual string SessionEndedType {
			[Register ("getSessionEndedType", "()Ljava/lang/String;", "GetGetSessionEndedTypeHandler")]
			get {
				// Returns a string, so it uses the same object-call and GetString conversion as
				// SessionEndTime.
				if (id_getSessionEndedType == IntPtr.Zero)
					id_getSessionEndedType = JNIEnv.GetMethodID (class_ref, "getSessionEndedType", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionEndedType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, 						JNIEnv.GetMethodID (ThresholdClass, "getSessionEndedType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSessionEndedType;
		static Delegate cb_getSessionEndedType;
		static IntPtr n_GetSessionEndedType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted with NewString so Java receives a java.lang.String.
			return JNIEnv.NewString (__this.SessionEndedType);
		}
		static Delegate GetGetSessionEndedTypeHandler ()
		{
			if (cb_getSessionEndedType == null)
				cb_getSessionEndedType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionEndedType);
			return cb_getSessionEndedType;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionEndParams']/method[@name='getSessionStartTime' and count(parameter)=0]"
		public virtual string SessionStartTime {
			[Register ("getSessionStartTime", "()Ljava/lang/String;", "GetGetSessionStartTimeHandler")]
			get {
				// Returns a string, so it uses the same object-call and GetString conversion as
				// SessionEndTime.
				if (id_getSessionStartTime == IntPtr.Zero)
					id_getSessionStartTime = JNIEnv.GetMethodID (class_ref, "getSessionStartTime", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSessionStartTime), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, 						JNIEnv.GetMethodID (ThresholdClass, "getSessionStartTime", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getSessionStartTime;
		static Delegate cb_getSessionStartTime;
		static IntPtr n_GetSessionStartTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SessionStartTime);
		}
		static Delegate GetGetSessionStartTimeHandler ()
		{
			if (cb_getSessionStartTime == null)
				cb_getSessionStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSessionStartTime);
			return cb_getSessionStartTime;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.veltavo']/class[@name='lorvozaSessionEndParams']/method[@name='getSessionStartTimestamp' and count(parameter)=0]"
		public virtual long SessionStartTimestamp {
			[Register ("getSessionStartTimestamp", "()J", "GetGetSessionStartTimestampHandler")]
			get {
				// The ID is cached on first read, the same way as the other long getters.
				if (id_getSessionStartTimestamp == IntPtr.Zero)
					id_getSessionStartTimestamp = JNIEnv.GetMethodID (class_ref, "getSessionStartTimestamp", "()J");
				if (GetType () == ThresholdType)
					return JNIEnv.CallLongMethod (Handle, id_getSessionStartTimestamp);
				else
					return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, 						JNIEnv.GetMethodID (ThresholdClass, "getSessionStartTimestamp", "()J"));
			}
		}

		static IntPtr id_getSessionStartTimestamp;
		static Delegate cb_getSessionStartTimestamp;
		static long n_GetSessionStartTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Veltavo.LorvozaSessionEndParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SessionStartTimestamp;
		}
		static Delegate GetGetSessionStartTimestampHandler ()
		{
			if (cb_getSessionStartTimestamp == null)
				cb_getSessionStartTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionStartTimestamp);
			return cb_getSessionStartTimestamp;
		}

	}
}
