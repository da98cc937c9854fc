/*
 * Exposes a Java message class and the classes nested in it to managed code through JNI, with one
 * managed wrapper per Java class, nested the same way the Java classes are. Each wrapper holds a
 * Handle to its Java peer. Its protected properties read and write that peer's Java fields
 * directly, and each field ID is cached in a static on first use. Its A and B methods call the
 * Java object's own methods and wrap whatever comes back. Every ID lookup goes through the type's
 * class_ref, which resolves the Java class by name once and reuses it. An instance appears in one
 * of two ways: the runtime wraps an existing Java reference, or a subclass runs the parameterless
 * constructor, which attaches the new Java object to its managed peer before the Java constructor
 * runs.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Json;

namespace Com.Zenteza.Publisher.Protocol.Message
{
    /// <summary>
    /// The Java class is generic with the self-referencing bound Q extends RequestAd&lt;Q&gt;, but
    /// this managed class takes no type parameter, so Q is erased here and managed code sees every
    /// instance only as RequestAd.
    /// </summary>
    [JavaTypeParameters(new string[] { "Q extends com.zenteza.publisher.protocol.message.RequestAd<Q>" })]
    [Register("com/zenteza/publisher/protocol/message/RequestAd", DoNotGenerateAcw = true)]
    public abstract class RequestAd : BaseJsonObject
    {
        // This and the next five statics cache the JNI field IDs for Java fields a to f. Each is
        // IntPtr.Zero until the first get or set of its property looks it up. Being static, one
        // lookup serves every instance, because a field ID belongs to the class rather than to any
        // one object.
        private static IntPtr a_jfieldId;
        private static IntPtr b_jfieldId;
        private static IntPtr c_jfieldId;
        private static IntPtr d_jfieldId;
        private static IntPtr e_jfieldId;
        private static IntPtr f_jfieldId;
        // Holds the class reference that JNIEnv.FindClass stores through class_ref. It is
        // IntPtr.Zero until the first lookup and is reused from then on.
        internal static IntPtr java_class_handle;
        // Cached method ID of the Java no-argument constructor. It is used only on the constructor
        // path where the runtime type is exactly RequestAd.
        private static IntPtr id_ctor;

        // Used when the runtime wraps a Java object that already exists. The transfer value tells
        // the base class what to do with javaReference: DoNotTransfer leaves the caller's
        // reference alone, while TransferLocalRef lets the wrapper take over and release it.
        protected RequestAd(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Passing IntPtr.Zero with DoNotTransfer gives a managed object with no Java peer yet. The
        // body then decides how to create one.
        [Register(".ctor", "()V", "")]
        public RequestAd() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when the Java object was created on the Java side and this
            // constructor is running only to build its managed peer. Creating a second Java object
            // here would leave two objects for one peer.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, StartCreateInstance is handed GetType() and the "()V"
            // signature, so it resolves the Java class that stands for that subclass. Building an
            // object of class_ref instead would give a Java object whose virtual calls never reach
            // the subclass's overrides.
            if (GetType() != typeof(RequestAd)) {
                // StartCreateInstance allocates the Java object and SetHandle binds it to this
                // peer, taking over the local ref. Only then does FinishCreateInstance run the
                // Java constructor, so any call that constructor makes back into managed code
                // finds the peer already bound.
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            // The exact-type path looks up <init> with signature ()V once. Later constructions
            // reuse id_ctor and skip the lookup.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        // Reads and writes Java instance field a (a String) directly, without calling any Java
        // accessor. Getter and setter share a_jfieldId, so whichever runs first does the only
        // lookup; for example, a get followed by a set calls GetFieldID once.
        [Register("a")]
        protected string A {
            get {
                if (a_jfieldId == IntPtr.Zero)
                    a_jfieldId = JNIEnv.GetFieldID(class_ref, "a", "Ljava/lang/String;");
                // GetObjectField returns a new local reference, and passing TransferLocalRef lets
                // GetString release it after copying the text into a managed string, so the getter
                // leaks no local refs across repeated reads.
                IntPtr field_value = JNIEnv.GetObjectField(Handle, a_jfieldId);
                return JNIEnv.GetString(field_value, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (a_jfieldId == IntPtr.Zero)
                    a_jfieldId = JNIEnv.GetFieldID(class_ref, "a", "Ljava/lang/String;");
                // NewString creates a Java String as a local reference. SetField stores it in the
                // field, where the Java object keeps its own reference, so deleting the local ref
                // afterwards does not clear the field.
                IntPtr field_value = JNIEnv.NewString(value);
                try {
                    JNIEnv.SetField(Handle, a_jfieldId, field_value);
                } finally {
                    JNIEnv.DeleteLocalRef(field_value);
                }
            }
        }

        // Same direct access as A, applied to Java String field b through its own cached
        // b_jfieldId.
        [Register("b")]
        protected string B {
            get {
                if (b_jfieldId == IntPtr.Zero)
                    b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Ljava/lang/String;");
                IntPtr field_value = JNIEnv.GetObjectField(Handle, b_jfieldId);
                return JNIEnv.GetString(field_value, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (b_jfieldId == IntPtr.Zero)
                    b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Ljava/lang/String;");
                IntPtr field_value = JNIEnv.NewString(value);
                try {
                    JNIEnv.SetField(Handle, b_jfieldId, field_value);
                } finally {
                    JNIEnv.DeleteLocalRef(field_value);
                }
            }
        }

        // The field's declared type is the nested Java class RequestAd$Demographic. The signature
        // string must name it with the $ separator exactly, or the field lookup fails instead of
        // returning an ID.
        [Register("c")]
        protected RequestAd.Demographic C {
            get {
                if (c_jfieldId == IntPtr.Zero)
                    c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic;");
                IntPtr field_value = JNIEnv.GetObjectField(Handle, c_jfieldId);
                // GetObject takes over the local ref and returns the managed peer already
                // registered for that Java object, or wraps it in a new Demographic if there is
                // none. Two reads of an unchanged field therefore give the same Java object.
                return Java.Lang.Object.GetObject<RequestAd.Demographic>(field_value, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (c_jfieldId == IntPtr.Zero)
                    c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic;");
                // ToLocalJniHandle yields a fresh local reference to value's Java object. It is
                // released in the finally below, just like the string in the setters above.
                IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField(Handle, c_jfieldId, field_value);
                } finally {
                    JNIEnv.DeleteLocalRef(field_value);
                }
            }
        }

        // Direct access to field d, whose Java type is the nested RequestAd$DeviceInfo. It follows
        // the same get and set pattern as C.
        [Register("d")]
        protected RequestAd.DeviceInfo D {
            get {
                if (d_jfieldId == IntPtr.Zero)
                    d_jfieldId = JNIEnv.GetFieldID(class_ref, "d", "Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo;");
                IntPtr field_value = JNIEnv.GetObjectField(Handle, d_jfieldId);
                return Java.Lang.Object.GetObject<RequestAd.DeviceInfo>(field_value, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (d_jfieldId == IntPtr.Zero)
                    d_jfieldId = JNIEnv.GetFieldID(class_ref, "d", "Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo;");
                IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField(Handle, d_jfieldId, field_value);
                } finally {
                    JNIEnv.DeleteLocalRef(field_value);
                }
            }
        }

        // The field is the boxed java.lang.Boolean, so besides true and false it can hold null.
        // That is why the property is typed Java.Lang.Boolean rather than bool, and callers must
        // allow for a missing value.
        [Register("e")]
        protected Java.Lang.Boolean E {
            get {
                if (e_jfieldId == IntPtr.Zero)
                    e_jfieldId = JNIEnv.GetFieldID(class_ref, "e", "Ljava/lang/Boolean;");
                IntPtr field_value = JNIEnv.GetObjectField(Handle, e_jfieldId);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(field_value, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (e_jfieldId == IntPtr.Zero)
                    e_jfieldId = JNIEnv.GetFieldID(class_ref, "e", "Ljava/lang/Boolean;");
                IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    JNIEnv.SetField(Handle, e_jfieldId, field_value);
                } finally {
                    JNIEnv.DeleteLocalRef(field_value);
                }
            }
        }

        // Third String field, f, handled exactly like A and B with its own cached ID.
        [Register("f")]
        protected string F {
            get {
                if (f_jfieldId == IntPtr.Zero)
                    f_jfieldId = JNIEnv.GetFieldID(class_ref, "f", "Ljava/lang/String;");
                IntPtr field_value = JNIEnv.GetObjectField(Handle, f_jfieldId);
                return JNIEnv.GetString(field_value, JniHandleOwnership.TransferLocalRef);
            }
            set {
                if (f_jfieldId == IntPtr.Zero)
                    f_jfieldId = JNIEnv.GetFieldID(class_ref, "f", "Ljava/lang/String;");
                IntPtr field_value = JNIEnv.NewString(value);
                try {
                    JNIEnv.SetField(Handle, f_jfieldId, field_value);
                } finally {
                    JNIEnv.DeleteLocalRef(field_value);
                }
            }
        }

        // The first call finds java_class_handle at IntPtr.Zero, so FindClass looks the class up
        // by name and stores the reference there; every later call returns the stored value. Every
        // field and method ID lookup in this class goes through this property.
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass("com/zenteza/publisher/protocol/message/RequestAd", ref java_class_handle); }
        }

        // Reports the Java class this wrapper stands for to the base wrapper machinery. Each
        // nested class below overrides this with its own class_ref, so a nested wrapper is never
        // matched against its enclosing Java class.
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        // The managed counterpart of ThresholdClass. Each type returns exactly itself, not a base
        // type.
        protected override Type ThresholdType {
            get { return typeof(RequestAd); }
        }

        // Wraps the nested Java class RequestAd$Demographic. As a nested C# class it declares its
        // own class_ref, java_class_handle and field-ID statics, which hide the enclosing class's
        // members of the same names, so lookups here resolve against the nested Java class.
        [Register("com/zenteza/publisher/protocol/message/RequestAd$Demographic", DoNotGenerateAcw = true)]
        public class Demographic : BaseJsonObject
        {
            /// <summary>
            /// Cached IDs for fields b and c. They are separate from RequestAd's b and c caches,
            /// which refer to fields of another Java class.
            /// </summary>
            private static IntPtr b_jfieldId;
            private static IntPtr c_jfieldId;
            /// <summary>
            /// Stores the class reference for RequestAd$Demographic. It is independent of the outer
            /// class's handle of the same name.
            /// </summary>
            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor;
            /// <summary>
            /// Cached ID of the Java method a. It is looked up on this class's class_ref, so it is
            /// not shared with the id_a of any other nested type.
            /// </summary>
            private static IntPtr id_a;

            /// <summary>
            /// Runtime wrapping path, used for example when GetObject in RequestAd.C finds no
            /// existing peer for the Java object.
            /// </summary>
            protected Demographic(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            protected Demographic() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // The same subclass check as the outer constructor, compared here against this
                // nested type.
                if (GetType() != typeof(RequestAd.Demographic)) {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                    return;
                }

                // Cached on the nested type's own id_ctor, so constructing a Demographic never
                // reuses the outer RequestAd constructor ID.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            }

            /// <summary>
            /// Typed as the Gender type nested in Com.Zenteza.Publisher.Demographic. The global::
            /// prefix is needed because the enclosing class is also named Demographic, and an
            /// unqualified name would resolve to this nested class instead.
            /// </summary>
            [Register("b")]
            protected global::Com.Zenteza.Publisher.Demographic.Gender B {
                // The signature names the Gender class nested in the Java Demographic class, not
                // anything under RequestAd. It has to match the Java field's declared type exactly
                // for the lookup to succeed.
                get {
                    if (b_jfieldId == IntPtr.Zero)
                        b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Lcom/zenteza/publisher/Demographic$Gender;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, b_jfieldId);
                    // The wrapped result goes through the same peer lookup as other object fields,
                    // with the fully qualified type repeated so that it resolves away from this
                    // nested class.
                    return Java.Lang.Object.GetObject<global::Com.Zenteza.Publisher.Demographic.Gender>(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (b_jfieldId == IntPtr.Zero)
                        b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Lcom/zenteza/publisher/Demographic$Gender;");
                    // The Gender object's local reference is released after it is stored, and the
                    // field keeps its own reference.
                    IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        JNIEnv.SetField(Handle, b_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// The field's type is the Location class nested one level deeper,
            /// RequestAd$Demographic$Location, named with two $ separators.
            /// </summary>
            [Register("c")]
            protected RequestAd.Demographic.Location C {
                get {
                    if (c_jfieldId == IntPtr.Zero)
                        c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic$Location;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, c_jfieldId);
                    // Returns the existing managed peer of the stored Location, or wraps it in a
                    // new one.
                    return Java.Lang.Object.GetObject<RequestAd.Demographic.Location>(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (c_jfieldId == IntPtr.Zero)
                        c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic$Location;");
                    IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        JNIEnv.SetField(Handle, c_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Resolves RequestAd$Demographic by its full nested Java name, caching the result in
            /// this class's own java_class_handle.
            /// </summary>
            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass("com/zenteza/publisher/protocol/message/RequestAd$Demographic", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof(RequestAd.Demographic); }
            }

            /// <summary>
            /// CallObjectMethod makes a virtual Java call, so whichever Java override of a the
            /// peer's class has is the one that runs. Sealed keeps managed subclasses of
            /// Demographic from replacing this, and the returned local ref is handed to GetObject
            /// to wrap as a JSONObject.
            /// </summary>
            [Register("a", "()Lorg/json/JSONObject;", "")]
            public sealed override JSONObject A()
            {
                // The method ID is resolved against the declaring class once. It also serves calls
                // on Java subclass instances, because the call dispatches virtually.
                if (id_a == IntPtr.Zero)
                    id_a = JNIEnv.GetMethodID(class_ref, "a", "()Lorg/json/JSONObject;");
                return Java.Lang.Object.GetObject<JSONObject>(JNIEnv.CallObjectMethod(Handle, id_a), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Wraps the Java class RequestAd$Demographic$Factory, which derives from
            /// MessageFactory. Its own field c holds a reference to the Location factory.
            /// </summary>
            [Register("com/zenteza/publisher/protocol/message/RequestAd$Demographic$Factory", DoNotGenerateAcw = true)]
            public class Factory : MessageFactory
            {
                /// <summary>
                /// The only cached field ID in this factory, for field c. id_a and id_b below cache
                /// its two method IDs.
                /// </summary>
                private static IntPtr c_jfieldId;
                internal static IntPtr java_class_handle;
                private static IntPtr id_ctor;
                private static IntPtr id_a;
                private static IntPtr id_b;

                protected Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                [Register(".ctor", "()V", "")]
                protected Factory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;

                    if (GetType() != typeof(RequestAd.Demographic.Factory)) {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                        return;
                    }

                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
                }

                /// <summary>
                /// Direct access to field c, whose Java type is
                /// RequestAd$Demographic$Location$Factory. Through this field a Demographic factory
                /// refers to the factory one level down.
                /// </summary>
                [Register("c")]
                protected RequestAd.Demographic.Location.Factory C {
                    get {
                        if (c_jfieldId == IntPtr.Zero)
                            c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic$Location$Factory;");
                        IntPtr field_value = JNIEnv.GetObjectField(Handle, c_jfieldId);
                        // Returns the registered peer of the stored Location factory, or wraps it
                        // in a new one.
                        return Java.Lang.Object.GetObject<RequestAd.Demographic.Location.Factory>(field_value, JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        if (c_jfieldId == IntPtr.Zero)
                            c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic$Location$Factory;");
                        // The factory object is stored by reference, so the Java field and any
                        // managed wrapper refer to the same Java object. Only the temporary local
                        // ref is deleted.
                        IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                        try {
                            JNIEnv.SetField(Handle, c_jfieldId, field_value);
                        } finally {
                            JNIEnv.DeleteLocalRef(field_value);
                        }
                    }
                }

                /// <summary>
                /// Resolves the Factory class by its full nested name. The static it caches into
                /// hides Demographic's java_class_handle.
                /// </summary>
                internal static IntPtr class_ref {
                    get { return JNIEnv.FindClass("com/zenteza/publisher/protocol/message/RequestAd$Demographic$Factory", ref java_class_handle); }
                }

                protected override IntPtr ThresholdClass {
                    get { return class_ref; }
                }

                protected override Type ThresholdType {
                    get { return typeof(RequestAd.Demographic.Factory); }
                }

                /// <summary>
                /// Calls Java method a, whose signature returns plain java.lang.Object, and wraps
                /// the result as Java.Lang.Object. GetObject still returns a more specific
                /// registered peer if the Java object already has one. Sealed and protected, so
                /// subclasses may call it but not replace it.
                /// </summary>
                [Register("a", "()Ljava/lang/Object;", "")]
                protected sealed override Java.Lang.Object A()
                {
                    if (id_a == IntPtr.Zero)
                        id_a = JNIEnv.GetMethodID(class_ref, "a", "()Ljava/lang/Object;");
                    return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_a), JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Calls Java method b, whose signature returns RequestAd$Demographic, so the
                /// result can be wrapped with that type directly instead of being cast from Object.
                /// </summary>
                [Register("b", "()Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic;", "")]
                protected RequestAd.Demographic B()
                {
                    // id_b is cached separately from id_a, because the two Java methods have
                    // different names and return signatures.
                    if (id_b == IntPtr.Zero)
                        id_b = JNIEnv.GetMethodID(class_ref, "b", "()Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic;");
                    return Java.Lang.Object.GetObject<RequestAd.Demographic>(JNIEnv.CallObjectMethod(Handle, id_b), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Wraps the Java class RequestAd$Demographic$Location. All four of its fields are
            /// boxed numbers (two Doubles, a Float and a Long), so each can be null in addition to
            /// a number.
            /// </summary>
            [Register("com/zenteza/publisher/protocol/message/RequestAd$Demographic$Location", DoNotGenerateAcw = true)]
            public class Location : BaseJsonObject
            {
                /// <summary>
                /// Cached IDs for fields b to e and method a. They are scoped to Location and hide
                /// the same-named statics of Demographic and RequestAd.
                /// </summary>
                private static IntPtr b_jfieldId;
                private static IntPtr c_jfieldId;
                private static IntPtr d_jfieldId;
                private static IntPtr e_jfieldId;
                internal static IntPtr java_class_handle;
                private static IntPtr id_ctor;
                private static IntPtr id_a;

                protected Location(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                [Register(".ctor", "()V", "")]
                protected Location() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;

                    if (GetType() != typeof(RequestAd.Demographic.Location)) {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                        return;
                    }

                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
                }

                /// <summary>
                /// Field b is a java.lang.Double. A null field comes back as null rather than 0.0,
                /// so callers should not treat a missing value as zero.
                /// </summary>
                [Register("b")]
                protected Java.Lang.Double B {
                    get {
                        if (b_jfieldId == IntPtr.Zero)
                            b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Ljava/lang/Double;");
                        IntPtr field_value = JNIEnv.GetObjectField(Handle, b_jfieldId);
                        return Java.Lang.Object.GetObject<Java.Lang.Double>(field_value, JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        if (b_jfieldId == IntPtr.Zero)
                            b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Ljava/lang/Double;");
                        // Setting null is how the field is cleared. A non-null value reaches Java
                        // as the Double object's reference, not as a primitive double.
                        IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                        try {
                            JNIEnv.SetField(Handle, b_jfieldId, field_value);
                        } finally {
                            JNIEnv.DeleteLocalRef(field_value);
                        }
                    }
                }

                /// <summary>
                /// Field c is the second java.lang.Double. It uses the same nullable get and set as
                /// B.
                /// </summary>
                [Register("c")]
                protected Java.Lang.Double C {
                    get {
                        if (c_jfieldId == IntPtr.Zero)
                            c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Ljava/lang/Double;");
                        IntPtr field_value = JNIEnv.GetObjectField(Handle, c_jfieldId);
                        return Java.Lang.Object.GetObject<Java.Lang.Double>(field_value, JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        if (c_jfieldId == IntPtr.Zero)
                            c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Ljava/lang/Double;");
                        IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                        try {
                            JNIEnv.SetField(Handle, c_jfieldId, field_value);
                        } finally {
                            JNIEnv.DeleteLocalRef(field_value);
                        }
                    }
                }

                /// <summary>
                /// Field d is a boxed java.lang.Float, so the signature is Ljava/lang/Float; rather
                /// than the primitive F.
                /// </summary>
                [Register("d")]
                protected Java.Lang.Float D {
                    get {
                        if (d_jfieldId == IntPtr.Zero)
                            d_jfieldId = JNIEnv.GetFieldID(class_ref, "d", "Ljava/lang/Float;");
                        IntPtr field_value = JNIEnv.GetObjectField(Handle, d_jfieldId);
                        return Java.Lang.Object.GetObject<Java.Lang.Float>(field_value, JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        if (d_jfieldId == IntPtr.Zero)
                            d_jfieldId = JNIEnv.GetFieldID(class_ref, "d", "Ljava/lang/Float;");
                        IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                        try {
                            JNIEnv.SetField(Handle, d_jfieldId, field_value);
                        } finally {
                            JNIEnv.DeleteLocalRef(field_value);
                        }
                    }
                }

                /// <summary>
                /// Field e is a boxed java.lang.Long. The Java value is 64 bits, and its managed
                /// wrapper keeps it as a Long object until the caller unboxes it.
                /// </summary>
                [Register("e")]
                protected Java.Lang.Long E {
                    get {
                        if (e_jfieldId == IntPtr.Zero)
                            e_jfieldId = JNIEnv.GetFieldID(class_ref, "e", "Ljava/lang/Long;");
                        IntPtr field_value = JNIEnv.GetObjectField(Handle, e_jfieldId);
                        return Java.Lang.Object.GetObject<Java.Lang.Long>(field_value, JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        if (e_jfieldId == IntPtr.Zero)
                            e_jfieldId = JNIEnv.GetFieldID(class_ref, "e", "Ljava/lang/Long;");
                        IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                        try {
                            JNIEnv.SetField(Handle, e_jfieldId, field_value);
                        } finally {
                            JNIEnv.DeleteLocalRef(field_value);
                        }
                    }
                }

                /// <summary>
                /// Resolves the doubly nested class RequestAd$Demographic$Location by name and
                /// caches it in Location's own java_class_handle.
                /// </summary>
                internal static IntPtr class_ref {
                    get { return JNIEnv.FindClass("com/zenteza/publisher/protocol/message/RequestAd$Demographic$Location", ref java_class_handle); }
                }

                protected override IntPtr ThresholdClass {
                    get { return class_ref; }
                }

                protected override Type ThresholdType {
                    get { return typeof(RequestAd.Demographic.Location); }
                }

                /// <summary>
                /// Same virtual call of Java method a as in Demographic, but with an ID looked up
                /// on Location's class.
                /// </summary>
                [Register("a", "()Lorg/json/JSONObject;", "")]
                public sealed override JSONObject A()
                {
                    if (id_a == IntPtr.Zero)
                        id_a = JNIEnv.GetMethodID(class_ref, "a", "()Lorg/json/JSONObject;");
                    return Java.Lang.Object.GetObject<JSONObject>(JNIEnv.CallObjectMethod(Handle, id_a), JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Wraps the Java class RequestAd$Demographic$Location$Factory. Unlike the
                /// factories above it, it holds no field of its own, so it declares only a class
                /// handle and method IDs.
                /// </summary>
                [Register("com/zenteza/publisher/protocol/message/RequestAd$Demographic$Location$Factory", DoNotGenerateAcw = true)]
                public class Factory : MessageFactory
                {
                    internal static IntPtr java_class_handle;
                    private static IntPtr id_ctor;
                    private static IntPtr id_a;
                    private static IntPtr id_b;

                    protected Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    [Register(".ctor", "()V", "")]
                    protected Factory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        if (Handle != IntPtr.Zero)
                            return;

                        if (GetType() != typeof(RequestAd.Demographic.Location.Factory)) {
                            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                            JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                            return;
                        }

                        if (id_ctor == IntPtr.Zero)
                            id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                        SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
                    }

                    /// <summary>
                    /// The innermost class name carries three $ separators, one for each level of
                    /// nesting.
                    /// </summary>
                    internal static IntPtr class_ref {
                        get { return JNIEnv.FindClass("com/zenteza/publisher/protocol/message/RequestAd$Demographic$Location$Factory", ref java_class_handle); }
                    }

                    protected override IntPtr ThresholdClass {
                        get { return class_ref; }
                    }

                    protected override Type ThresholdType {
                        get { return typeof(RequestAd.Demographic.Location.Factory); }
                    }

                    /// <summary>
                    /// Calls Java method a, which is declared to return Object, and wraps the
                    /// result without narrowing its type.
                    /// </summary>
                    [Register("a", "()Ljava/lang/Object;", "")]
                    protected sealed override Java.Lang.Object A()
                    {
                        if (id_a == IntPtr.Zero)
                            id_a = JNIEnv.GetMethodID(class_ref, "a", "()Ljava/lang/Object;");
                        return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_a), JniHandleOwnership.TransferLocalRef);
                    }

                    /// <summary>
                    /// Calls Java method b, which is declared to return the Location class itself,
                    /// and wraps the result as Location.
                    /// </summary>
                    [Register("b", "()Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic$Location;", "")]
                    protected RequestAd.Demographic.Location B()
                    {
                        if (id_b == IntPtr.Zero)
                            id_b = JNIEnv.GetMethodID(class_ref, "b", "()Lcom/zenteza/publisher/protocol/message/RequestAd$Demographic$Location;");
                        return Java.Lang.Object.GetObject<RequestAd.Demographic.Location>(JNIEnv.CallObjectMethod(Handle, id_b), JniHandleOwnership.TransferLocalRef);
                    }
                }
            }
        }

        // Wraps the Java class RequestAd$DeviceInfo. It mixes String fields, nullable Boolean and
        // Float fields, and a nested DisplayDimension object.
        [Register("com/zenteza/publisher/protocol/message/RequestAd$DeviceInfo", DoNotGenerateAcw = true)]
        public class DeviceInfo : BaseJsonObject
        {
            /// <summary>
            /// Cached IDs for this class's nine fields plus its constructor and method a. All of
            /// them start at IntPtr.Zero and are filled independently on first use.
            /// </summary>
            private static IntPtr b_jfieldId;
            private static IntPtr c_jfieldId;
            private static IntPtr d_jfieldId;
            private static IntPtr e_jfieldId;
            private static IntPtr f_jfieldId;
            private static IntPtr g_jfieldId;
            private static IntPtr h_jfieldId;
            private static IntPtr j_jfieldId;
            private static IntPtr k_jfieldId;
            internal static IntPtr java_class_handle;
            private static IntPtr id_ctor;
            private static IntPtr id_a;

            protected DeviceInfo(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "()V", "")]
            protected DeviceInfo() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                if (GetType() != typeof(RequestAd.DeviceInfo)) {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                    return;
                }

                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
            }

            /// <summary>
            /// Field b holds a nested RequestAd$DeviceInfo$DisplayDimension object, which is read
            /// and written by reference.
            /// </summary>
            [Register("b")]
            protected RequestAd.DeviceInfo.DisplayDimension B {
                get {
                    if (b_jfieldId == IntPtr.Zero)
                        b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, b_jfieldId);
                    // Returns the registered managed peer for the stored DisplayDimension, or
                    // wraps it in a new one.
                    return Java.Lang.Object.GetObject<RequestAd.DeviceInfo.DisplayDimension>(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (b_jfieldId == IntPtr.Zero)
                        b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension;");
                    IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        JNIEnv.SetField(Handle, b_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Field c is a boxed java.lang.Boolean, so null, true and false are three distinct
            /// states.
            /// </summary>
            [Register("c")]
            protected Java.Lang.Boolean C {
                get {
                    if (c_jfieldId == IntPtr.Zero)
                        c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Ljava/lang/Boolean;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, c_jfieldId);
                    return Java.Lang.Object.GetObject<Java.Lang.Boolean>(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (c_jfieldId == IntPtr.Zero)
                        c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Ljava/lang/Boolean;");
                    IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        JNIEnv.SetField(Handle, c_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Field d is a second nullable java.lang.Boolean with its own cached ID. It is
            /// independent of C.
            /// </summary>
            [Register("d")]
            protected Java.Lang.Boolean D {
                get {
                    if (d_jfieldId == IntPtr.Zero)
                        d_jfieldId = JNIEnv.GetFieldID(class_ref, "d", "Ljava/lang/Boolean;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, d_jfieldId);
                    return Java.Lang.Object.GetObject<Java.Lang.Boolean>(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (d_jfieldId == IntPtr.Zero)
                        d_jfieldId = JNIEnv.GetFieldID(class_ref, "d", "Ljava/lang/Boolean;");
                    IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        JNIEnv.SetField(Handle, d_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Field e is a Java String. As with the outer string fields, the getter copies it into
            /// a managed string and releases the local ref.
            /// </summary>
            [Register("e")]
            protected string E {
                get {
                    if (e_jfieldId == IntPtr.Zero)
                        e_jfieldId = JNIEnv.GetFieldID(class_ref, "e", "Ljava/lang/String;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, e_jfieldId);
                    return JNIEnv.GetString(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (e_jfieldId == IntPtr.Zero)
                        e_jfieldId = JNIEnv.GetFieldID(class_ref, "e", "Ljava/lang/String;");
                    // A fresh Java String is made on every set, even for an unchanged value, and
                    // its local ref is always released in the finally.
                    IntPtr field_value = JNIEnv.NewString(value);
                    try {
                        JNIEnv.SetField(Handle, e_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Field f is a String handled the same way as E, through f_jfieldId.
            /// </summary>
            [Register("f")]
            protected string F {
                get {
                    if (f_jfieldId == IntPtr.Zero)
                        f_jfieldId = JNIEnv.GetFieldID(class_ref, "f", "Ljava/lang/String;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, f_jfieldId);
                    return JNIEnv.GetString(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (f_jfieldId == IntPtr.Zero)
                        f_jfieldId = JNIEnv.GetFieldID(class_ref, "f", "Ljava/lang/String;");
                    IntPtr field_value = JNIEnv.NewString(value);
                    try {
                        JNIEnv.SetField(Handle, f_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Field g is a String handled the same way, through g_jfieldId.
            /// </summary>
            [Register("g")]
            protected string G {
                get {
                    if (g_jfieldId == IntPtr.Zero)
                        g_jfieldId = JNIEnv.GetFieldID(class_ref, "g", "Ljava/lang/String;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, g_jfieldId);
                    return JNIEnv.GetString(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (g_jfieldId == IntPtr.Zero)
                        g_jfieldId = JNIEnv.GetFieldID(class_ref, "g", "Ljava/lang/String;");
                    IntPtr field_value = JNIEnv.NewString(value);
                    try {
                        JNIEnv.SetField(Handle, g_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Field h is a String handled the same way, through h_jfieldId.
            /// </summary>
            [Register("h")]
            protected string H {
                get {
                    if (h_jfieldId == IntPtr.Zero)
                        h_jfieldId = JNIEnv.GetFieldID(class_ref, "h", "Ljava/lang/String;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, h_jfieldId);
                    return JNIEnv.GetString(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (h_jfieldId == IntPtr.Zero)
                        h_jfieldId = JNIEnv.GetFieldID(class_ref, "h", "Ljava/lang/String;");
                    IntPtr field_value = JNIEnv.NewString(value);
                    try {
                        JNIEnv.SetField(Handle, h_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Field j is a boxed java.lang.Float, so a null field comes back as null rather than
            /// 0.
            /// </summary>
            [Register("j")]
            protected Java.Lang.Float J {
                get {
                    if (j_jfieldId == IntPtr.Zero)
                        j_jfieldId = JNIEnv.GetFieldID(class_ref, "j", "Ljava/lang/Float;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, j_jfieldId);
                    return Java.Lang.Object.GetObject<Java.Lang.Float>(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (j_jfieldId == IntPtr.Zero)
                        j_jfieldId = JNIEnv.GetFieldID(class_ref, "j", "Ljava/lang/Float;");
                    IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                    try {
                        JNIEnv.SetField(Handle, j_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Field k is the last String field, handled like E through k_jfieldId.
            /// </summary>
            [Register("k")]
            protected string K {
                get {
                    if (k_jfieldId == IntPtr.Zero)
                        k_jfieldId = JNIEnv.GetFieldID(class_ref, "k", "Ljava/lang/String;");
                    IntPtr field_value = JNIEnv.GetObjectField(Handle, k_jfieldId);
                    return JNIEnv.GetString(field_value, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (k_jfieldId == IntPtr.Zero)
                        k_jfieldId = JNIEnv.GetFieldID(class_ref, "k", "Ljava/lang/String;");
                    IntPtr field_value = JNIEnv.NewString(value);
                    try {
                        JNIEnv.SetField(Handle, k_jfieldId, field_value);
                    } finally {
                        JNIEnv.DeleteLocalRef(field_value);
                    }
                }
            }

            /// <summary>
            /// Resolves RequestAd$DeviceInfo once and caches the result in DeviceInfo's own
            /// java_class_handle.
            /// </summary>
            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass("com/zenteza/publisher/protocol/message/RequestAd$DeviceInfo", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override Type ThresholdType {
                get { return typeof(RequestAd.DeviceInfo); }
            }

            /// <summary>
            /// A virtual Java call of method a on the DeviceInfo peer. The JSONObject it returns is
            /// wrapped from the returned local ref.
            /// </summary>
            [Register("a", "()Lorg/json/JSONObject;", "")]
            public sealed override JSONObject A()
            {
                if (id_a == IntPtr.Zero)
                    id_a = JNIEnv.GetMethodID(class_ref, "a", "()Lorg/json/JSONObject;");
                return Java.Lang.Object.GetObject<JSONObject>(JNIEnv.CallObjectMethod(Handle, id_a), JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Wraps RequestAd$DeviceInfo$DisplayDimension. It has a single boxed Integer field, b.
            /// </summary>
            [Register("com/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension", DoNotGenerateAcw = true)]
            public class DisplayDimension : BaseJsonObject
            {
                private static IntPtr b_jfieldId;
                internal static IntPtr java_class_handle;
                private static IntPtr id_ctor;
                private static IntPtr id_a;

                protected DisplayDimension(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                [Register(".ctor", "()V", "")]
                protected DisplayDimension() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;

                    if (GetType() != typeof(RequestAd.DeviceInfo.DisplayDimension)) {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                        return;
                    }

                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
                }

                /// <summary>
                /// Field b is a java.lang.Integer, so an unset field is null rather than 0, and
                /// setting null clears it.
                /// </summary>
                [Register("b")]
                protected Java.Lang.Integer B {
                    get {
                        if (b_jfieldId == IntPtr.Zero)
                            b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Ljava/lang/Integer;");
                        IntPtr field_value = JNIEnv.GetObjectField(Handle, b_jfieldId);
                        return Java.Lang.Object.GetObject<Java.Lang.Integer>(field_value, JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        if (b_jfieldId == IntPtr.Zero)
                            b_jfieldId = JNIEnv.GetFieldID(class_ref, "b", "Ljava/lang/Integer;");
                        IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                        try {
                            JNIEnv.SetField(Handle, b_jfieldId, field_value);
                        } finally {
                            JNIEnv.DeleteLocalRef(field_value);
                        }
                    }
                }

                internal static IntPtr class_ref {
                    // Resolves the nested DisplayDimension class by its full name, with two $
                    // separators.
                    get { return JNIEnv.FindClass("com/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension", ref java_class_handle); }
                }

                protected override IntPtr ThresholdClass {
                    get { return class_ref; }
                }

                protected override Type ThresholdType {
                    get { return typeof(RequestAd.DeviceInfo.DisplayDimension); }
                }

                /// <summary>
                /// Virtual call of Java method a on the DisplayDimension peer, wrapped as
                /// JSONObject. Sealed, like the other A overrides.
                /// </summary>
                [Register("a", "()Lorg/json/JSONObject;", "")]
                public sealed override JSONObject A()
                {
                    if (id_a == IntPtr.Zero)
                        id_a = JNIEnv.GetMethodID(class_ref, "a", "()Lorg/json/JSONObject;");
                    return Java.Lang.Object.GetObject<JSONObject>(JNIEnv.CallObjectMethod(Handle, id_a), JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Wraps RequestAd$DeviceInfo$DisplayDimension$Factory. Like the Location factory
                /// it has no fields, only its class handle, constructor ID and two method IDs.
                /// </summary>
                [Register("com/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension$Factory", DoNotGenerateAcw = true)]
                public class Factory : MessageFactory
                {
                    internal static IntPtr java_class_handle;
                    private static IntPtr id_ctor;
                    private static IntPtr id_a;
                    private static IntPtr id_b;

                    protected Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    [Register(".ctor", "()V", "")]
                    protected Factory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                    {
                        if (Handle != IntPtr.Zero)
                            return;

                        if (GetType() != typeof(RequestAd.DeviceInfo.DisplayDimension.Factory)) {
                            SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                            JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                            return;
                        }

                        if (id_ctor == IntPtr.Zero)
                            id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                        SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
                    }

                    internal static IntPtr class_ref {
                        get { return JNIEnv.FindClass("com/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension$Factory", ref java_class_handle); }
                    }

                    protected override IntPtr ThresholdClass {
                        get { return class_ref; }
                    }

                    protected override Type ThresholdType {
                        get { return typeof(RequestAd.DeviceInfo.DisplayDimension.Factory); }
                    }

                    /// <summary>
                    /// Calls Java method a, which is declared to return Object, and wraps the
                    /// result as Java.Lang.Object.
                    /// </summary>
                    [Register("a", "()Ljava/lang/Object;", "")]
                    protected sealed override Java.Lang.Object A()
                    {
                        if (id_a == IntPtr.Zero)
                            id_a = JNIEnv.GetMethodID(class_ref, "a", "()Ljava/lang/Object;");
                        return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_a), JniHandleOwnership.TransferLocalRef);
                    }

                    /// <summary>
                    /// Calls Java method b, which is declared to return DisplayDimension, and wraps
                    /// the result with that type.
                    /// </summary>
                    [Register("b", "()Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension;", "")]
                    protected RequestAd.DeviceInfo.DisplayDimension B()
                    {
                        if (id_b == IntPtr.Zero)
                            id_b = JNIEnv.GetMethodID(class_ref, "b", "()Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension;");
                        return Java.Lang.Object.GetObject<RequestAd.DeviceInfo.DisplayDimension>(JNIEnv.CallObjectMethod(Handle, id_b), JniHandleOwnership.TransferLocalRef);
                    }
                }
            }

            /// <summary>
            /// Wraps RequestAd$DeviceInfo$Factory. Its field c refers to the DisplayDimension
            /// factory, mirroring how Demographic's factory refers to the Location factory.
            /// </summary>
            [Register("com/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$Factory", DoNotGenerateAcw = true)]
            public class Factory : MessageFactory
            {
                private static IntPtr c_jfieldId;
                internal static IntPtr java_class_handle;
                private static IntPtr id_ctor;
                private static IntPtr id_a;
                private static IntPtr id_b;

                protected Factory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                [Register(".ctor", "()V", "")]
                protected Factory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;

                    if (GetType() != typeof(RequestAd.DeviceInfo.Factory)) {
                        SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                        return;
                    }

                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
                    SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
                }

                /// <summary>
                /// Field c holds a RequestAd$DeviceInfo$DisplayDimension$Factory. It is read and
                /// written by reference through a cached ID.
                /// </summary>
                [Register("c")]
                protected RequestAd.DeviceInfo.DisplayDimension.Factory C {
                    get {
                        if (c_jfieldId == IntPtr.Zero)
                            c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension$Factory;");
                        IntPtr field_value = JNIEnv.GetObjectField(Handle, c_jfieldId);
                        return Java.Lang.Object.GetObject<RequestAd.DeviceInfo.DisplayDimension.Factory>(field_value, JniHandleOwnership.TransferLocalRef);
                    }
                    set {
                        if (c_jfieldId == IntPtr.Zero)
                            c_jfieldId = JNIEnv.GetFieldID(class_ref, "c", "Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$DisplayDimension$Factory;");
                        // The local ref to the factory object is released after SetField, and the
                        // Java field keeps its own reference.
                        IntPtr field_value = JNIEnv.ToLocalJniHandle(value);
                        try {
                            JNIEnv.SetField(Handle, c_jfieldId, field_value);
                        } finally {
                            JNIEnv.DeleteLocalRef(field_value);
                        }
                    }
                }

                /// <summary>
                /// Resolves RequestAd$DeviceInfo$Factory by name. It caches into a static that
                /// hides DeviceInfo's handle of the same name.
                /// </summary>
                internal static IntPtr class_ref {
                    get { return JNIEnv.FindClass("com/zenteza/publisher/protocol/message/RequestAd$DeviceInfo$Factory", ref java_class_handle); }
                }

                protected override IntPtr ThresholdClass {
                    get { return class_ref; }
                }

                protected override Type ThresholdType {
                    get { return typeof(RequestAd.DeviceInfo.Factory); }
                }

                /// <summary>
                /// Calls Java method a, which returns Object, and wraps the result without
                /// narrowing it.
                /// </summary>
                [Register("a", "()Ljava/lang/Object;", "")]
                protected sealed override Java.Lang.Object A()
                {
                    if (id_a == IntPtr.Zero)
                        id_a = JNIEnv.GetMethodID(class_ref, "a", "()Ljava/lang/Object;");
                    return Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_a), JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Calls Java method b, which is declared to return DeviceInfo, and wraps the
                /// result as DeviceInfo, reusing an existing peer when one is registered.
                /// </summary>
                [Register("b", "()Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo;", "")]
                protected RequestAd.DeviceInfo B()
                {
                    if (id_b == IntPtr.Zero)
                        id_b = JNIEnv.GetMethodID(class_ref, "b", "()Lcom/zenteza/publisher/protocol/message/RequestAd$DeviceInfo;");
                    return Java.Lang.Object.GetObject<RequestAd.DeviceInfo>(JNIEnv.CallObjectMethod(Handle, id_b), JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }
}
