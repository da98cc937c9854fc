/*
 * Lets C# code call a Java utility class through JNI. Each static member resolves its Java static
 * method or field on first use, caches the JNI ID in a static IntPtr, turns C# arguments into JNI
 * values, makes the call and turns the result back into a C# value or wrapper. Seven virtual
 * members (DateFormatterCurrentZone, DateFormatterPST, IsLandscape, ScreenPixelHeight,
 * ScreenPixelWidth, ScreenResolutionType and _replaceURLKeywords) instead call through this
 * object's Handle. Each of those seven also has a delegate and callback pair, so Java can reach a
 * C# override. Every call goes through class_ref, which finds the Java class once and keeps its
 * handle. Strings passed in become short-lived Java local references that are deleted after the
 * call, and returned references are handed to converters that take ownership of them.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Widget;
using Android.Runtime;
using Android.Views;
using Android.App;
using Android.Content;

using Java.IO;
using Java.Lang;
using Java.Text;
using Java.Util;

namespace Com.Dalrivel.Belvadex.Bfgutils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']"
    [global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgutils/bfgUtils", DoNotGenerateAcw=true)]
    public class BfgUtils : Java.Lang.Object {
        /// <summary>
        /// JNI field ID of the Java static field behind KDistantFuture. Zero means it has not been
        /// looked up yet. The getter and setter share this field, so whichever runs first fills it
        /// and the other reuses it.
        /// </summary>
        static IntPtr kDistantFuture_jfieldId;


        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/field[@name='kDistantFuture']"
        [Register ("kDistantFuture")]
        public static Java.Util.Date KDistantFuture {
            // Reads the Java static field on every access, so a value changed on the Java side
            // shows up at once. GetStaticObjectField returns a local reference, and
            // TransferLocalRef passes it to the returned Date wrapper, which then owns its
            // release. If the field holds null, the handle is zero and the result is null.
            get {
                if (kDistantFuture_jfieldId == IntPtr.Zero)
                    kDistantFuture_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kDistantFuture", "Ljava/util/Date;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, kDistantFuture_jfieldId);
                return Java.Lang.Object.GetObject<Java.Util.Date> (__ret, JniHandleOwnership.TransferLocalRef);
            }
            // Stores a new value into the Java static field. Both accessors share the lazily
            // fetched field ID, so setting before ever reading still works.
            set {
                if (kDistantFuture_jfieldId == IntPtr.Zero)
                    kDistantFuture_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "kDistantFuture", "Ljava/util/Date;");
                // ToLocalJniHandle makes a fresh local reference to the Date, or zero for a null
                // value, which stores a Java null in the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                JNIEnv.SetStaticField (class_ref, kDistantFuture_jfieldId, native_value);
                // The Java field now holds its own reference to the object, so deleting this
                // temporary local reference does not clear the field. Skipping the delete would
                // leave one local reference per assignment until control returns to Java.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/field[@name='PB_BASE_VERSION_KEY']"
        [Register ("PB_BASE_VERSION_KEY")]
        public const string PbBaseVersionKey = "PB_BASE_VERSION_KEY";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/field[@name='PB_VERSION_KEY']"
        [Register ("PB_VERSION_KEY")]
        public const string PbVersionKey = "PB_VERSION_KEY";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/field[@name='kBundledResourceBasePath']"
        [Register ("kBundledResourceBasePath")]
        public const string KBundledResourceBasePath = "belvaDex";
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/field[@name='kDefaultDataLoadBufferSize']"
        [Register ("kDefaultDataLoadBufferSize")]
        public const int KDefaultDataLoadBufferSize = 32768;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/field[@name='kScreenResolution480']"
        [Register ("kScreenResolution480")]
        public const int KScreenResolution480 = (int) 0;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/field[@name='kScreenResolution600']"
        [Register ("kScreenResolution600")]
        public const int KScreenResolution600 = (int) 1;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/field[@name='kScreenResolution720']"
        [Register ("kScreenResolution720")]
        public const int KScreenResolution720 = (int) 2;
        // Metadata.xml XPath field reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/field[@name='kScreenResolution800']"
        [Register ("kScreenResolution800")]
        public const int KScreenResolution800 = (int) 3;
        /// <summary>
        /// Cached handle of the Java class. It stays zero until class_ref is first read, and after
        /// that it is reused by every member of this wrapper.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// FindClass with a ref argument does the lookup only while java_class_handle is zero,
        /// stores the result there and returns it. Later reads return the stored handle without
        /// another lookup. The string is the slash-separated JNI class name and must match the Java
        /// class exactly, or the first use of any member here fails.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/dalrivel/belvadex/bfgutils/bfgUtils", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class that declares the wrapped methods. The virtual members pass it to the
        /// nonvirtual JNI calls, so a C# subclass instance still runs this class's own Java
        /// implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every virtual member. Equal means the object is exactly
        /// BfgUtils and a plain virtual Java call is made. Any C# subclass makes the types differ,
        /// which selects the nonvirtual branch instead.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (BfgUtils); }
        }

        /// <summary>
        /// Wraps an existing Java object rather than creating one. The runtime calls it, for
        /// example from GetObject in SharedInstance and in the n_ callbacks; transfer says whether
        /// the new wrapper takes over the given reference. There is no constructor that creates a
        /// new Java instance, so C# code gets instances that Java created.
        /// </summary>
        protected BfgUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method ID for the Java static method getAppDisplayName, filled on the first read of
        /// AppDisplayName and kept for the life of the process. The property has no setter and no
        /// C#-side cache, so every read is a fresh Java call.
        /// </summary>
        static IntPtr id_getAppDisplayName;
        public static unsafe string AppDisplayName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getAppDisplayName' and count(parameter)=0]"
            [Register ("getAppDisplayName", "()Ljava/lang/String;", "GetGetAppDisplayNameHandler")]
            get {
                // IntPtr.Zero marks the ID as not fetched. If two threads race here, both store
                // the same value, because a JNI method ID for a given class and signature does not
                // change. The same check-then-fetch step opens every member below.
                if (id_getAppDisplayName == IntPtr.Zero)
                    id_getAppDisplayName = JNIEnv.GetStaticMethodID (class_ref, "getAppDisplayName", "()Ljava/lang/String;");
				// CallStaticObjectMethod returns a local reference to a Java string. GetString
				// with TransferLocalRef copies it into a C# string and releases the reference, and
				// gives null when Java returns null.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppDisplayName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Backs AppIdentifier with the Java static method getAppIdentifier. The call takes no
        /// arguments and returns a string, converted the same way as AppDisplayName.
        /// </summary>
        static IntPtr id_getAppIdentifier;
        public static unsafe string AppIdentifier {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getAppIdentifier' and count(parameter)=0]"
            [Register ("getAppIdentifier", "()Ljava/lang/String;", "GetGetAppIdentifierHandler")]
            get {
                // The signature "()Ljava/lang/String;" must match the Java declaration exactly. A
                // mismatch makes GetStaticMethodID fail on the first read rather than at load
                // time.
                if (id_getAppIdentifier == IntPtr.Zero)
                    id_getAppIdentifier = JNIEnv.GetStaticMethodID (class_ref, "getAppIdentifier", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppIdentifier), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Backs AppName with the Java static method getAppName. Each read asks Java again, so
        /// callers that need a stable value within one operation should read it once and keep the
        /// result.
        /// </summary>
        static IntPtr id_getAppName;
        public static unsafe string AppName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getAppName' and count(parameter)=0]"
            [Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler")]
            get {
                if (id_getAppName == IntPtr.Zero)
                    id_getAppName = JNIEnv.GetStaticMethodID (class_ref, "getAppName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppName), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Backs AppVersion with the Java static method getAppVersion. The string is returned as
        /// Java produced it; this wrapper does not parse or check it.
        /// </summary>
        static IntPtr id_getAppVersion;
        public static unsafe string AppVersion {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getAppVersion' and count(parameter)=0]"
            [Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler")]
            get {
                if (id_getAppVersion == IntPtr.Zero)
                    id_getAppVersion = JNIEnv.GetStaticMethodID (class_ref, "getAppVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAppVersion), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate for the Java-to-C# callback of DateFormatterCurrentZone. It is kept in a static
        /// field so the garbage collector cannot collect it while Java may still call through it.
        /// It stays null until the connector below is first asked for it.
        /// </summary>
        static Delegate cb_getDateFormatterCurrentZone;
#pragma warning disable 0169
        /// <summary>
        /// Connector named as the third argument of the Register attribute on
        /// DateFormatterCurrentZone. The runtime calls it when registering a C# subclass that
        /// overrides the property. It builds the delegate once and returns the same one on later
        /// requests.
        /// </summary>
        static Delegate GetGetDateFormatterCurrentZoneHandler ()
        {
            if (cb_getDateFormatterCurrentZone == null)
                cb_getDateFormatterCurrentZone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateFormatterCurrentZone);
            return cb_getDateFormatterCurrentZone;
        }

        /// <summary>
        /// Entry point when Java calls getDateFormatterCurrentZone on an object whose C# type
        /// overrides it. DoNotTransfer is used because native__this belongs to the JNI caller, so
        /// the wrapper lookup must not take it over or release it.
        /// </summary>
        static IntPtr n_GetDateFormatterCurrentZone (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the property, which runs the override, and returns the DateFormat as a new
            // local reference for Java to consume. A null result becomes a zero handle, which Java
            // sees as null.
            return JNIEnv.ToLocalJniHandle (__this.DateFormatterCurrentZone);
        }
#pragma warning restore 0169

        /// <summary>
        /// Instance method ID, obtained with GetMethodID rather than GetStaticMethodID because the
        /// getter is called on this object's Handle, not on the class.
        /// </summary>
        static IntPtr id_getDateFormatterCurrentZone;
        public virtual unsafe global::Java.Text.DateFormat DateFormatterCurrentZone {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getDateFormatterCurrentZone' and count(parameter)=0]"
            [Register ("getDateFormatterCurrentZone", "()Ljava/text/DateFormat;", "GetGetDateFormatterCurrentZoneHandler")]
            get {
                // The cached ID is fetched from class_ref and used only on the virtual branch. The
                // nonvirtual branch looks the ID up on ThresholdClass on every call.
                if (id_getDateFormatterCurrentZone == IntPtr.Zero)
                    id_getDateFormatterCurrentZone = JNIEnv.GetMethodID (class_ref, "getDateFormatterCurrentZone", "()Ljava/text/DateFormat;");
                // Exact BfgUtils: a normal virtual call on the Java object. C# subclass: a
                // nonvirtual call to the Java class's own implementation. Otherwise, a C# override
                // that calls base would go to Java, which would dispatch back to the same override
                // without end.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (JNIEnv.CallObjectMethod  (Handle, id_getDateFormatterCurrentZone), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateFormatterCurrentZone", "()Ljava/text/DateFormat;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Keeps the callback delegate for DateFormatterPST alive for as long as Java may call it.
        /// It has the same role as cb_getDateFormatterCurrentZone, but for the getDateFormatterPST
        /// method.
        /// </summary>
        static Delegate cb_getDateFormatterPST;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of DateFormatterPST. It creates the delegate
        /// around n_GetDateFormatterPST on first request and returns the cached delegate
        /// afterwards.
        /// </summary>
        static Delegate GetGetDateFormatterPSTHandler ()
        {
            if (cb_getDateFormatterPST == null)
                cb_getDateFormatterPST = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateFormatterPST);
            return cb_getDateFormatterPST;
        }

        /// <summary>
        /// Java-side entry for an overridden DateFormatterPST. It maps the receiver to its C#
        /// wrapper without taking ownership of the reference.
        /// </summary>
        static IntPtr n_GetDateFormatterPST (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The DateFormat from the C# property, possibly an override, is returned to Java as a
            // new local reference that the JVM releases when the native call returns.
            return JNIEnv.ToLocalJniHandle (__this.DateFormatterPST);
        }
#pragma warning restore 0169

        /// <summary>
        /// Instance method ID for getDateFormatterPST, cached after the first exact-type call.
        /// </summary>
        static IntPtr id_getDateFormatterPST;
        public virtual unsafe global::Java.Text.DateFormat DateFormatterPST {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getDateFormatterPST' and count(parameter)=0]"
            [Register ("getDateFormatterPST", "()Ljava/text/DateFormat;", "GetGetDateFormatterPSTHandler")]
            get {
                // Each call builds a new wrapper from the returned local reference. Whether two
                // reads give the same Java DateFormat object depends only on the Java method.
                if (id_getDateFormatterPST == IntPtr.Zero)
                    id_getDateFormatterPST = JNIEnv.GetMethodID (class_ref, "getDateFormatterPST", "()Ljava/text/DateFormat;");
                // Same dispatch rule as DateFormatterCurrentZone: a virtual call for the exact
                // type, and a nonvirtual call to ThresholdClass's implementation for subclasses,
                // so base calls from overrides do not recurse.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (JNIEnv.CallObjectMethod  (Handle, id_getDateFormatterPST), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Text.DateFormat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDateFormatterPST", "()Ljava/text/DateFormat;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Backs DeviceCarrier with the Java static method getDeviceCarrier. The string result may
        /// be null if Java returns null; nothing here substitutes a default.
        /// </summary>
        static IntPtr id_getDeviceCarrier;
        public static unsafe string DeviceCarrier {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getDeviceCarrier' and count(parameter)=0]"
            [Register ("getDeviceCarrier", "()Ljava/lang/String;", "GetGetDeviceCarrierHandler")]
            get {
                if (id_getDeviceCarrier == IntPtr.Zero)
                    id_getDeviceCarrier = JNIEnv.GetStaticMethodID (class_ref, "getDeviceCarrier", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDeviceCarrier), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Backs DeviceOrientation with the Java static method getDeviceOrientation, signature
        /// "()I".
        /// </summary>
        static IntPtr id_getDeviceOrientation;
        public static unsafe int DeviceOrientation {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getDeviceOrientation' and count(parameter)=0]"
            [Register ("getDeviceOrientation", "()I", "GetGetDeviceOrientationHandler")]
            get {
                if (id_getDeviceOrientation == IntPtr.Zero)
                    id_getDeviceOrientation = JNIEnv.GetStaticMethodID (class_ref, "getDeviceOrientation", "()I");
                try {
                    // A primitive int comes back directly from CallStaticIntMethod. No reference
                    // is created, so nothing needs releasing, and the value is returned as Java
                    // produced it, with no range check here.
                    return JNIEnv.CallStaticIntMethod (class_ref, id_getDeviceOrientation);
                } finally {
                }
            }
        }

        /// <summary>
        /// Backs ExternalCachePath with the Java static method getExternalCachePath. The path
        /// string is returned unchanged; this wrapper does not check that it exists or is writable.
        /// </summary>
        static IntPtr id_getExternalCachePath;
        public static unsafe string ExternalCachePath {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getExternalCachePath' and count(parameter)=0]"
            [Register ("getExternalCachePath", "()Ljava/lang/String;", "GetGetExternalCachePathHandler")]
            get {
                if (id_getExternalCachePath == IntPtr.Zero)
                    id_getExternalCachePath = JNIEnv.GetStaticMethodID (class_ref, "getExternalCachePath", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getExternalCachePath), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the callback delegate for IsLandscape so it stays reachable while Java can invoke
        /// it.
        /// </summary>
        static Delegate cb_isLandscape;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of IsLandscape. Its delegate type returns
        /// bool, matching the "()Z" signature.
        /// </summary>
        static Delegate GetIsLandscapeHandler ()
        {
            if (cb_isLandscape == null)
                cb_isLandscape = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLandscape);
            return cb_isLandscape;
        }

        /// <summary>
        /// Called from Java when a C# subclass overrides IsLandscape. It finds the wrapper for
        /// native__this without taking ownership and returns the overridden value. The bool is
        /// marshalled back as a JNI boolean.
        /// </summary>
        static bool n_IsLandscape (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLandscape;
        }
#pragma warning restore 0169

        /// <summary>
        /// Instance method ID for isLandscape, cached after the first exact-type read.
        /// </summary>
        static IntPtr id_isLandscape;
        public virtual unsafe bool IsLandscape {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='isLandscape' and count(parameter)=0]"
            [Register ("isLandscape", "()Z", "GetIsLandscapeHandler")]
            get {
                // There is no reference handling on either branch, because the result is a
                // primitive boolean.
                if (id_isLandscape == IntPtr.Zero)
                    id_isLandscape = JNIEnv.GetMethodID (class_ref, "isLandscape", "()Z");
                // The exact type calls the Java method virtually. A subclass calls
                // ThresholdClass's version nonvirtually, looking its ID up each time, so an
                // override calling base reaches Java's implementation rather than itself.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isLandscape);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLandscape", "()Z"));
            }
        }

        /// <summary>
        /// Backs MACAddress with the Java static method getMACAddress. The string is whatever Java
        /// returns, including null, and is not parsed or validated here.
        /// </summary>
        static IntPtr id_getMACAddress;
        public static unsafe string MACAddress {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getMACAddress' and count(parameter)=0]"
            [Register ("getMACAddress", "()Ljava/lang/String;", "GetGetMACAddressHandler")]
            get {
                if (id_getMACAddress == IntPtr.Zero)
                    id_getMACAddress = JNIEnv.GetStaticMethodID (class_ref, "getMACAddress", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMACAddress), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Backs Resolution with the Java static method getResolution. It returns a string, unlike
        /// the int-valued ScreenResolutionType, and the two call different Java methods.
        /// </summary>
        static IntPtr id_getResolution;
        public static unsafe string Resolution {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getResolution' and count(parameter)=0]"
            [Register ("getResolution", "()Ljava/lang/String;", "GetGetResolutionHandler")]
            get {
                if (id_getResolution == IntPtr.Zero)
                    id_getResolution = JNIEnv.GetStaticMethodID (class_ref, "getResolution", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getResolution), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback delegate for ScreenPixelHeight, kept in a static field so it outlives any
        /// single call from Java.
        /// </summary>
        static Delegate cb_getScreenPixelHeight;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of ScreenPixelHeight. It wraps
        /// n_GetScreenPixelHeight, whose int return matches the "()I" signature.
        /// </summary>
        static Delegate GetGetScreenPixelHeightHandler ()
        {
            if (cb_getScreenPixelHeight == null)
                cb_getScreenPixelHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScreenPixelHeight);
            return cb_getScreenPixelHeight;
        }

        /// <summary>
        /// Java reaches this when ScreenPixelHeight is overridden in C#. The receiver is looked up
        /// with DoNotTransfer, and the override's int is returned straight to Java.
        /// </summary>
        static int n_GetScreenPixelHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ScreenPixelHeight;
        }
#pragma warning restore 0169

        /// <summary>
        /// Instance method ID for getScreenPixelHeight, fetched through class_ref on the first
        /// exact-type read.
        /// </summary>
        static IntPtr id_getScreenPixelHeight;
        public virtual unsafe int ScreenPixelHeight {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getScreenPixelHeight' and count(parameter)=0]"
            [Register ("getScreenPixelHeight", "()I", "GetGetScreenPixelHeightHandler")]
            get {
                // Lazy ID fetch for the virtual branch only; the subclass branch below resolves
                // its own ID against ThresholdClass on each call.
                if (id_getScreenPixelHeight == IntPtr.Zero)
                    id_getScreenPixelHeight = JNIEnv.GetMethodID (class_ref, "getScreenPixelHeight", "()I");
                // Virtual call for the exact type, nonvirtual call to this class's Java
                // implementation for subclasses. The int is returned without scaling or checks.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getScreenPixelHeight);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenPixelHeight", "()I"));
            }
        }

        /// <summary>
        /// Callback delegate for ScreenPixelWidth, created at most once by the connector below.
        /// </summary>
        static Delegate cb_getScreenPixelWidth;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of ScreenPixelWidth. It is used only when a C#
        /// subclass overrides the property.
        /// </summary>
        static Delegate GetGetScreenPixelWidthHandler ()
        {
            if (cb_getScreenPixelWidth == null)
                cb_getScreenPixelWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScreenPixelWidth);
            return cb_getScreenPixelWidth;
        }

        /// <summary>
        /// Java-side entry for an overridden ScreenPixelWidth. It reads the C# property, which may
        /// be the override, and returns its int to Java.
        /// </summary>
        static int n_GetScreenPixelWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ScreenPixelWidth;
        }
#pragma warning restore 0169

        /// <summary>
        /// Instance method ID for getScreenPixelWidth.
        /// </summary>
        static IntPtr id_getScreenPixelWidth;
        public virtual unsafe int ScreenPixelWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getScreenPixelWidth' and count(parameter)=0]"
            [Register ("getScreenPixelWidth", "()I", "GetGetScreenPixelWidthHandler")]
            get {
                if (id_getScreenPixelWidth == IntPtr.Zero)
                    id_getScreenPixelWidth = JNIEnv.GetMethodID (class_ref, "getScreenPixelWidth", "()I");
                // Same dispatch as ScreenPixelHeight. Width and height come from separate Java
                // calls, so reading both is two round trips and they are not read together as one
                // snapshot.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getScreenPixelWidth);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenPixelWidth", "()I"));
            }
        }

        /// <summary>
        /// Callback delegate for the instance property ScreenResolutionType. It is unrelated to the
        /// static GetScreenResolutionType(int, int), which has no callback.
        /// </summary>
        static Delegate cb_getScreenResolutionType;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of ScreenResolutionType. It builds the
        /// delegate around n_GetScreenResolutionType once.
        /// </summary>
        static Delegate GetGetScreenResolutionTypeHandler ()
        {
            if (cb_getScreenResolutionType == null)
                cb_getScreenResolutionType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetScreenResolutionType);
            return cb_getScreenResolutionType;
        }

        /// <summary>
        /// Called from Java when ScreenResolutionType is overridden in C#. The receiver is looked
        /// up without ownership transfer, and the override's int goes back as is.
        /// </summary>
        static int n_GetScreenResolutionType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ScreenResolutionType;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the no-argument Java instance method getScreenResolutionType, "()I". The
        /// static two-int overload "(II)I" is a different Java method with its own ID field,
        /// id_getScreenResolutionType_II, so one cannot be used for the other.
        /// </summary>
        static IntPtr id_getScreenResolutionType;
        public virtual unsafe int ScreenResolutionType {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getScreenResolutionType' and count(parameter)=0]"
            [Register ("getScreenResolutionType", "()I", "GetGetScreenResolutionTypeHandler")]
            get {
                // GetMethodID here looks up the instance form; asking for the static form with
                // this call and signature would not resolve it.
                if (id_getScreenResolutionType == IntPtr.Zero)
                    id_getScreenResolutionType = JNIEnv.GetMethodID (class_ref, "getScreenResolutionType", "()I");
                // Exact type: virtual call on Handle. Subclass: nonvirtual call to
                // ThresholdClass's getScreenResolutionType, so a base call from an override stays
                // in Java.
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getScreenResolutionType);
                else
                    return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScreenResolutionType", "()I"));
            }
        }

        /// <summary>
        /// Backs UniqueIdentifier with the Java static method getUniqueIdentifier. The string is
        /// returned as produced by Java, with no caching here.
        /// </summary>
        static IntPtr id_getUniqueIdentifier;
        public static unsafe string UniqueIdentifier {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getUniqueIdentifier' and count(parameter)=0]"
            [Register ("getUniqueIdentifier", "()Ljava/lang/String;", "GetGetUniqueIdentifierHandler")]
            get {
                if (id_getUniqueIdentifier == IntPtr.Zero)
                    id_getUniqueIdentifier = JNIEnv.GetStaticMethodID (class_ref, "getUniqueIdentifier", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getUniqueIdentifier), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static pass-through to the Java method MD5(String) -&gt; String. The argument becomes a
        /// Java string, null staying null, the call is made, and the result is copied back into a
        /// C# string. It is separate from CalculateMD5, which has the same signature but calls a
        /// different Java method with its own ID.
        /// </summary>
        static IntPtr id_MD5_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='MD5.String' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("MD5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string MD5 (string p0)
        {
            if (id_MD5_Ljava_lang_String_ == IntPtr.Zero)
                id_MD5_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "MD5", "(Ljava/lang/String;)Ljava/lang/String;");
            // NewString copies the C# string into a new Java string and returns a local reference,
            // or zero for a null argument.
            IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_MD5_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            // Deleted only after the call has returned, because the reference must stay valid
            // while Java uses it. Without this delete, repeated calls from a long-running native
            // frame would keep adding entries to the JNI local reference table.
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Callback delegate for the virtual instance method _replaceURLKeywords. Its delegate type
        /// has six IntPtr inputs (JNI environment, receiver, four strings) and an IntPtr result.
        /// </summary>
        static Delegate cb__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute of _replaceURLKeywords. It builds the delegate
        /// once and returns the cached one on later requests.
        /// </summary>
        static Delegate Get_replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls _replaceURLKeywords on an object whose C# type overrides it.
        /// The receiver and the four string references all belong to the JNI caller.
        /// </summary>
        static IntPtr n__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils __this = global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each argument is copied into a C# string with DoNotTransfer, leaving the Java
            // references for the JVM to release. A null Java string gives a null C# string.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
            // The override's result is copied into a new Java string and returned as a local
            // reference. A null C# result becomes a zero handle, which Java sees as null.
            IntPtr __ret = JNIEnv.NewString (__this._replaceURLKeywords (p0, p1, p2, p3));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the instance method _replaceURLKeywords. It takes four strings and returns
        /// one. It is distinct from the static ReplaceURLKeywords further down, which calls another
        /// Java method and cannot be overridden.
        /// </summary>
        static IntPtr id__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='_replaceURLKeywords' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register ("_replaceURLKeywords", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "Get_replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string _replaceURLKeywords (string p0, string p1, string p2, string p3)
        {
            if (id__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "_replaceURLKeywords", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            // All four arguments are turned into Java local references before the call, and any of
            // them may be zero when the matching C# string is null.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            string __ret;
            // Exact type: virtual call with the cached ID. Subclass: nonvirtual call to
            // ThresholdClass's implementation with an ID looked up on each call. Both branches
            // pass the same four references in order p0 to p3.
            if (GetType () == ThresholdType)
                __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id__replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
            else
                __ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "_replaceURLKeywords", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
            // The four temporaries are released only after the result has been converted. Each
            // NewString above is matched by exactly one DeleteLocalRef here.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
            return __ret;
        }

        /// <summary>
        /// Static no-argument Java call returning a string. It is exposed as a method rather than a
        /// property, and a fresh Java call is made each time.
        /// </summary>
        static IntPtr id_bfgUDID;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='bfgUDID' and count(parameter)=0]"
        [Register ("bfgUDID", "()Ljava/lang/String;", "")]
        public static unsafe string BfgUDID ()
        {
            if (id_bfgUDID == IntPtr.Zero)
                id_bfgUDID = JNIEnv.GetStaticMethodID (class_ref, "bfgUDID", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_bfgUDID), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static pass-through to the Java method calculateMD5(String) -&gt; String. It is
        /// marshalled exactly like MD5 but bound to a different Java method.
        /// </summary>
        static IntPtr id_calculateMD5_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='calculateMD5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("calculateMD5", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string CalculateMD5 (string p0)
        {
            if (id_calculateMD5_Ljava_lang_String_ == IntPtr.Zero)
                id_calculateMD5_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "calculateMD5", "(Ljava/lang/String;)Ljava/lang/String;");
            // The temporary Java string is made before the call and deleted right after it, once
            // the result is already a C# string.
            IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_calculateMD5_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call taking two strings and returning one. Both arguments get temporary Java
        /// references, and both are deleted after the call, in creation order.
        /// </summary>
        static IntPtr id_changeExtension_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='changeExtension' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("changeExtension", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string ChangeExtension (string p0, string p1)
        {
            if (id_changeExtension_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_changeExtension_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "changeExtension", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            // Argument order is kept: p0 is the first and p1 the second Java parameter, matching
            // "(Ljava/lang/String;Ljava/lang/String;)".
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_changeExtension_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Reads through the Java method dataFromInputStream(InputStream) -&gt; byte[].
        /// </summary>
        static IntPtr id_dataFromInputStream_Ljava_io_InputStream_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='dataFromInputStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
        [Register ("dataFromInputStream", "(Ljava/io/InputStream;)[B", "")]
        public static unsafe byte[] DataFromInputStream (global::System.IO.Stream p0)
        {
            if (id_dataFromInputStream_Ljava_io_InputStream_ == IntPtr.Zero)
                id_dataFromInputStream_Ljava_io_InputStream_ = JNIEnv.GetStaticMethodID (class_ref, "dataFromInputStream", "(Ljava/io/InputStream;)[B");
            // InputStreamAdapter.ToLocalJniHandle wraps the C# Stream as a Java InputStream, so
            // Java can read from it. The adapter's local reference is deleted once the call
            // returns.
            IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
            // GetArray with TransferLocalRef copies the Java byte[] into a new C# byte[] and
            // releases the Java array reference. Later changes to the returned C# array do not
            // reach Java.
            byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_dataFromInputStream_Ljava_io_InputStream_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Overload that also passes an int, bound to the "(Ljava/io/InputStream;I)[B" signature.
        /// Its ID is separate from the one-argument form, so each is resolved on its own first
        /// call.
        /// </summary>
        static IntPtr id_dataFromInputStream_Ljava_io_InputStream_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='dataFromInputStream' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='int']]"
        [Register ("dataFromInputStream", "(Ljava/io/InputStream;I)[B", "")]
        public static unsafe byte[] DataFromInputStream (global::System.IO.Stream p0, int p1)
        {
            if (id_dataFromInputStream_Ljava_io_InputStream_I == IntPtr.Zero)
                id_dataFromInputStream_Ljava_io_InputStream_I = JNIEnv.GetStaticMethodID (class_ref, "dataFromInputStream", "(Ljava/io/InputStream;I)[B");
            IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
            // The int goes over unchanged as a JNI int; this wrapper does no range or sign check.
            // The stream and the result are handled exactly as in the one-argument overload.
            byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_dataFromInputStream_Ljava_io_InputStream_I, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call taking a path string and returning a byte[] copied into C#. The path is
        /// passed as given, with no normalisation here.
        /// </summary>
        static IntPtr id_dataWithContentsOfExternalFile_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='dataWithContentsOfExternalFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("dataWithContentsOfExternalFile", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] DataWithContentsOfExternalFile (string p0)
        {
            if (id_dataWithContentsOfExternalFile_Ljava_lang_String_ == IntPtr.Zero)
                id_dataWithContentsOfExternalFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "dataWithContentsOfExternalFile", "(Ljava/lang/String;)[B");
            // Temporary Java string for the path, released after the call and before the array is
            // returned.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_dataWithContentsOfExternalFile_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Same marshalling as DataWithContentsOfExternalFile but bound to the Java method
        /// dataWithContentsOfFile; which location each reads from is decided on the Java side.
        /// </summary>
        static IntPtr id_dataWithContentsOfFile_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='dataWithContentsOfFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("dataWithContentsOfFile", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] DataWithContentsOfFile (string p0)
        {
            if (id_dataWithContentsOfFile_Ljava_lang_String_ == IntPtr.Zero)
                id_dataWithContentsOfFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "dataWithContentsOfFile", "(Ljava/lang/String;)[B");
            // The path argument becomes a local reference that is deleted once GetArray has copied
            // the result.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_dataWithContentsOfFile_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call taking a java.io.File and returning a boolean. A Java.IO.File argument is
        /// already a Java object wrapper, so JValue passes its existing handle. No local reference
        /// is created or deleted here, and the caller keeps ownership of p0.
        /// </summary>
        static IntPtr id_deleteDirectory_Ljava_io_File_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='deleteDirectory' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
        [Register ("deleteDirectory", "(Ljava/io/File;)Z", "")]
        public static unsafe bool DeleteDirectory (Java.IO.File p0)
        {
            if (id_deleteDirectory_Ljava_io_File_ == IntPtr.Zero)
                id_deleteDirectory_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "deleteDirectory", "(Ljava/io/File;)Z");
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_deleteDirectory_Ljava_io_File_, new JValue (p0));
            return __ret;
        }

        /// <summary>
        /// Static call taking a path string and returning a boolean. The boolean is returned as
        /// Java gives it; no exception is raised here on false.
        /// </summary>
        static IntPtr id_deleteFile_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='deleteFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("deleteFile", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool DeleteFile (string p0)
        {
            if (id_deleteFile_Ljava_lang_String_ == IntPtr.Zero)
                id_deleteFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "deleteFile", "(Ljava/lang/String;)Z");
            // The path becomes a temporary Java string, which is released after the boolean has
            // been read.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_deleteFile_Ljava_lang_String_, new JValue (native_p0));
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static void call taking one string. There is no result, so the only cleanup is deleting
        /// the temporary argument reference.
        /// </summary>
        static IntPtr id_deletePasteboard_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='deletePasteboard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("deletePasteboard", "(Ljava/lang/String;)V", "")]
        public static unsafe void DeletePasteboard (string p0)
        {
            if (id_deletePasteboard_Ljava_lang_String_ == IntPtr.Zero)
                id_deletePasteboard_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "deletePasteboard", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_deletePasteboard_Ljava_lang_String_, new JValue (native_p0));
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Static void call with no arguments. Neither this wrapper nor Initialize enforces any
        /// order between the two.
        /// </summary>
        static IntPtr id_destroy;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='destroy' and count(parameter)=0]"
        [Register ("destroy", "()V", "")]
        public static unsafe void Destroy ()
        {
            if (id_destroy == IntPtr.Zero)
                id_destroy = JNIEnv.GetStaticMethodID (class_ref, "destroy", "()V");
            JNIEnv.CallStaticVoidMethod  (class_ref, id_destroy);
        }

        /// <summary>
        /// Static call returning a Java String[]. GetArray with typeof(string) copies each element
        /// into a new C# string array and releases the Java array reference.
        /// </summary>
        static IntPtr id_deviceAppropriateFormats;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='deviceAppropriateFormats' and count(parameter)=0]"
        [Register ("deviceAppropriateFormats", "()[Ljava/lang/String;", "")]
        public static unsafe string[] DeviceAppropriateFormats ()
        {
            if (id_deviceAppropriateFormats == IntPtr.Zero)
                id_deviceAppropriateFormats = JNIEnv.GetStaticMethodID (class_ref, "deviceAppropriateFormats", "()[Ljava/lang/String;");
            return (string[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_deviceAppropriateFormats), JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        /// <summary>
        /// Static void call taking an Activity and two strings. The Activity is passed by its
        /// existing handle, so only the two strings get temporary references, both deleted after
        /// the call.
        /// </summary>
        static IntPtr id_displayAlertWithTitle_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='displayAlertWithTitle' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("displayAlertWithTitle", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
        public static unsafe void DisplayAlertWithTitle (global::Android.App.Activity p0, string p1, string p2)
        {
            if (id_displayAlertWithTitle_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_displayAlertWithTitle_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "displayAlertWithTitle", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // The Activity, p1 and p2 reach Java in that order. A null Activity is passed as a
            // Java null.
            JNIEnv.CallStaticVoidMethod  (class_ref, id_displayAlertWithTitle_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
        }

        /// <summary>
        /// Static call that returns a java.util.Vector wrapped as Java.Util.Vector. Its elements
        /// stay Java objects and are reached through the wrapper, not copied into a C# collection.
        /// </summary>
        static IntPtr id_findDeviceAppropriateName_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='findDeviceAppropriateName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("findDeviceAppropriateName", "(Ljava/lang/String;)Ljava/util/Vector;", "")]
        public static unsafe Java.Util.Vector FindDeviceAppropriateName (string p0)
        {
            if (id_findDeviceAppropriateName_Ljava_lang_String_ == IntPtr.Zero)
                id_findDeviceAppropriateName_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "findDeviceAppropriateName", "(Ljava/lang/String;)Ljava/util/Vector;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // TransferLocalRef gives the returned wrapper ownership of the Vector's local
            // reference, so this method must not delete it.
            Java.Util.Vector __ret = global::Java.Lang.Object.GetObject<Java.Util.Vector> (JNIEnv.CallStaticObjectMethod  (class_ref, id_findDeviceAppropriateName_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call taking a string and returning a string. The argument reference is released
        /// after the result has been copied.
        /// </summary>
        static IntPtr id_fullPathFromBundle_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='fullPathFromBundle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("fullPathFromBundle", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string FullPathFromBundle (string p0)
        {
            if (id_fullPathFromBundle_Ljava_lang_String_ == IntPtr.Zero)
                id_fullPathFromBundle_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "fullPathFromBundle", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_fullPathFromBundle_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call returning an Android Bitmap wrapper for the given string. The wrapper takes
        /// over the returned reference, and a null Java result gives null.
        /// </summary>
        static IntPtr id_getBitmapFromRes_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getBitmapFromRes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getBitmapFromRes", "(Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap GetBitmapFromRes (string p0)
        {
            if (id_getBitmapFromRes_Ljava_lang_String_ == IntPtr.Zero)
                id_getBitmapFromRes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getBitmapFromRes", "(Ljava/lang/String;)Landroid/graphics/Bitmap;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Android.Graphics.Bitmap __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getBitmapFromRes_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call returning an int for the given string. The int is returned unchanged; this
        /// wrapper does not treat any value as an error.
        /// </summary>
        static IntPtr id_getColorFromRes_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getColorFromRes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getColorFromRes", "(Ljava/lang/String;)I", "")]
        public static unsafe int GetColorFromRes (string p0)
        {
            if (id_getColorFromRes_Ljava_lang_String_ == IntPtr.Zero)
                id_getColorFromRes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getColorFromRes", "(Ljava/lang/String;)I");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getColorFromRes_Ljava_lang_String_, new JValue (native_p0));
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call returning an Android Drawable wrapper. The reference handling is the same as
        /// GetBitmapFromRes: a temporary argument string and an owned result reference.
        /// </summary>
        static IntPtr id_getDrawableFromRes_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getDrawableFromRes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getDrawableFromRes", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;", "")]
        public static unsafe global::Android.Graphics.Drawables.Drawable GetDrawableFromRes (string p0)
        {
            if (id_getDrawableFromRes_Ljava_lang_String_ == IntPtr.Zero)
                id_getDrawableFromRes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getDrawableFromRes", "(Ljava/lang/String;)Landroid/graphics/drawable/Drawable;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            global::Android.Graphics.Drawables.Drawable __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getDrawableFromRes_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call returning a java.util.Hashtable wrapper, not a C# dictionary. Keys and
        /// values stay Java objects and must be read through the Hashtable API or the
        /// ReadXFromDictionary helpers below.
        /// </summary>
        static IntPtr id_getJSONObjectFromRes_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getJSONObjectFromRes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getJSONObjectFromRes", "(Ljava/lang/String;)Ljava/util/Hashtable;", "")]
        public static unsafe Java.Util.Hashtable GetJSONObjectFromRes (string p0)
        {
            if (id_getJSONObjectFromRes_Ljava_lang_String_ == IntPtr.Zero)
                id_getJSONObjectFromRes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getJSONObjectFromRes", "(Ljava/lang/String;)Ljava/util/Hashtable;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<Java.Util.Hashtable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getJSONObjectFromRes_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call returning a java.util.Hashtable for the given string. It has the same
        /// parameter and return types as SetPasteboardItem further down, but this wrapper does not
        /// link them.
        /// </summary>
        static IntPtr id_getPasteboardItem_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getPasteboardItem' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getPasteboardItem", "(Ljava/lang/String;)Ljava/util/Hashtable;", "")]
        public static unsafe Java.Util.Hashtable GetPasteboardItem (string p0)
        {
            if (id_getPasteboardItem_Ljava_lang_String_ == IntPtr.Zero)
                id_getPasteboardItem_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getPasteboardItem", "(Ljava/lang/String;)Ljava/util/Hashtable;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<Java.Util.Hashtable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getPasteboardItem_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call taking an Android Uri and returning a java.util.Set. The Uri is passed by
        /// its existing handle, so there is no temporary reference to release.
        /// </summary>
        static IntPtr id_getQueryParameterNames_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getQueryParameterNames' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("getQueryParameterNames", "(Landroid/net/Uri;)Ljava/util/Set;", "")]
        public static unsafe global::System.Collections.Generic.ICollection<string> GetQueryParameterNames (global::Android.Net.Uri p0)
        {
            if (id_getQueryParameterNames_Landroid_net_Uri_ == IntPtr.Zero)
                id_getQueryParameterNames_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "getQueryParameterNames", "(Landroid/net/Uri;)Ljava/util/Set;");
            // JavaSet<string>.FromJniHandle takes over the returned reference and presents the
            // Java set as an ICollection<string>. Elements are read from the Java set through the
            // wrapper.
            global::System.Collections.Generic.ICollection<string> __ret = global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getQueryParameterNames_Landroid_net_Uri_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Static call taking a Context and two strings and returning an int. The Context is passed
        /// by its existing handle, and only the two strings need cleanup.
        /// </summary>
        static IntPtr id_getResourceId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getResourceId' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("getResourceId", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I", "")]
        public static unsafe int GetResourceId (global::Android.Content.Context p0, string p1, string p2)
        {
            if (id_getResourceId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_getResourceId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getResourceId", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // The arguments go in the order Context, p1, p2, matching
            // "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)I".
            int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getResourceId_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            return __ret;
        }

        /// <summary>
        /// Static Java method getScreenResolutionType(int, int) -&gt; int. It has the same Java
        /// name as the instance property ScreenResolutionType but a different signature, so it is a
        /// separate method with its own ID. Both ints pass through unchanged.
        /// </summary>
        static IntPtr id_getScreenResolutionType_II;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getScreenResolutionType' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getScreenResolutionType", "(II)I", "")]
        public static unsafe int GetScreenResolutionType (int p0, int p1)
        {
            if (id_getScreenResolutionType_II == IntPtr.Zero)
                id_getScreenResolutionType_II = JNIEnv.GetStaticMethodID (class_ref, "getScreenResolutionType", "(II)I");
            int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getScreenResolutionType_II, new JValue (p0), new JValue (p1));
            return __ret;
        }

        /// <summary>
        /// Static call taking a string and returning a string, converted with GetString, which
        /// gives null for a Java null.
        /// </summary>
        static IntPtr id_getStringFromRes_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getStringFromRes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getStringFromRes", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetStringFromRes (string p0)
        {
            if (id_getStringFromRes_Ljava_lang_String_ == IntPtr.Zero)
                id_getStringFromRes_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getStringFromRes", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getStringFromRes_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call taking a java.util.Hashtable and an arbitrary Java object as the key,
        /// returning an int. Both arguments are existing Java wrappers passed by handle, so no
        /// local references are made or released.
        /// </summary>
        static IntPtr id_getValueForKeyAsInt_Ljava_util_Hashtable_Ljava_lang_Object_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='getValueForKeyAsInt' and count(parameter)=2 and parameter[1][@type='java.util.Hashtable'] and parameter[2][@type='java.lang.Object']]"
        [Register ("getValueForKeyAsInt", "(Ljava/util/Hashtable;Ljava/lang/Object;)I", "")]
        public static unsafe int GetValueForKeyAsInt (Java.Util.Hashtable p0, Java.Lang.Object p1)
        {
            if (id_getValueForKeyAsInt_Ljava_util_Hashtable_Ljava_lang_Object_ == IntPtr.Zero)
                id_getValueForKeyAsInt_Ljava_util_Hashtable_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "getValueForKeyAsInt", "(Ljava/util/Hashtable;Ljava/lang/Object;)I");
            // The int comes straight from Java; no sentinel value is interpreted here.
            int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_getValueForKeyAsInt_Ljava_util_Hashtable_Ljava_lang_Object_, new JValue (p0), new JValue (p1));
            return __ret;
        }

        /// <summary>
        /// Static no-argument call returning a string. The value is neither cached nor checked
        /// here.
        /// </summary>
        static IntPtr id_googleGmailID;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='googleGmailID' and count(parameter)=0]"
        [Register ("googleGmailID", "()Ljava/lang/String;", "")]
        public static unsafe string GoogleGmailID ()
        {
            if (id_googleGmailID == IntPtr.Zero)
                id_googleGmailID = JNIEnv.GetStaticMethodID (class_ref, "googleGmailID", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_googleGmailID), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static call taking one int and returning a boolean. The int is passed as is; nothing
        /// here checks it against the 0 to 3 range of the KScreenResolution constants.
        /// </summary>
        static IntPtr id_hasMinimumResolution_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='hasMinimumResolution' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("hasMinimumResolution", "(I)Z", "")]
        public static unsafe bool HasMinimumResolution (int p0)
        {
            if (id_hasMinimumResolution_I == IntPtr.Zero)
                id_hasMinimumResolution_I = JNIEnv.GetStaticMethodID (class_ref, "hasMinimumResolution", "(I)Z");
            try {
                return JNIEnv.CallStaticBooleanMethod (class_ref, id_hasMinimumResolution_I, new JValue (p0));
            } finally {
            }
        }

        /// <summary>
        /// Static void call with no arguments. Like Destroy, it only forwards to Java; this wrapper
        /// keeps no flag recording whether it ran.
        /// </summary>
        static IntPtr id_initialize;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='initialize' and count(parameter)=0]"
        [Register ("initialize", "()V", "")]
        public static unsafe void Initialize ()
        {
            if (id_initialize == IntPtr.Zero)
                id_initialize = JNIEnv.GetStaticMethodID (class_ref, "initialize", "()V");
            JNIEnv.CallStaticVoidMethod  (class_ref, id_initialize);
        }

        /// <summary>
        /// Static call taking two strings and returning a boolean. Both temporary references are
        /// released after the result has been read.
        /// </summary>
        static IntPtr id_isDateEnabled_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='isDateEnabled' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("isDateEnabled", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool IsDateEnabled (string p0, string p1)
        {
            if (id_isDateEnabled_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_isDateEnabled_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isDateEnabled", "(Ljava/lang/String;Ljava/lang/String;)Z");
            // p0 and p1 are converted in parameter order. A null argument becomes a Java null
            // rather than failing here.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isDateEnabled_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Static no-argument call returning a string. Each call goes back to Java.
        /// </summary>
        static IntPtr id_lastPartOfBundleIdentifier;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='lastPartOfBundleIdentifier' and count(parameter)=0]"
        [Register ("lastPartOfBundleIdentifier", "()Ljava/lang/String;", "")]
        public static unsafe string LastPartOfBundleIdentifier ()
        {
            if (id_lastPartOfBundleIdentifier == IntPtr.Zero)
                id_lastPartOfBundleIdentifier = JNIEnv.GetStaticMethodID (class_ref, "lastPartOfBundleIdentifier", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_lastPartOfBundleIdentifier), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static call taking a string and returning a string. The string operation itself runs in
        /// Java; no path logic runs in C#.
        /// </summary>
        static IntPtr id_lastPathComponent_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='lastPathComponent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("lastPathComponent", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string LastPathComponent (string p0)
        {
            if (id_lastPathComponent_Ljava_lang_String_ == IntPtr.Zero)
                id_lastPathComponent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "lastPathComponent", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_lastPathComponent_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static void call taking a string and an ImageView. The ImageView is passed by its
        /// existing handle; only the string is a temporary reference.
        /// </summary>
        static IntPtr id_loadImageFromRes_Ljava_lang_String_Landroid_widget_ImageView_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='loadImageFromRes' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.widget.ImageView']]"
        [Register ("loadImageFromRes", "(Ljava/lang/String;Landroid/widget/ImageView;)V", "")]
        public static unsafe void LoadImageFromRes (string p0, global::Android.Widget.ImageView p1)
        {
            if (id_loadImageFromRes_Ljava_lang_String_Landroid_widget_ImageView_ == IntPtr.Zero)
                id_loadImageFromRes_Ljava_lang_String_Landroid_widget_ImageView_ = JNIEnv.GetStaticMethodID (class_ref, "loadImageFromRes", "(Ljava/lang/String;Landroid/widget/ImageView;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_loadImageFromRes_Ljava_lang_String_Landroid_widget_ImageView_, new JValue (native_p0), new JValue (p1));
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Two-argument static call taking a ZipLoaderVM wrapper and a string and returning a
        /// Bitmap. The ZipLoaderVM is passed by handle, and its reference stays owned by the
        /// caller.
        /// </summary>
        static IntPtr id_loadImageFromZipFile_Lcom_dalrivel_belvadex_ZipLoaderVM_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='loadImageFromZipFile' and count(parameter)=2 and parameter[1][@type='com.dalrivel.belvadex.ZipLoaderVM'] and parameter[2][@type='java.lang.String']]"
        [Register ("loadImageFromZipFile", "(Lcom/dalrivel/belvadex/ZipLoaderVM;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap LoadImageFromZipFile (global::Com.Dalrivel.Belvadex.ZipLoaderVM p0, string p1)
        {
            if (id_loadImageFromZipFile_Lcom_dalrivel_belvadex_ZipLoaderVM_Ljava_lang_String_ == IntPtr.Zero)
                id_loadImageFromZipFile_Lcom_dalrivel_belvadex_ZipLoaderVM_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadImageFromZipFile", "(Lcom/dalrivel/belvadex/ZipLoaderVM;Ljava/lang/String;)Landroid/graphics/Bitmap;");
            // Only the string argument needs a local reference, and it is deleted once the Bitmap
            // wrapper has been built.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            global::Android.Graphics.Bitmap __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_loadImageFromZipFile_Lcom_dalrivel_belvadex_ZipLoaderVM_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Four-argument overload bound to "(...;Ljava/lang/String;FLjava/lang/String;)". The float
        /// goes over as a JNI float by value, and its ID is separate from the two-argument form.
        /// </summary>
        static IntPtr id_loadImageFromZipFile_Lcom_dalrivel_belvadex_ZipLoaderVM_Ljava_lang_String_FLjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='loadImageFromZipFile' and count(parameter)=4 and parameter[1][@type='com.dalrivel.belvadex.ZipLoaderVM'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String']]"
        [Register ("loadImageFromZipFile", "(Lcom/dalrivel/belvadex/ZipLoaderVM;Ljava/lang/String;FLjava/lang/String;)Landroid/graphics/Bitmap;", "")]
        public static unsafe global::Android.Graphics.Bitmap LoadImageFromZipFile (global::Com.Dalrivel.Belvadex.ZipLoaderVM p0, string p1, float p2, string p3)
        {
            if (id_loadImageFromZipFile_Lcom_dalrivel_belvadex_ZipLoaderVM_Ljava_lang_String_FLjava_lang_String_ == IntPtr.Zero)
                id_loadImageFromZipFile_Lcom_dalrivel_belvadex_ZipLoaderVM_Ljava_lang_String_FLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadImageFromZipFile", "(Lcom/dalrivel/belvadex/ZipLoaderVM;Ljava/lang/String;FLjava/lang/String;)Landroid/graphics/Bitmap;");
            // Two temporary strings are made for p1 and p3. Both are deleted after the call, while
            // p0 and the float need no cleanup.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            global::Android.Graphics.Bitmap __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallStaticObjectMethod  (class_ref, id_loadImageFromZipFile_Lcom_dalrivel_belvadex_ZipLoaderVM_Ljava_lang_String_FLjava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p3);
            return __ret;
        }

        /// <summary>
        /// Static call taking a string and returning a java.util.Hashtable wrapper that owns the
        /// returned reference. The result stays a Java object, not a C# dictionary.
        /// </summary>
        static IntPtr id_loadJsonFile_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='loadJsonFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("loadJsonFile", "(Ljava/lang/String;)Ljava/util/Hashtable;", "")]
        public static unsafe Java.Util.Hashtable LoadJsonFile (string p0)
        {
            if (id_loadJsonFile_Ljava_lang_String_ == IntPtr.Zero)
                id_loadJsonFile_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadJsonFile", "(Ljava/lang/String;)Ljava/util/Hashtable;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<Java.Util.Hashtable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_loadJsonFile_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static no-argument call returning a string, fetched from Java on each call.
        /// </summary>
        static IntPtr id_lookupMappedLanguage;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='lookupMappedLanguage' and count(parameter)=0]"
        [Register ("lookupMappedLanguage", "()Ljava/lang/String;", "")]
        public static unsafe string LookupMappedLanguage ()
        {
            if (id_lookupMappedLanguage == IntPtr.Zero)
                id_lookupMappedLanguage = JNIEnv.GetStaticMethodID (class_ref, "lookupMappedLanguage", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_lookupMappedLanguage), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static call taking one int and returning a boolean. It has the same shape as
        /// HasMinimumResolution but calls a different Java method.
        /// </summary>
        static IntPtr id_matchesScreenResolution_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='matchesScreenResolution' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("matchesScreenResolution", "(I)Z", "")]
        public static unsafe bool MatchesScreenResolution (int p0)
        {
            if (id_matchesScreenResolution_I == IntPtr.Zero)
                id_matchesScreenResolution_I = JNIEnv.GetStaticMethodID (class_ref, "matchesScreenResolution", "(I)Z");
            try {
                return JNIEnv.CallStaticBooleanMethod (class_ref, id_matchesScreenResolution_I, new JValue (p0));
            } finally {
            }
        }

        /// <summary>
        /// Static call taking a Hashtable, a string key and a boolean, returning a boolean. The
        /// Hashtable is passed by handle and the boolean by value, so only the key needs a
        /// temporary Java string.
        /// </summary>
        static IntPtr id_readBooleanFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='readBooleanFromDictionary' and count(parameter)=3 and parameter[1][@type='java.util.Hashtable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("readBooleanFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;Z)Z", "")]
        public static unsafe bool ReadBooleanFromDictionary (Java.Util.Hashtable p0, string p1, bool p2)
        {
            if (id_readBooleanFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_Z == IntPtr.Zero)
                id_readBooleanFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "readBooleanFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;Z)Z");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_readBooleanFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Same shape as ReadBooleanFromDictionary with a double third argument and a double
        /// result, signature ending in "D)D".
        /// </summary>
        static IntPtr id_readDoubleFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_D;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='readDoubleFromDictionary' and count(parameter)=3 and parameter[1][@type='java.util.Hashtable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double']]"
        [Register ("readDoubleFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;D)D", "")]
        public static unsafe double ReadDoubleFromDictionary (Java.Util.Hashtable p0, string p1, double p2)
        {
            if (id_readDoubleFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_D == IntPtr.Zero)
                id_readDoubleFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_D = JNIEnv.GetStaticMethodID (class_ref, "readDoubleFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;D)D");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_readDoubleFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_D, new JValue (p0), new JValue (native_p1), new JValue (p2));
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Takes a float third argument, but the Java signature ends in "F)D", so the result is a
        /// double read with CallStaticDoubleMethod. Changing the C# return type to float without
        /// changing the call would not match the Java method.
        /// </summary>
        static IntPtr id_readFloatFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_F;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='readFloatFromDictionary' and count(parameter)=3 and parameter[1][@type='java.util.Hashtable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='float']]"
        [Register ("readFloatFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;F)D", "")]
        public static unsafe double ReadFloatFromDictionary (Java.Util.Hashtable p0, string p1, float p2)
        {
            if (id_readFloatFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_F == IntPtr.Zero)
                id_readFloatFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_F = JNIEnv.GetStaticMethodID (class_ref, "readFloatFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;F)D");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The float p2 is boxed in a JValue as a JNI float, and only the key string needs
            // releasing afterwards.
            double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_readFloatFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_F, new JValue (p0), new JValue (native_p1), new JValue (p2));
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Static call taking a Context, a string and a Hashtable and returning a Hashtable. Only
        /// the string gets a temporary reference. The result is a separate wrapper whose identity
        /// relative to p2 depends on the Java method.
        /// </summary>
        static IntPtr id_readFromPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='readFromPrefs' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Hashtable']]"
        [Register ("readFromPrefs", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Hashtable;)Ljava/util/Hashtable;", "")]
        public static unsafe Java.Util.Hashtable ReadFromPrefs (global::Android.Content.Context p0, string p1, Java.Util.Hashtable p2)
        {
            if (id_readFromPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
                id_readFromPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetStaticMethodID (class_ref, "readFromPrefs", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Hashtable;)Ljava/util/Hashtable;");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<Java.Util.Hashtable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readFromPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Same shape as the other ReadXFromDictionary helpers with an int third argument and an
        /// int result.
        /// </summary>
        static IntPtr id_readIntFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_I;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='readIntFromDictionary' and count(parameter)=3 and parameter[1][@type='java.util.Hashtable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
        [Register ("readIntFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;I)I", "")]
        public static unsafe int ReadIntFromDictionary (Java.Util.Hashtable p0, string p1, int p2)
        {
            if (id_readIntFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_I == IntPtr.Zero)
                id_readIntFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "readIntFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;I)I");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_readIntFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_I, new JValue (p0), new JValue (native_p1), new JValue (p2));
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Static call taking a Hashtable and a string key and returning a java.lang.Number. Unlike
        /// the other read helpers it has no third argument, and a null Java result gives a null C#
        /// result.
        /// </summary>
        static IntPtr id_readNumberFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='readNumberFromDictionary' and count(parameter)=2 and parameter[1][@type='java.util.Hashtable'] and parameter[2][@type='java.lang.String']]"
        [Register ("readNumberFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;)Ljava/lang/Number;", "")]
        public static unsafe global::Java.Lang.Number ReadNumberFromDictionary (Java.Util.Hashtable p0, string p1)
        {
            if (id_readNumberFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_ == IntPtr.Zero)
                id_readNumberFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readNumberFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;)Ljava/lang/Number;");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            global::Java.Lang.Number __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Number> (JNIEnv.CallStaticObjectMethod  (class_ref, id_readNumberFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Static call taking a Hashtable and two strings and returning a string. Both strings get
        /// temporary references, released after the result has been copied.
        /// </summary>
        static IntPtr id_readStringFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='readStringFromDictionary' and count(parameter)=3 and parameter[1][@type='java.util.Hashtable'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("readStringFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string ReadStringFromDictionary (Java.Util.Hashtable p0, string p1, string p2)
        {
            if (id_readStringFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_readStringFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "readStringFromDictionary", "(Ljava/util/Hashtable;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_readStringFromDictionary_Ljava_util_Hashtable_Ljava_lang_String_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            return __ret;
        }

        /// <summary>
        /// Static call taking three strings and returning one. All three arguments are converted
        /// before the call and released after it, in the same order.
        /// </summary>
        static IntPtr id_replaceString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='replaceString' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("replaceString", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string ReplaceString (string p0, string p1, string p2)
        {
            if (id_replaceString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_replaceString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "replaceString", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_replaceString_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            return __ret;
        }

        /// <summary>
        /// Static Java method replaceURLKeywords with four string parameters. It is not the same as
        /// the virtual _replaceURLKeywords above: this one cannot be overridden from C# and has no
        /// callback.
        /// </summary>
        static IntPtr id_replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='replaceURLKeywords' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [Register ("replaceURLKeywords", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string ReplaceURLKeywords (string p0, string p1, string p2, string p3)
        {
            if (id_replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "replaceURLKeywords", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            // The four arguments become Java strings in order p0 to p3. Each is released after
            // GetString has copied the result.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            IntPtr native_p3 = JNIEnv.NewString (p3);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_replaceURLKeywords_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            JNIEnv.DeleteLocalRef (native_p3);
            return __ret;
        }

        /// <summary>
        /// Static call taking two strings and returning one, marshalled like ChangeExtension.
        /// </summary>
        static IntPtr id_replace_U1LINK_Keywords_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='replace_U1LINK_Keywords' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("replace_U1LINK_Keywords", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string Replace_U1LINK_Keywords (string p0, string p1)
        {
            if (id_replace_U1LINK_Keywords_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_replace_U1LINK_Keywords_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "replace_U1LINK_Keywords", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_replace_U1LINK_Keywords_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Static void call taking a View and a string. The View is passed by handle, and the
        /// string reference is released once the call returns.
        /// </summary>
        static IntPtr id_saveRootViewToJpeg_Landroid_view_View_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='saveRootViewToJpeg' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='java.lang.String']]"
        [Register ("saveRootViewToJpeg", "(Landroid/view/View;Ljava/lang/String;)V", "")]
        public static unsafe void SaveRootViewToJpeg (global::Android.Views.View p0, string p1)
        {
            if (id_saveRootViewToJpeg_Landroid_view_View_Ljava_lang_String_ == IntPtr.Zero)
                id_saveRootViewToJpeg_Landroid_view_View_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "saveRootViewToJpeg", "(Landroid/view/View;Ljava/lang/String;)V");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_saveRootViewToJpeg_Landroid_view_View_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Static void call taking a string and a Hashtable. The Hashtable is passed by handle, so
        /// later changes the caller makes to it are changes to the same Java object.
        /// </summary>
        static IntPtr id_setPasteboardItem_Ljava_lang_String_Ljava_util_Hashtable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='setPasteboardItem' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Hashtable']]"
        [Register ("setPasteboardItem", "(Ljava/lang/String;Ljava/util/Hashtable;)V", "")]
        public static unsafe void SetPasteboardItem (string p0, Java.Util.Hashtable p1)
        {
            if (id_setPasteboardItem_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
                id_setPasteboardItem_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetStaticMethodID (class_ref, "setPasteboardItem", "(Ljava/lang/String;Ljava/util/Hashtable;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JNIEnv.CallStaticVoidMethod  (class_ref, id_setPasteboardItem_Ljava_lang_String_Ljava_util_Hashtable_, new JValue (native_p0), new JValue (p1));
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Static call taking a string and returning a string. The string conversion and cleanup
        /// are the same as MD5.
        /// </summary>
        static IntPtr id_sha1StringAsHex_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='sha1StringAsHex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("sha1StringAsHex", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string Sha1StringAsHex (string p0)
        {
            if (id_sha1StringAsHex_Ljava_lang_String_ == IntPtr.Zero)
                id_sha1StringAsHex_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "sha1StringAsHex", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_sha1StringAsHex_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call returning this class itself. GetObject first looks for a C# wrapper already
        /// registered for the returned Java object and reuses it if found, otherwise it builds one
        /// with the protected constructor. Repeated calls may therefore return the same C#
        /// instance.
        /// </summary>
        static IntPtr id_sharedInstance;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='sharedInstance' and count(parameter)=0]"
        [Register ("sharedInstance", "()Lcom/dalrivel/belvadex/bfgutils/bfgUtils;", "")]
        public static unsafe global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils SharedInstance ()
        {
            if (id_sharedInstance == IntPtr.Zero)
                id_sharedInstance = JNIEnv.GetStaticMethodID (class_ref, "sharedInstance", "()Lcom/dalrivel/belvadex/bfgutils/bfgUtils;");
            // TransferLocalRef passes the returned local reference to GetObject, which manages it
            // from then on, so nothing is deleted here.
            return global::Java.Lang.Object.GetObject<global::Com.Dalrivel.Belvadex.Bfgutils.BfgUtils> (JNIEnv.CallStaticObjectMethod  (class_ref, id_sharedInstance), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static call taking three strings and returning one. Its argument handling is the same as
        /// StandardizePostURL, but it calls a different Java method.
        /// </summary>
        static IntPtr id_standardizeGetURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='standardizeGetURL' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("standardizeGetURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string StandardizeGetURL (string p0, string p1, string p2)
        {
            if (id_standardizeGetURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_standardizeGetURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "standardizeGetURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_standardizeGetURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            return __ret;
        }

        /// <summary>
        /// Static call taking a string, a boolean and a Hashtable and returning a string. The
        /// boolean goes by value and the Hashtable by handle, so only p0 is a temporary reference.
        /// </summary>
        static IntPtr id_standardizePostBody_Ljava_lang_String_ZLjava_util_Hashtable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='standardizePostBody' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.Hashtable']]"
        [Register ("standardizePostBody", "(Ljava/lang/String;ZLjava/util/Hashtable;)Ljava/lang/String;", "")]
        public static unsafe string StandardizePostBody (string p0, bool p1, Java.Util.Hashtable p2)
        {
            if (id_standardizePostBody_Ljava_lang_String_ZLjava_util_Hashtable_ == IntPtr.Zero)
                id_standardizePostBody_Ljava_lang_String_ZLjava_util_Hashtable_ = JNIEnv.GetStaticMethodID (class_ref, "standardizePostBody", "(Ljava/lang/String;ZLjava/util/Hashtable;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_standardizePostBody_Ljava_lang_String_ZLjava_util_Hashtable_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call taking a boolean and a Hashtable and returning a string. Neither argument
        /// makes a local reference, so there is nothing to delete after the call.
        /// </summary>
        static IntPtr id_standardizePostPayload_ZLjava_util_Hashtable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='standardizePostPayload' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.Hashtable']]"
        [Register ("standardizePostPayload", "(ZLjava/util/Hashtable;)Ljava/lang/String;", "")]
        public static unsafe string StandardizePostPayload (bool p0, Java.Util.Hashtable p1)
        {
            if (id_standardizePostPayload_ZLjava_util_Hashtable_ == IntPtr.Zero)
                id_standardizePostPayload_ZLjava_util_Hashtable_ = JNIEnv.GetStaticMethodID (class_ref, "standardizePostPayload", "(ZLjava/util/Hashtable;)Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_standardizePostPayload_ZLjava_util_Hashtable_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static call taking three strings and returning one. All three temporaries are released
        /// after the result has been copied.
        /// </summary>
        static IntPtr id_standardizePostURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='standardizePostURL' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("standardizePostURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string StandardizePostURL (string p0, string p1, string p2)
        {
            if (id_standardizePostURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_standardizePostURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "standardizePostURL", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_standardizePostURL_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
            return __ret;
        }

        /// <summary>
        /// No-argument form of standardizedLocalTime. Its ID is separate from the TimeZone
        /// overload, because the two differ in JNI signature.
        /// </summary>
        static IntPtr id_standardizedLocalTime;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='standardizedLocalTime' and count(parameter)=0]"
        [Register ("standardizedLocalTime", "()Ljava/lang/String;", "")]
        public static unsafe string StandardizedLocalTime ()
        {
            if (id_standardizedLocalTime == IntPtr.Zero)
                id_standardizedLocalTime = JNIEnv.GetStaticMethodID (class_ref, "standardizedLocalTime", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_standardizedLocalTime), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Overload taking a java.util.TimeZone, passed by its existing handle. A null TimeZone is
        /// passed as a Java null.
        /// </summary>
        static IntPtr id_standardizedLocalTime_Ljava_util_TimeZone_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='standardizedLocalTime' and count(parameter)=1 and parameter[1][@type='java.util.TimeZone']]"
        [Register ("standardizedLocalTime", "(Ljava/util/TimeZone;)Ljava/lang/String;", "")]
        public static unsafe string StandardizedLocalTime (Java.Util.TimeZone p0)
        {
            if (id_standardizedLocalTime_Ljava_util_TimeZone_ == IntPtr.Zero)
                id_standardizedLocalTime_Ljava_util_TimeZone_ = JNIEnv.GetStaticMethodID (class_ref, "standardizedLocalTime", "(Ljava/util/TimeZone;)Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_standardizedLocalTime_Ljava_util_TimeZone_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static call taking a string and returning a string. The temporary argument is released
        /// before the result is returned.
        /// </summary>
        static IntPtr id_stringByDeletingLastPathComponent_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='stringByDeletingLastPathComponent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("stringByDeletingLastPathComponent", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string StringByDeletingLastPathComponent (string p0)
        {
            if (id_stringByDeletingLastPathComponent_Ljava_lang_String_ == IntPtr.Zero)
                id_stringByDeletingLastPathComponent_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "stringByDeletingLastPathComponent", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_stringByDeletingLastPathComponent_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call taking a string and a boolean and returning a boolean. The boolean goes by
        /// value, and only the string needs a temporary reference.
        /// </summary>
        static IntPtr id_stringToBoolean_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='stringToBoolean' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
        [Register ("stringToBoolean", "(Ljava/lang/String;Z)Z", "")]
        public static unsafe bool StringToBoolean (string p0, bool p1)
        {
            if (id_stringToBoolean_Ljava_lang_String_Z == IntPtr.Zero)
                id_stringToBoolean_Ljava_lang_String_Z = JNIEnv.GetStaticMethodID (class_ref, "stringToBoolean", "(Ljava/lang/String;Z)Z");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_stringToBoolean_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Static call taking an Android Uri and returning a java.util.Hashtable wrapper. The Uri
        /// goes by handle, and the result owns the returned reference.
        /// </summary>
        static IntPtr id_uriToQueryHashtable_Landroid_net_Uri_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='uriToQueryHashtable' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
        [Register ("uriToQueryHashtable", "(Landroid/net/Uri;)Ljava/util/Hashtable;", "")]
        public static unsafe Java.Util.Hashtable UriToQueryHashtable (global::Android.Net.Uri p0)
        {
            if (id_uriToQueryHashtable_Landroid_net_Uri_ == IntPtr.Zero)
                id_uriToQueryHashtable_Landroid_net_Uri_ = JNIEnv.GetStaticMethodID (class_ref, "uriToQueryHashtable", "(Landroid/net/Uri;)Ljava/util/Hashtable;");
            Java.Util.Hashtable __ret = global::Java.Lang.Object.GetObject<Java.Util.Hashtable> (JNIEnv.CallStaticObjectMethod  (class_ref, id_uriToQueryHashtable_Landroid_net_Uri_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// Static no-argument call returning a string, fetched from Java on every call.
        /// </summary>
        static IntPtr id_userPreferredLanguage;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='userPreferredLanguage' and count(parameter)=0]"
        [Register ("userPreferredLanguage", "()Ljava/lang/String;", "")]
        public static unsafe string UserPreferredLanguage ()
        {
            if (id_userPreferredLanguage == IntPtr.Zero)
                id_userPreferredLanguage = JNIEnv.GetStaticMethodID (class_ref, "userPreferredLanguage", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_userPreferredLanguage), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Static call taking a byte[] and a string and returning a boolean. NewArray copies the C#
        /// bytes into a new Java byte[] before the call.
        /// </summary>
        static IntPtr id_writeDataToExternalFile_arrayBLjava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='writeDataToExternalFile' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
        [Register ("writeDataToExternalFile", "([BLjava/lang/String;)Z", "")]
        public static unsafe bool WriteDataToExternalFile (byte[] p0, string p1)
        {
            if (id_writeDataToExternalFile_arrayBLjava_lang_String_ == IntPtr.Zero)
                id_writeDataToExternalFile_arrayBLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "writeDataToExternalFile", "([BLjava/lang/String;)Z");
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_writeDataToExternalFile_arrayBLjava_lang_String_, new JValue (native_p0), new JValue (native_p1));
            // After the call, CopyArray copies the Java array back into p0, so any change the Java
            // method made to its bytes shows in the caller's array. For example, if the Java side
            // overwrote byte 0 of a 4-byte buffer, p0[0] holds the new value afterwards. A null p0
            // produced no Java array, so both the copy-back and its delete are skipped.
            if (p0 != null) {
                JNIEnv.CopyArray (native_p0, p0);
                JNIEnv.DeleteLocalRef (native_p0);
            }
            // The path string is released whether or not p0 was null.
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Static call taking a Context, a string and a Hashtable and returning a boolean. The
        /// Context and the Hashtable go by handle, and only the string is a temporary reference.
        /// </summary>
        static IntPtr id_writeToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.bfgutils']/class[@name='bfgUtils']/method[@name='writeToPrefs' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Hashtable']]"
        [Register ("writeToPrefs", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Hashtable;)Z", "")]
        public static unsafe bool WriteToPrefs (global::Android.Content.Context p0, string p1, Java.Util.Hashtable p2)
        {
            if (id_writeToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_ == IntPtr.Zero)
                id_writeToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_ = JNIEnv.GetStaticMethodID (class_ref, "writeToPrefs", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Hashtable;)Z");
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The boolean is returned as Java gives it; false is not turned into an exception
            // here.
            bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_writeToPrefs_Landroid_content_Context_Ljava_lang_String_Ljava_util_Hashtable_, new JValue (p0), new JValue (native_p1), new JValue (p2));
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

    }
}
