/*
 * Wraps a Java object that holds placement settings: a name, an index, a channel source id, two
 * button parameter objects, and flags for load failure and validity. Each property read or write
 * is forwarded to the matching Java getter or setter through JNI. The public constructor creates a
 * new Java instance, while the protected one only attaches to a Java object that already exists.
 * Every property and SetValuesFromJSON is virtual. For each one, a handler named in its Register
 * attribute lazily builds and caches a delegate to a static n_ callback. Java calls that callback
 * to reach a managed override: it looks up the managed object for the handle and reads or sets the
 * property on it. All members share the _members table bound to the Java class name.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.LorvozaCcs.Manager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaCcs/manager/lorvozaCcsPlacementParam", DoNotGenerateAcw=true)]
	public class LorvozaCcsPlacementParam : global::Java.Lang.Object {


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
		/// ThresholdClass and ThresholdType report this class to the base, which compares them with
		/// an instance's actual type to choose between virtual and non-virtual JNI calls. This lets
		/// a managed override that calls the base member reach Java's implementation instead of
		/// calling itself again.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists and creates no new Java instance; transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected LorvozaCcsPlacementParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/constructor[@name='lorvozaCcsPlacementParam' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LorvozaCcsPlacementParam ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already attached when the Java object came first, and creating another
			// instance would leave this wrapper pointing at the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type from GetType() decides which Java class is instantiated, so a
				// managed subclass gets an instance of its own Java class rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, so any
				// override that the constructor calls back into can already find this managed
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each read calls the Java getter again and wraps the result; a Java null comes back as a
		/// managed null.
		/// </summary>
		public virtual unsafe global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam CcsButtonParam {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='getCcsButtonParam' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCcsButtonParam", "()Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsButtonParam;", "GetGetCcsButtonParamHandler")]
			get {
				const string __id = "getCcsButtonParam.()Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsButtonParam;";
			try {
					// TransferLocalRef lets the wrapping call release the local reference that the
					// invoke returned.
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		/// <summary>
		/// Caches the callback delegate so CreateDelegate runs only the first time the handler is
		/// asked for it.
		/// </summary>
		static Delegate cb_getCcsButtonParam;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; it supplies the native entry point Java uses
		/// when a managed subclass overrides CcsButtonParam.
		/// </summary>
		static Delegate GetGetCcsButtonParamHandler ()
		{
			if (cb_getCcsButtonParam == null)
				cb_getCcsButtonParam = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCcsButtonParam);
			return cb_getCcsButtonParam;
		}

		static IntPtr n_GetCcsButtonParam (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this-reference belongs to the JNI caller and must not be
			// released here.
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned object, or a zero
			// handle when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.CcsButtonParam);
		}
#pragma warning restore 0169

		/// <summary>
		/// Strings cross JNI by copy in both directions: the getter converts Java's result to a
		/// managed string, and the setter builds a fresh Java string.
		/// </summary>
		public virtual unsafe string ChannelSourceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='getChannelSourceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChannelSourceId", "()Ljava/lang/String;", "GetGetChannelSourceIdHandler")]
			get {
				const string __id = "getChannelSourceId.()Ljava/lang/String;";
			try {
					// GetString copies the Java string into a managed one and releases the
					// returned local reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='setChannelSourceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setChannelSourceId", "(Ljava/lang/String;)V", "GetSetChannelSourceId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setChannelSourceId.(Ljava/lang/String;)V";
				// A new Java string local reference is made for the argument; the finally block
				// below deletes it even if the Java setter throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same caching pattern as cb_getCcsButtonParam, for the ChannelSourceId getter callback.
		/// </summary>
		static Delegate cb_getChannelSourceId;
#pragma warning disable 0169
		static Delegate GetGetChannelSourceIdHandler ()
		{
			if (cb_getChannelSourceId == null)
				cb_getChannelSourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannelSourceId);
			return cb_getChannelSourceId;
		}

		static IntPtr n_GetChannelSourceId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a newly created string built from the managed property value as the
			// callback's return value.
			return JNIEnv.NewString (__this.ChannelSourceId);
		}
#pragma warning restore 0169

		static Delegate cb_setChannelSourceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetChannelSourceId_Ljava_lang_String_Handler ()
		{
			if (cb_setChannelSourceId_Ljava_lang_String_ == null)
				cb_setChannelSourceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetChannelSourceId_Ljava_lang_String_);
			return cb_setChannelSourceId_Ljava_lang_String_;
		}

		static void n_SetChannelSourceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java argument into a managed string; DoNotTransfer leaves the argument's
			// reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property, so a managed override of the setter is the code that
			// runs.
			__this.ChannelSourceId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Booleans cross JNI by value, so no references are created and nothing needs freeing in
		/// the empty finally blocks.
		/// </summary>
		public virtual unsafe bool HasLoadFailed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='hasLoadFailed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasLoadFailed", "()Z", "GetHasLoadFailedHandler")]
			get {
				const string __id = "hasLoadFailed.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='setHasLoadFailed' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setHasLoadFailed", "(Z)V", "GetSetHasLoadFailed_ZHandler")]
			set {
				const string __id = "setHasLoadFailed.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The managed bool is placed directly into the single-slot argument buffer for
					// the Java setter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_hasLoadFailed;
#pragma warning disable 0169
		static Delegate GetHasLoadFailedHandler ()
		{
			if (cb_hasLoadFailed == null)
				cb_hasLoadFailed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasLoadFailed);
			return cb_hasLoadFailed;
		}

		static bool n_HasLoadFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so an override answers Java's hasLoadFailed
			// call.
			return __this.HasLoadFailed;
		}
#pragma warning restore 0169

		static Delegate cb_setHasLoadFailed_Z;
#pragma warning disable 0169
		static Delegate GetSetHasLoadFailed_ZHandler ()
		{
			if (cb_setHasLoadFailed_Z == null)
				cb_setHasLoadFailed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHasLoadFailed_Z);
			return cb_setHasLoadFailed_Z;
		}

		static void n_SetHasLoadFailed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's value into the property setter, so an override sees every write that
			// Java makes.
			__this.HasLoadFailed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; only the Java isValidPlacement method or a managed override decides the
		/// value.
		/// </summary>
		public virtual unsafe bool IsValidPlacement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='isValidPlacement' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isValidPlacement", "()Z", "GetIsValidPlacementHandler")]
			get {
				const string __id = "isValidPlacement.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isValidPlacement;
#pragma warning disable 0169
		static Delegate GetIsValidPlacementHandler ()
		{
			if (cb_isValidPlacement == null)
				cb_isValidPlacement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidPlacement);
			return cb_isValidPlacement;
		}

		static bool n_IsValidPlacement (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's isValidPlacement call lands on the managed property, so an override's answer
			// replaces the Java one.
			return __this.IsValidPlacement;
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed side checks no range: any int, for example -1, is passed to the Java setter
		/// unchanged, and the getter returns Java's value as is.
		/// </summary>
		public virtual unsafe int PlacementIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='getPlacementIndex' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlacementIndex", "()I", "GetGetPlacementIndexHandler")]
			get {
				const string __id = "getPlacementIndex.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='setPlacementIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setPlacementIndex", "(I)V", "GetSetPlacementIndex_IHandler")]
			set {
				const string __id = "setPlacementIndex.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int goes into the single-slot argument buffer by value.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getPlacementIndex;
#pragma warning disable 0169
		static Delegate GetGetPlacementIndexHandler ()
		{
			if (cb_getPlacementIndex == null)
				cb_getPlacementIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlacementIndex);
			return cb_getPlacementIndex;
		}

		static int n_GetPlacementIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int straight to Java, with no conversion.
			return __this.PlacementIndex;
		}
#pragma warning restore 0169

		static Delegate cb_setPlacementIndex_I;
#pragma warning disable 0169
		static Delegate GetSetPlacementIndex_IHandler ()
		{
			if (cb_setPlacementIndex_I == null)
				cb_setPlacementIndex_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPlacementIndex_I);
			return cb_setPlacementIndex_I;
		}

		static void n_SetPlacementIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes Java's int into the property setter, so an override sees every write.
			__this.PlacementIndex = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; the name comes only from the Java getter or a managed override, and a
		/// Java null becomes a managed null.
		/// </summary>
		public virtual unsafe string PlacementName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='getPlacementName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlacementName", "()Ljava/lang/String;", "GetGetPlacementNameHandler")]
			get {
				const string __id = "getPlacementName.()Ljava/lang/String;";
			try {
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static Delegate cb_getPlacementName;
#pragma warning disable 0169
		static Delegate GetGetPlacementNameHandler ()
		{
			if (cb_getPlacementName == null)
				cb_getPlacementName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacementName);
			return cb_getPlacementName;
		}

		static IntPtr n_GetPlacementName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed name is turned into a new Java string returned to the caller.
			return JNIEnv.NewString (__this.PlacementName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like CcsButtonParam, but calls getSubParamButtonParam, so it returns whatever Java holds
		/// there, which may be a different object or null.
		/// </summary>
		public virtual unsafe global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam SubParamButtonParam {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='getSubParamButtonParam' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSubParamButtonParam", "()Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsButtonParam;", "GetGetSubParamButtonParamHandler")]
			get {
				const string __id = "getSubParamButtonParam.()Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsButtonParam;";
			try {
					return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		static Delegate cb_getSubParamButtonParam;
#pragma warning disable 0169
		static Delegate GetGetSubParamButtonParamHandler ()
		{
			if (cb_getSubParamButtonParam == null)
				cb_getSubParamButtonParam = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubParamButtonParam);
			return cb_getSubParamButtonParam;
		}

		static IntPtr n_GetSubParamButtonParam (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null from the override reaches Java as a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.SubParamButtonParam);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.manager']/class[@name='lorvozaCcsPlacementParam']/method[@name='setValuesFromJSON' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("setValuesFromJSON", "(Lorg/json/JSONObject;)Z", "GetSetValuesFromJSON_Lorg_json_JSONObject_Handler")]
		public virtual unsafe bool SetValuesFromJSON (global::Org.Json.JSONObject p0)
		{
			const string __id = "setValuesFromJSON.(Lorg/json/JSONObject;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java receives as null; otherwise
				// the existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The boolean is returned exactly as the Java method reports it; what true or
				// false means is decided on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_setValuesFromJSON_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetValuesFromJSON_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setValuesFromJSON_Lorg_json_JSONObject_ == null)
				cb_setValuesFromJSON_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetValuesFromJSON_Lorg_json_JSONObject_);
			return cb_setValuesFromJSON_Lorg_json_JSONObject_;
		}

		static bool n_SetValuesFromJSON_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Manager.LorvozaCcsPlacementParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps Java's JSONObject argument without taking over its reference.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method, so a managed override handles the JSON that Java
			// passes in.
			bool __ret = __this.SetValuesFromJSON (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Built once, on first use of the type; the JNI class name must match the Java class,
		/// because every member in this class resolves through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/lorvozaCcs/manager/lorvozaCcsPlacementParam", typeof (LorvozaCcsPlacementParam));
	}
}
