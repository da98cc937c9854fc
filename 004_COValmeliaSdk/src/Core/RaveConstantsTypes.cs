/*
 * Wraps Java gift types, contact gift results and two completion-listener interfaces so .NET code
 * can use them over JNI. Calls from managed code into Java look up a JNI method ID on first use,
 * cache it, and invoke it through JNIEnv. Calls from Java into managed code go through the static
 * n_* callbacks; each Get*Handler method named in a Register attribute creates that callback's
 * delegate once and returns the cached one after that. The listener implementors turn a Java
 * onComplete call into a .NET EventHandler call whose EventArgs carry the callback's arguments.
 * Local references made for call arguments are deleted in finally blocks, and each invoker holds a
 * global class reference that Dispose releases.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace CO.Valmelia.Sdk.Core
{
    /// <summary>
    /// The third Register argument names the invoker type and the handler factories that the
    /// runtime uses when a Java object implementing this interface reaches managed code.
    /// </summary>
    [Register("co/ravesocial/sdk/core/RaveGiftType", "", "CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker")]
    public interface IRaveGiftType : IJavaObject
    {
        string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")]
            get;
        }

        string Key
        {
            [Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")]
            get;
        }

        string Name
        {
            [Register("getName", "()Ljava/lang/String;", "GetGetNameHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")]
            get;
        }

        /// <summary>
        /// The JNI signature "()Z" means a Java method that takes no arguments and returns boolean.
        /// </summary>
        [Register("canGift", "()Z", "GetCanGiftHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")]
        bool CanGift();

        [Register("canRequest", "()Z", "GetCanRequestHandler:CO.Ravesocial.Sdk.Core.IRaveGiftTypeInvoker, WellaVia")]
        bool CanRequest();
    }

    /// <summary>
    /// DoNotGenerateAcw = true means no Java wrapper class is produced for this type. It only wraps
    /// Java objects that already exist and implement the interface.
    /// </summary>
    [Register("co/ravesocial/sdk/core/RaveGiftType", DoNotGenerateAcw = true)]
    internal class IRaveGiftTypeInvoker : Java.Lang.Object, IRaveGiftType, IJavaObject, IDisposable
    {
        /// <summary>
        /// This is a global reference to the runtime class of the wrapped object, not to the
        /// interface. The per-instance method IDs below are resolved against it, so they belong to
        /// this instance.
        /// </summary>
        private IntPtr class_ref;
        /// <summary>
        /// Callback delegates are static, so they are shared by every instance and created once.
        /// The matching id_ fields are per instance because they come from the per-instance
        /// class_ref.
        /// </summary>
        private static Delegate cb_getId;
        private IntPtr id_getId;
        private static Delegate cb_getKey;
        private IntPtr id_getKey;
        private static Delegate cb_getName;
        private IntPtr id_getName;
        private static Delegate cb_canGift;
        private IntPtr id_canGift;
        private static Delegate cb_canRequest;
        private IntPtr id_canRequest;

        /// <summary>
        /// Validate runs before the base constructor, so a handle whose object does not implement
        /// the interface throws InvalidCastException before the wrapper takes ownership of it. The
        /// class reference from GetObjectClass is local, so it is promoted to a global reference
        /// that outlives the current JNI frame, and the local one is then deleted.
        /// </summary>
        public IRaveGiftTypeInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// The base class uses ThresholdClass and ThresholdType when it resolves and dispatches
        /// Java calls for this wrapper.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IRaveGiftTypeInvoker); }
        }

        /// <summary>
        /// Returns the managed peer already bound to the handle if there is one. Otherwise it wraps
        /// the handle according to the transfer mode.
        /// </summary>
        public static IRaveGiftType GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IRaveGiftType>(handle, transfer);
        }

        /// <summary>
        /// Checks the handle against java_class_ref, the interface class resolved once when the
        /// type is initialized. On a mismatch, the exception message names the object's actual Java
        /// class.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "co.ravesocial.sdk.core.RaveGiftType"));
            }
            return handle;
        }

        /// <summary>
        /// class_ref is zeroed after it is deleted, so a second Dispose call does not delete the
        /// same global reference again. Base disposal runs last and releases the object handle
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The delegate is wrapped by JNINativeWrapper so that native code can invoke it. Java
        /// dispatches getId through this handler whenever it calls the method on a managed
        /// implementation.
        /// </summary>
        private static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
            {
                cb_getId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetId);
            }
            return cb_getId;
        }

        /// <summary>
        /// Java calls this with its own reference to the object. DoNotTransfer finds the managed
        /// peer without taking ownership of that reference. The managed string is returned to Java
        /// as a new local string reference.
        /// </summary>
        private static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            IRaveGiftType __this = Java.Lang.Object.GetObject<IRaveGiftType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Id);
        }

        public string Id
        {
            get
            {
                // A zero ID means the method has not been resolved yet. After the first call, the
                // lookup is skipped.
                if (id_getId == IntPtr.Zero)
                {
                    id_getId = JNIEnv.GetMethodID(class_ref, "getId", "()Ljava/lang/String;");
                }
                // TransferLocalRef lets GetString free the local reference that CallObjectMethod
                // returned once the text has been copied.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getId), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetKeyHandler()
        {
            if (cb_getKey == null)
            {
                cb_getKey = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetKey);
            }
            return cb_getKey;
        }

        /// <summary>
        /// This follows the same path as n_GetId, for the getKey method.
        /// </summary>
        private static IntPtr n_GetKey(IntPtr jnienv, IntPtr native__this)
        {
            IRaveGiftType __this = Java.Lang.Object.GetObject<IRaveGiftType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Key);
        }

        public string Key
        {
            get
            {
                // The method ID is resolved on first use against this instance's class and cached
                // for later calls.
                if (id_getKey == IntPtr.Zero)
                {
                    id_getKey = JNIEnv.GetMethodID(class_ref, "getKey", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
            {
                cb_getName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetName);
            }
            return cb_getName;
        }

        /// <summary>
        /// This follows the same path as n_GetId, for the getName method.
        /// </summary>
        private static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            IRaveGiftType __this = Java.Lang.Object.GetObject<IRaveGiftType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Name);
        }

        public string Name
        {
            get
            {
                if (id_getName == IntPtr.Zero)
                {
                    id_getName = JNIEnv.GetMethodID(class_ref, "getName", "()Ljava/lang/String;");
                }
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The delegate type returns bool, matching the Java boolean result of canGift.
        /// </summary>
        private static Delegate GetCanGiftHandler()
        {
            if (cb_canGift == null)
            {
                cb_canGift = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanGift);
            }
            return cb_canGift;
        }

        /// <summary>
        /// This forwards a Java canGift call to the managed implementation found for the Java
        /// reference.
        /// </summary>
        private static bool n_CanGift(IntPtr jnienv, IntPtr native__this)
        {
            IRaveGiftType __this = Java.Lang.Object.GetObject<IRaveGiftType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CanGift();
        }

        public bool CanGift()
        {
            if (id_canGift == IntPtr.Zero)
            {
                id_canGift = JNIEnv.GetMethodID(class_ref, "canGift", "()Z");
            }
            // Calls canGift on the wrapped Java object and returns its boolean result directly; no
            // reference has to be freed.
            return JNIEnv.CallBooleanMethod(Handle, id_canGift);
        }

        private static Delegate GetCanRequestHandler()
        {
            if (cb_canRequest == null)
            {
                cb_canRequest = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_CanRequest);
            }
            return cb_canRequest;
        }

        /// <summary>
        /// This forwards a Java canRequest call to the managed implementation found for the Java
        /// reference.
        /// </summary>
        private static bool n_CanRequest(IntPtr jnienv, IntPtr native__this)
        {
            IRaveGiftType __this = Java.Lang.Object.GetObject<IRaveGiftType>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CanRequest();
        }

        public bool CanRequest()
        {
            if (id_canRequest == IntPtr.Zero)
            {
                id_canRequest = JNIEnv.GetMethodID(class_ref, "canRequest", "()Z");
            }
            // Calls canRequest on the wrapped Java object and returns its boolean result.
            return JNIEnv.CallBooleanMethod(Handle, id_canRequest);
        }

        /// <summary>
        /// This static field is initialized when the type is initialized, before any constructor
        /// can call Validate. It holds the interface class used in the instance-of check.
        /// </summary>
        private static IntPtr java_class_ref = JNIEnv.FindClass("co/ravesocial/sdk/core/RaveGiftType");
    }

    /// <summary>
    /// The '$' in the JNI name marks a class nested inside the Java gifts manager class. Unlike the
    /// invokers, this wrapper's class is fixed, so its method IDs are held in static fields shared
    /// by all instances.
    /// </summary>
    [Register("co/ravesocial/sdk/core/RaveGiftsManager$RaveContactGiftResult", DoNotGenerateAcw = true)]
    public class RaveGiftsManagerRaveContactGiftResult : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor_Ljava_lang_String_Ljava_util_List_;
        private static Delegate cb_getExternalIds;
        private static Delegate cb_setExternalIds_Ljava_util_List_;
        private static IntPtr id_getExternalIds;
        private static IntPtr id_setExternalIds_Ljava_util_List_;
        private static Delegate cb_getPluginKeyName;
        private static Delegate cb_setPluginKeyName_Ljava_lang_String_;
        private static IntPtr id_getPluginKeyName;
        private static IntPtr id_setPluginKeyName_Ljava_lang_String_;

        /// <summary>
        /// Wraps an existing Java instance. The transfer mode decides whether the wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected RaveGiftsManagerRaveContactGiftResult(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Resolves the Java class on first access and stores it in java_class_handle through the
        /// ref argument. Later accesses reuse the stored handle.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("co/ravesocial/sdk/core/RaveGiftsManager$RaveContactGiftResult", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// The getters and setters compare the object's runtime type with ThresholdType. This tells
        /// them whether the object is exactly this class or a managed subclass.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return typeof(RaveGiftsManagerRaveContactGiftResult); }
        }

        private static Delegate GetGetExternalIdsHandler()
        {
            if (cb_getExternalIds == null)
            {
                cb_getExternalIds = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetExternalIds);
            }
            return cb_getExternalIds;
        }

        /// <summary>
        /// Java reads the list through this callback when a managed subclass backs the object. The
        /// managed list is returned to Java as a local java.util.List reference.
        /// </summary>
        private static IntPtr n_GetExternalIds(IntPtr jnienv, IntPtr native__this)
        {
            RaveGiftsManagerRaveContactGiftResult __this = Java.Lang.Object.GetObject<RaveGiftsManagerRaveContactGiftResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<string>.ToLocalJniHandle(__this.ExternalIds);
        }

        private static Delegate GetSetExternalIds_Ljava_util_List_Handler()
        {
            if (cb_setExternalIds_Ljava_util_List_ == null)
            {
                cb_setExternalIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetExternalIds_Ljava_util_List_);
            }
            return cb_setExternalIds_Ljava_util_List_;
        }

        private static void n_SetExternalIds_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RaveGiftsManagerRaveContactGiftResult __this = Java.Lang.Object.GetObject<RaveGiftsManagerRaveContactGiftResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming Java list is wrapped without taking ownership, because the reference
            // belongs to the calling Java frame.
            IList<string> p0 = JavaList<string>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ExternalIds = p0;
        }

        public virtual IList<string> ExternalIds
        {
            [Register("getExternalIds", "()Ljava/util/List;", "GetGetExternalIdsHandler")]
            get
            {
                if (id_getExternalIds == IntPtr.Zero)
                {
                    id_getExternalIds = JNIEnv.GetMethodID(class_ref, "getExternalIds", "()Ljava/util/List;");
                }
                // When the object is exactly this class, a normal virtual Java call is made. For a
                // managed subclass, the else path calls this class's Java getExternalIds
                // non-virtually. Otherwise a subclass override calling base.ExternalIds would
                // dispatch back into itself and recurse.
                if (GetType() == ThresholdType)
                {
                    return JavaList<string>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getExternalIds), JniHandleOwnership.TransferLocalRef);
                }
                // On this path the method ID is looked up from ThresholdClass on every call and is
                // not cached.
                return JavaList<string>.FromJniHandle(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getExternalIds", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setExternalIds", "(Ljava/util/List;)V", "GetSetExternalIds_Ljava_util_List_Handler")]
            set
            {
                if (id_setExternalIds_Ljava_util_List_ == IntPtr.Zero)
                {
                    id_setExternalIds_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "setExternalIds", "(Ljava/util/List;)V");
                }
                // The managed list is converted to a new local Java reference. The finally block
                // deletes it even if the Java call throws.
                IntPtr native_value = JavaList<string>.ToLocalJniHandle(value);
                try
                {
                    // The JNI call takes its arguments as a JValue array. The array holds the
                    // single list reference.
                    JValue[] args = new JValue[] { new JValue(native_value) };
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setExternalIds_Ljava_util_List_, args);
                    }
                    else
                    {
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setExternalIds", "(Ljava/util/List;)V"), args);
                    }
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        private static Delegate GetGetPluginKeyNameHandler()
        {
            if (cb_getPluginKeyName == null)
            {
                cb_getPluginKeyName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPluginKeyName);
            }
            return cb_getPluginKeyName;
        }

        /// <summary>
        /// Returns the managed property value to Java as a new local string reference.
        /// </summary>
        private static IntPtr n_GetPluginKeyName(IntPtr jnienv, IntPtr native__this)
        {
            RaveGiftsManagerRaveContactGiftResult __this = Java.Lang.Object.GetObject<RaveGiftsManagerRaveContactGiftResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.PluginKeyName);
        }

        private static Delegate GetSetPluginKeyName_Ljava_lang_String_Handler()
        {
            if (cb_setPluginKeyName_Ljava_lang_String_ == null)
            {
                cb_setPluginKeyName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetPluginKeyName_Ljava_lang_String_);
            }
            return cb_setPluginKeyName_Ljava_lang_String_;
        }

        private static void n_SetPluginKeyName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            RaveGiftsManagerRaveContactGiftResult __this = Java.Lang.Object.GetObject<RaveGiftsManagerRaveContactGiftResult>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without freeing the caller's reference,
            // then assigns it through the property.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.PluginKeyName = p0;
        }

        public virtual string PluginKeyName
        {
            [Register("getPluginKeyName", "()Ljava/lang/String;", "GetGetPluginKeyNameHandler")]
            get
            {
                if (id_getPluginKeyName == IntPtr.Zero)
                {
                    id_getPluginKeyName = JNIEnv.GetMethodID(class_ref, "getPluginKeyName", "()Ljava/lang/String;");
                }
                // As with ExternalIds, a managed subclass takes the non-virtual path so an
                // override that calls the base getter does not re-enter itself.
                if (GetType() == ThresholdType)
                {
                    return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPluginKeyName), JniHandleOwnership.TransferLocalRef);
                }
                return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getPluginKeyName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPluginKeyName", "(Ljava/lang/String;)V", "GetSetPluginKeyName_Ljava_lang_String_Handler")]
            set
            {
                if (id_setPluginKeyName_Ljava_lang_String_ == IntPtr.Zero)
                {
                    id_setPluginKeyName_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setPluginKeyName", "(Ljava/lang/String;)V");
                }
                // The managed string becomes a local Java string that exists only for the duration
                // of this call and is deleted in finally.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JValue[] args = new JValue[] { new JValue(native_value) };
                    // The setter chooses between a virtual and a non-virtual call in the same way
                    // as the getter, for the same reason.
                    if (GetType() == ThresholdType)
                    {
                        JNIEnv.CallVoidMethod(Handle, id_setPluginKeyName_Ljava_lang_String_, args);
                    }
                    else
                    {
                        JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setPluginKeyName", "(Ljava/lang/String;)V"), args);
                    }
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }

    [Register("co/ravesocial/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener", DoNotGenerateAcw = true)]
    internal partial class IRaveGiftsManagerRaveContactsGiftResultListenerInvoker : Java.Lang.Object, IRaveGiftsManagerRaveContactsGiftResultListener, IJavaObject, IDisposable
    {
        /// <summary>
        /// Holds a global reference to the runtime class of the wrapped listener object. The cached
        /// onComplete method ID is resolved against it.
        /// </summary>
        private IntPtr class_ref;
        private static Delegate cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
        private IntPtr id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;

        /// <summary>
        /// Validate runs first, so a handle to an object that is not this listener type is
        /// rejected. The object's class is then held as a global reference and the temporary local
        /// reference is released.
        /// </summary>
        public IRaveGiftsManagerRaveContactsGiftResultListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IRaveGiftsManagerRaveContactsGiftResultListenerInvoker); }
        }

        /// <summary>
        /// Returns the existing managed peer for the handle or wraps it as this listener interface.
        /// </summary>
        public static IRaveGiftsManagerRaveContactsGiftResultListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IRaveGiftsManagerRaveContactsGiftResultListener>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "co.ravesocial.sdk.core.RaveGiftsManager.RaveContactsGiftResultListener"));
            }
            return handle;
        }

        /// <summary>
        /// Releases the class reference once and zeroes it before base disposal, so repeated
        /// Dispose calls are harmless for this field.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the delegate for Java-to-managed onComplete calls on first request and reuses it
        /// afterwards.
        /// </summary>
        private static Delegate GetOnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler()
        {
            if (cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
            {
                cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
            }
            return cb_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
        }

        /// <summary>
        /// Java delivers the result list and exception as references it still owns. Both are
        /// wrapped with DoNotTransfer before being passed to the managed listener.
        /// </summary>
        private static void n_OnComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IRaveGiftsManagerRaveContactsGiftResultListener __this = Java.Lang.Object.GetObject<IRaveGiftsManagerRaveContactsGiftResultListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IList<RaveGiftsManagerRaveContactGiftResult> p0 = JavaList<RaveGiftsManagerRaveContactGiftResult>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            RaveException p1 = Java.Lang.Object.GetObject<RaveException>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnComplete(p0, p1);
        }

        /// <summary>
        /// The listener interface class used by Validate. It is resolved when the type is
        /// initialized.
        /// </summary>
        private static IntPtr java_class_ref = JNIEnv.FindClass("co/ravesocial/sdk/core/RaveGiftsManager$RaveContactsGiftResultListener");

        /// <summary>
        /// Forwards a managed OnComplete call to the Java listener. Only the list needs a temporary
        /// local reference; the exception is passed as its existing Java object.
        /// </summary>
        public unsafe void OnComplete (IList<RaveGiftsManagerRaveContactGiftResult> p0, RaveException p1)
        {
            if (id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
                id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<RaveGiftsManagerRaveContactGiftResult>.ToLocalJniHandle (p0);
            try {
                JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_util_List_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (p1));
            } finally {
                // The list reference is deleted whether or not the Java call throws, so the local
                // reference table does not grow with each call.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
    }

    /// <summary>
    /// Carries the two onComplete arguments unchanged to event subscribers through the read-only P0
    /// and P1 properties.
    /// </summary>
    public class RaveGiftsManagerRaveContactsGiftResultEventArgs : EventArgs
    {
        private IList<RaveGiftsManagerRaveContactGiftResult> p0;
        private RaveException p1;

        public RaveGiftsManagerRaveContactsGiftResultEventArgs(IList<RaveGiftsManagerRaveContactGiftResult> p0, RaveException p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public IList<RaveGiftsManagerRaveContactGiftResult> P0
        {
            get { return p0; }
        }

        public RaveException P1
        {
            get { return p1; }
        }
    }

    /// <summary>
    /// The registered Java class forwards the listener's onComplete to this managed object. That
    /// lets a plain .NET event handler be handed to Java wherever this listener type is expected.
    /// </summary>
    [Register("mono/co/ravesocial/sdk/core/RaveGiftsManager_RaveContactsGiftResultListenerImplementor")]
    internal sealed class IRaveGiftsManagerRaveContactsGiftResultListenerImplementor : Java.Lang.Object, IRaveGiftsManagerRaveContactsGiftResultListener, IJavaObject, IDisposable
    {
        private object sender;
        /// <summary>
        /// When Handler is null, OnComplete does nothing.
        /// </summary>
        public EventHandler<RaveGiftsManagerRaveContactsGiftResultEventArgs> Handler;

        /// <summary>
        /// The Java object is created in two steps. StartCreateInstance allocates it, and the base
        /// constructor binds it to this managed peer before FinishCreateInstance runs the Java
        /// no-argument constructor. The sender is stored so every event raised later reports it.
        /// </summary>
        public IRaveGiftsManagerRaveContactsGiftResultListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/co/ravesocial/sdk/core/RaveGiftsManager_RaveContactsGiftResultListenerImplementor", "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
            this.sender = sender;
        }

        public void OnComplete(IList<RaveGiftsManagerRaveContactGiftResult> p0, RaveException p1)
        {
            // Handler is read once into a local, so the null check and the call use the same
            // delegate even if the field changes between them.
            EventHandler<RaveGiftsManagerRaveContactsGiftResultEventArgs> handler = Handler;
            if (handler != null)
            {
                handler(sender, new RaveGiftsManagerRaveContactsGiftResultEventArgs(p0, p1));
            }
        }

        /// <summary>
        /// Reports whether no handler is attached. The value argument must not be null, because its
        /// Handler field is read directly.
        /// </summary>
        internal static bool __IsEmpty(IRaveGiftsManagerRaveContactsGiftResultListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    [Register("co/ravesocial/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener", DoNotGenerateAcw = true)]
    internal partial class IRaveGiftsManagerRaveGiftAndShareResultListenerInvoker : Java.Lang.Object, IRaveGiftsManagerRaveGiftAndShareResultListener, IJavaObject, IDisposable
    {
        /// <summary>
        /// Holds a global reference to the runtime class of the wrapped gift-and-share listener.
        /// Its onComplete method ID is resolved against that class.
        /// </summary>
        private IntPtr class_ref;
        private static Delegate cb_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
        private IntPtr id_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;

        /// <summary>
        /// Rejects handles that are not this listener type, then keeps the object's class as a
        /// global reference and frees the local one.
        /// </summary>
        public IRaveGiftsManagerRaveGiftAndShareResultListenerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IRaveGiftsManagerRaveGiftAndShareResultListenerInvoker); }
        }

        public static IRaveGiftsManagerRaveGiftAndShareResultListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IRaveGiftsManagerRaveGiftAndShareResultListener>(handle, transfer);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
            {
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "co.ravesocial.sdk.core.RaveGiftsManager.RaveGiftAndShareResultListener"));
            }
            return handle;
        }

        /// <summary>
        /// Frees the class reference at most once, then lets the base class release the object
        /// handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(class_ref);
            }
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Caches the delegate for the three-argument onComplete callback, whose native form takes
        /// the JNI environment, the object and three references.
        /// </summary>
        private static Delegate GetOnComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_Handler()
        {
            if (cb_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == null)
            {
                cb_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_);
            }
            return cb_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_;
        }

        /// <summary>
        /// Converts the Java share-request list, the gift-result list and the exception into
        /// managed objects without taking ownership. It then calls the managed listener in that
        /// argument order.
        /// </summary>
        private static void n_OnComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            IRaveGiftsManagerRaveGiftAndShareResultListener __this = Java.Lang.Object.GetObject<IRaveGiftsManagerRaveGiftAndShareResultListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IList<RaveSharingManagerRaveShareRequest> p0 = JavaList<RaveSharingManagerRaveShareRequest>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            IList<RaveGiftsManagerRaveContactGiftResult> p1 = JavaList<RaveGiftsManagerRaveContactGiftResult>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            RaveException p2 = Java.Lang.Object.GetObject<RaveException>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnComplete(p0, p1, p2);
        }

        private static IntPtr java_class_ref = JNIEnv.FindClass("co/ravesocial/sdk/core/RaveGiftsManager$RaveGiftAndShareResultListener");

        /// <summary>
        /// Both lists become local Java references for the call, and both are deleted in the
        /// finally block. The exception is passed as its existing Java object.
        /// </summary>
        public unsafe void OnComplete (IList<RaveSharingManagerRaveShareRequest> p0, IList<RaveGiftsManagerRaveContactGiftResult> p1, RaveException p2)
        {
            if (id_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ == IntPtr.Zero)
                id_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Ljava/util/List;Ljava/util/List;Lco/ravesocial/sdk/RaveException;)V");
            IntPtr native_p0 = global::Android.Runtime.JavaList<RaveSharingManagerRaveShareRequest>.ToLocalJniHandle (p0);
            IntPtr native_p1 = global::Android.Runtime.JavaList<RaveGiftsManagerRaveContactGiftResult>.ToLocalJniHandle (p1);
            try {
                JNIEnv.CallVoidMethod (Handle, id_onComplete_Ljava_util_List_Ljava_util_List_Lco_ravesocial_sdk_RaveException_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }
    }

    /// <summary>
    /// Carries the share requests (P0), contact gift results (P1) and exception (P2) from one
    /// onComplete call to event subscribers.
    /// </summary>
    public class RaveGiftsManagerRaveGiftAndShareResultEventArgs : EventArgs
    {
        private IList<RaveSharingManagerRaveShareRequest> p0;
        private IList<RaveGiftsManagerRaveContactGiftResult> p1;
        private RaveException p2;

        public RaveGiftsManagerRaveGiftAndShareResultEventArgs(IList<RaveSharingManagerRaveShareRequest> p0, IList<RaveGiftsManagerRaveContactGiftResult> p1, RaveException p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }

        public IList<RaveSharingManagerRaveShareRequest> P0
        {
            get { return p0; }
        }

        public IList<RaveGiftsManagerRaveContactGiftResult> P1
        {
            get { return p1; }
        }

        public RaveException P2
        {
            get { return p2; }
        }
    }

    /// <summary>
    /// Lets a .NET event handler act as the Java gift-and-share listener. The registered Java class
    /// forwards onComplete here.
    /// </summary>
    [Register("mono/co/ravesocial/sdk/core/RaveGiftsManager_RaveGiftAndShareResultListenerImplementor")]
    internal sealed class IRaveGiftsManagerRaveGiftAndShareResultListenerImplementor : Java.Lang.Object, IRaveGiftsManagerRaveGiftAndShareResultListener, IJavaObject, IDisposable
    {
        private object sender;
        public EventHandler<RaveGiftsManagerRaveGiftAndShareResultEventArgs> Handler;

        /// <summary>
        /// As in the other implementor, the Java object is bound to this peer before its
        /// constructor finishes. The sender is stored so each raised event reports it.
        /// </summary>
        public IRaveGiftsManagerRaveGiftAndShareResultListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/co/ravesocial/sdk/core/RaveGiftsManager_RaveGiftAndShareResultListenerImplementor", "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
            this.sender = sender;
        }

        /// <summary>
        /// Raises Handler with all three callback arguments when a handler is attached; otherwise
        /// the call is ignored.
        /// </summary>
        public void OnComplete(IList<RaveSharingManagerRaveShareRequest> p0, IList<RaveGiftsManagerRaveContactGiftResult> p1, RaveException p2)
        {
            EventHandler<RaveGiftsManagerRaveGiftAndShareResultEventArgs> handler = Handler;
            if (handler != null)
            {
                handler(sender, new RaveGiftsManagerRaveGiftAndShareResultEventArgs(p0, p1, p2));
            }
        }

        /// <summary>
        /// Reports whether no handler is attached; value must be non-null.
        /// </summary>
        internal static bool __IsEmpty(IRaveGiftsManagerRaveGiftAndShareResultListenerImplementor value)
        {
            return value.Handler == null;
        }
    }
}
