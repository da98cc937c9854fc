/*
 * Wraps the Java class lorvozaCcsButtonParam so C# code can create it, either empty or from a
 * JSONObject, and read its animation, image, placement and validity values. Each managed property
 * or method calls the matching Java method through the shared static _members table, using a
 * "name.signature" id. Each static n_ method and its Get...Handler run the other way: they let a
 * Java call reach the managed property, including an override in a managed subclass. Results from
 * Java come back as local references that the wrapper takes over. Strings created for Java calls
 * in the placement-name setter are freed right after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalrivel.Belvadex.LorvozaCcs.Button
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']"
	[global::Android.Runtime.Register ("com/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsButtonParam", DoNotGenerateAcw=true)]
	public class LorvozaCcsButtonParam : global::Java.Lang.Object {
		/// <summary>
		/// Returns the raw JNI class handle that _members resolved from the Java class name. It is
		/// internal, so other code in this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the base Object machinery, so method ids in every call
		/// below are resolved against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the Java class and managed type that the base
		/// Object machinery uses as its reference point when dispatching calls on this instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists instead of creating one;
		/// transfer says whether this wrapper takes over the given reference.
		/// </summary>
		protected LorvozaCcsButtonParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/constructor[@name='lorvozaCcsButtonParam' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LorvozaCcsButtonParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side is constructing this object and the
			// runtime is activating its wrapper. Returning here keeps a single Java instance for
			// each wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The steps must run in this order. StartCreateInstance allocates the Java object for
			// the class of GetType(), which may be a managed subclass. SetHandle then takes over
			// the returned local reference. FinishCreateInstance runs the "()V" constructor, and
			// the wrapper is already linked by that point.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/constructor[@name='lorvozaCcsButtonParam' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe LorvozaCcsButtonParam (global::Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null JSONObject is passed to the Java constructor as a null reference
			// (IntPtr.Zero). What Java does with it is decided on the Java side.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Follows the same allocate, take handle, then construct order as the empty
			// constructor, but with the JSONObject argument.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
		}

		/// <summary>
		/// Holds the delegate once it has been created, so each later registration reuses it
		/// instead of building another.
		/// </summary>
		static Delegate cb_getAnimationFrequencyInMilliSeconds;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the getter, this is what the runtime calls when it
		/// binds the Java method to a managed override. It creates the delegate on first use.
		/// </summary>
		static Delegate GetGetAnimationFrequencyInMilliSecondsHandler ()
		{
			if (cb_getAnimationFrequencyInMilliSeconds == null)
				cb_getAnimationFrequencyInMilliSeconds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetAnimationFrequencyInMilliSeconds);
			return cb_getAnimationFrequencyInMilliSeconds;
		}

		/// <summary>
		/// This is the entry point from Java. It finds the managed wrapper for the Java this with
		/// DoNotTransfer, because the JNI frame still owns that reference. It then reads the
		/// property, which runs any managed override.
		/// </summary>
		static long n_GetAnimationFrequencyInMilliSeconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationFrequencyInMilliSeconds;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getter returns a long ("()J"), which maps directly to a 64-bit C# long with no
		/// conversion.
		/// </summary>
		public virtual unsafe long AnimationFrequencyInMilliSeconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/method[@name='getAnimationFrequencyInMilliSeconds' and count(parameter)=0]"
			[Register ("getAnimationFrequencyInMilliSeconds", "()J", "GetGetAnimationFrequencyInMilliSecondsHandler")]
			get {
				const string __id = "getAnimationFrequencyInMilliSeconds.()J";
				// Virtual invocation, so if the Java object is a subclass that overrides the
				// getter, that override's value is returned.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getAnimationType;
#pragma warning disable 0169
		static Delegate GetGetAnimationTypeHandler ()
		{
			if (cb_getAnimationType == null)
				cb_getAnimationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnimationType);
			return cb_getAnimationType;
		}

		static IntPtr n_GetAnimationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for the managed value, which JNI hands back to the
			// Java caller as the method result.
			return JNIEnv.ToLocalJniHandle (__this.AnimationType);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType AnimationType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/method[@name='getAnimationType' and count(parameter)=0]"
			[Register ("getAnimationType", "()Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;", "GetGetAnimationTypeHandler")]
			get {
				const string __id = "getAnimationType.()Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsAnimationType;";
				// TransferLocalRef makes the wrapper own the returned local reference, so it is
				// released rather than left in the JNI frame. GetObject returns an existing
				// wrapper for the same Java object when there is one.
				return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsAnimationType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getAnimationTypeString;
#pragma warning disable 0169
		static Delegate GetGetAnimationTypeStringHandler ()
		{
			if (cb_getAnimationTypeString == null)
				cb_getAnimationTypeString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAnimationTypeString);
			return cb_getAnimationTypeString;
		}

		static IntPtr n_GetAnimationTypeString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed value; its local reference becomes
			// the return value that JNI passes back to Java.
			return JNIEnv.NewString (__this.AnimationTypeString);
		}
#pragma warning restore 0169

		public virtual unsafe string AnimationTypeString {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/method[@name='getAnimationTypeString' and count(parameter)=0]"
			[Register ("getAnimationTypeString", "()Ljava/lang/String;", "GetGetAnimationTypeStringHandler")]
			get {
				const string __id = "getAnimationTypeString.()Ljava/lang/String;";
				// GetString copies the Java string into a C# string and, with TransferLocalRef,
				// releases the local reference afterwards. A Java null gives a C# null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImage;
#pragma warning disable 0169
		static Delegate GetGetImageHandler ()
		{
			if (cb_getImage == null)
				cb_getImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImage);
			return cb_getImage;
		}

		static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Image);
		}
#pragma warning restore 0169

		/// <summary>
		/// Image and PlacementName are the only properties with a setter, so only they have a
		/// second cached delegate for the Java-to-managed set path.
		/// </summary>
		static Delegate cb_setImage_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
		static Delegate GetSetImage_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_setImage_Landroid_graphics_Bitmap_ == null)
				cb_setImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImage_Landroid_graphics_Bitmap_);
			return cb_setImage_Landroid_graphics_Bitmap_;
		}

		static void n_SetImage_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Bitmap argument is wrapped without taking ownership, because the caller's JNI
			// frame owns that reference.
			global::Android.Graphics.Bitmap p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Image = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls getImage and the setter calls setImage on the Java object. Any state is
		/// kept in Java, not in this wrapper.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Landroid/graphics/Bitmap;", "GetGetImageHandler")]
			get {
				const string __id = "getImage.()Landroid/graphics/Bitmap;";
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setImage", "(Landroid/graphics/Bitmap;)V", "GetSetImage_Landroid_graphics_Bitmap_Handler")]
			set {
				const string __id = "setImage.(Landroid/graphics/Bitmap;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Bitmap is passed as a Java null. The Bitmap's own handle is passed
				// directly, so no extra reference is created or freed here.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getImageName;
#pragma warning disable 0169
		static Delegate GetGetImageNameHandler ()
		{
			if (cb_getImageName == null)
				cb_getImageName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageName);
			return cb_getImageName;
		}

		static IntPtr n_GetImageName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ImageName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getImageName from Java each time it is accessed; the value is not cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe string ImageName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/method[@name='getImageName' and count(parameter)=0]"
			[Register ("getImageName", "()Ljava/lang/String;", "GetGetImageNameHandler")]
			get {
				const string __id = "getImageName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageSourceUrl;
#pragma warning disable 0169
		static Delegate GetGetImageSourceUrlHandler ()
		{
			if (cb_getImageSourceUrl == null)
				cb_getImageSourceUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageSourceUrl);
			return cb_getImageSourceUrl;
		}

		static IntPtr n_GetImageSourceUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ImageSourceUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Like ImageName, it calls into Java on every read and converts the returned Java string
		/// with GetString.
		/// </summary>
		public virtual unsafe string ImageSourceUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/method[@name='getImageSourceUrl' and count(parameter)=0]"
			[Register ("getImageSourceUrl", "()Ljava/lang/String;", "GetGetImageSourceUrlHandler")]
			get {
				const string __id = "getImageSourceUrl.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isValidCcsButton;
#pragma warning disable 0169
		static Delegate GetIsValidCcsButtonHandler ()
		{
			if (cb_isValidCcsButton == null)
				cb_isValidCcsButton = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValidCcsButton);
			return cb_isValidCcsButton;
		}

		static bool n_IsValidCcsButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValidCcsButton;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever the Java isValidCcsButton reports. The check itself runs in Java, and
		/// the JNI boolean maps to a C# bool.
		/// </summary>
		public virtual unsafe bool IsValidCcsButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/method[@name='isValidCcsButton' and count(parameter)=0]"
			[Register ("isValidCcsButton", "()Z", "GetIsValidCcsButtonHandler")]
			get {
				const string __id = "isValidCcsButton.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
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
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PlacementName);
		}
#pragma warning restore 0169

		static Delegate cb_setPlacementName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPlacementName_Ljava_lang_String_Handler ()
		{
			if (cb_setPlacementName_Ljava_lang_String_ == null)
				cb_setPlacementName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlacementName_Ljava_lang_String_);
			return cb_setPlacementName_Ljava_lang_String_;
		}

		static void n_SetPlacementName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the string reference belongs to the Java caller's
			// frame. GetString only copies the text.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlacementName = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the only property whose setter creates a JNI string, so it is the only one that
		/// needs the try/finally cleanup below.
		/// </summary>
		public virtual unsafe string PlacementName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/method[@name='getPlacementName' and count(parameter)=0]"
			[Register ("getPlacementName", "()Ljava/lang/String;", "GetGetPlacementNameHandler")]
			get {
				const string __id = "getPlacementName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlacementName", "(Ljava/lang/String;)V", "GetSetPlacementName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPlacementName.(Ljava/lang/String;)V";
				// NewString creates a local reference to a Java copy of the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The finally block deletes the local reference even if the Java setter
					// throws. Without this, each call would leave a reference in the current JNI
					// frame, which holds only a limited number of them.
					JNIEnv.DeleteLocalRef (native_value);
				}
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

		/// <summary>
		/// This is the Java-to-managed path for setValuesFromJSON. It wraps both this and the
		/// JSONObject without ownership, then returns the managed method's result to Java.
		/// </summary>
		static bool n_SetValuesFromJSON_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsButtonParam> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetValuesFromJSON (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/class[@name='lorvozaCcsButtonParam']/method[@name='setValuesFromJSON' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("setValuesFromJSON", "(Lorg/json/JSONObject;)Z", "GetSetValuesFromJSON_Lorg_json_JSONObject_Handler")]
		public virtual unsafe bool SetValuesFromJSON (global::Org.Json.JSONObject p0)
		{
			const string __id = "setValuesFromJSON.(Lorg/json/JSONObject;)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		/// <summary>
		/// Created once per type and shared by every instance. The JNI class name must match the
		/// Java class exactly, or every property, constructor and method lookup above will fail.
		/// Each "name.signature" id is resolved through this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsButtonParam", typeof (LorvozaCcsButtonParam));
	}
}
