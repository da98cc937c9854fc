/*
 * Binds several Java classes so managed code can call them through JNI: a logger with one static
 * method per level plus a nested level enum, a resource id helper, a stream encryption helper and
 * a class of build constants. Each binding class holds one static JniPeerMembers instance keyed by
 * its Java class name. Every call turns its managed arguments into JNI handles, packs them into a
 * stack-allocated argument array, and invokes the Java member by name plus JNI signature. Local
 * references made for arguments are released in finally blocks. Object results go to
 * Java.Lang.Object.GetObject with TransferLocalRef, so the managed wrapper takes over that
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {

	/// <summary>
	/// Holds the type-mapping hooks that TypeManager uses to resolve Java type names for this
	/// assembly.
	/// </summary>
	internal class __TypeRegistrations {

		/// <summary>
		/// Registers with TypeManager, passing an empty package list and an empty lookup-delegate
		/// list, so no package-based lookups are added here.
		/// </summary>
		public static void RegisterPackages ()
		{
			global::Java.Interop.TypeManager.RegisterPackages (new string [] {
			}, new global::System.Converter<string, global::System.Type>[] {
			});
		}

		/// <summary>
		/// Resolves a Java type name through a mapping table into a managed Type.
		/// </summary>
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			// LookupTypeMapping returns the managed type name as a string, or null when the Java
			// name has no entry in the table.
			var t = global::Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			// Type.GetType loads the type from its name string and returns null if the type cannot
			// be found.
			return global::System.Type.GetType (t);
		}
	}
}

namespace CO.Valmelia.Util.Logger
{
	/// <summary>
	/// DoNotGenerateAcw tells the build not to create a Java callable wrapper, because this type
	/// binds an existing Java class.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/util/logger/RaveLog", DoNotGenerateAcw=true)]
	public class RaveLog : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every member of RaveLog: it resolves the Java class and looks up fields and
		/// methods by "name.signature" keys such as the ones below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("co/valmelia/util/logger/RaveLog", typeof (RaveLog));

		/// <summary>
		/// Maps to the Java static field "level" of type RaveLog$LogLevel, and reads or writes it
		/// on every access.
		/// </summary>
		[global::Android.Runtime.Register ("level")]
		protected static global::CO.Valmelia.Util.Logger.RaveLog.LogLevel Level {
			// The field value arrives as a local reference that GetObject takes over through
			// TransferLocalRef, so it is not deleted here.
			get { return global::Java.Lang.Object.GetObject<CO.Valmelia.Util.Logger.RaveLog.LogLevel> (_members.StaticFields.GetObjectValue ("level.Lco/valmelia/util/logger/RaveLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// ToLocalJniHandle makes a new local reference to the managed peer's Java object,
				// which this setter owns and must free.
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// SetValue does not take over the local reference, so the finally block deletes it
				// even when the JNI write throws; this keeps local references from piling up in
				// the JNI frame.
				try { _members.StaticFields.SetValue ("level.Lco/valmelia/util/logger/RaveLog$LogLevel;", new global::Java.Interop.JniObjectReference (local_value)); }
				finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value); }
			}
		}

		/// <summary>
		/// Raw handle of the Java class reference held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares ThresholdClass and ThresholdType with the runtime type to tell
		/// when an instance is a managed subclass of the bound Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference or copies it.
		/// </summary>
		protected RaveLog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Starts with a null handle and only creates a Java object if no handle was attached
		/// during base construction.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RaveLog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating a second one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives GetType() so that a managed subclass gets an instance
			// of its own Java counterpart rather than of RaveLog.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The new local reference is handed to this wrapper before the Java constructor runs,
			// so FinishCreateInstance can find the object through this.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each level method (D, E, I, V, W) takes the same steps and only differs in the Java
		/// method name it invokes.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void D (string? tag, string? message)
		{
			// Both strings become Java string local references before the try block, and the
			// finally block deletes both of them.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				// stackalloc puts the argument buffer on the stack, so it is released when the
				// method returns and needs no cleanup; argument order must match the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// The key is the Java method name, a dot, and its JNI signature; the overload with
				// a Throwable is a separate key.
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Same as the two-argument D, with a Java throwable passed as the third argument.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void D (string? tag, string? message, global::Java.Lang.Throwable? t)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				// A null throwable is passed as a null Java reference; otherwise the wrapper's
				// existing handle is borrowed, so it is not deleted in the finally block.
				__args [2] = new JniArgumentValue ((t == null) ? IntPtr.Zero : t.Handle);
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				// Only the two string references created here are freed; the throwable reference
				// stays owned by its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Error-level counterpart of D, with the same argument handling and cleanup.
		/// </summary>
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void E (string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Error-level counterpart of the three-argument D; the throwable handle is borrowed, not
		/// freed.
		/// </summary>
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void E (string? tag, string? message, global::Java.Lang.Throwable? t)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue ((t == null) ? IntPtr.Zero : t.Handle);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Calls the Java static getter, while the Level property reads the backing field directly.
		/// </summary>
		[global::Android.Runtime.Register ("getLogLevel", "()Lco/valmelia/util/logger/RaveLog$LogLevel;", "")]
		public static unsafe global::CO.Valmelia.Util.Logger.RaveLog.LogLevel GetLogLevel ()
		{
			// Passing null for the arguments fits the "()" signature, which takes none; the
			// returned local reference is taken over by the wrapper that GetObject returns.
			return global::Java.Lang.Object.GetObject<global::CO.Valmelia.Util.Logger.RaveLog.LogLevel> (_members.StaticMethods.InvokeObjectMethod ("getLogLevel.()Lco/valmelia/util/logger/RaveLog$LogLevel;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Info-level counterpart of D.
		/// </summary>
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void I (string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Info-level counterpart of the three-argument D.
		/// </summary>
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void I (string? tag, string? message, global::Java.Lang.Throwable? t)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue ((t == null) ? IntPtr.Zero : t.Handle);
				_members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Sets the level from an enum wrapper; a null level reaches Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("setLogLevel", "(Lco/valmelia/util/logger/RaveLog$LogLevel;)V", "")]
		public static unsafe void SetLogLevel (global::CO.Valmelia.Util.Logger.RaveLog.LogLevel? level)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object reads Handle from the base wrapper; the handle is
			// borrowed, so nothing is freed afterwards.
			__args [0] = new JniArgumentValue (level == null ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setLogLevel.(Lco/valmelia/util/logger/RaveLog$LogLevel;)V", __args);
		}

		/// <summary>
		/// Overload that passes the level as a string, for the Java method to interpret; it is told
		/// apart from the enum overload only by its JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("setLogLevel", "(Ljava/lang/String;)V", "")]
		public static unsafe void SetLogLevel (string? newLevel)
		{
			// The string reference is freed in the finally block even when the Java call throws.
			IntPtr native_newLevel = global::Android.Runtime.JNIEnv.NewString (newLevel);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_newLevel);
				_members.StaticMethods.InvokeVoidMethod ("setLogLevel.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_newLevel);
			}
		}

		/// <summary>
		/// Verbose-level counterpart of D.
		/// </summary>
		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void V (string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("v.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Verbose-level counterpart of the three-argument D.
		/// </summary>
		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void V (string? tag, string? message, global::Java.Lang.Throwable? t)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue ((t == null) ? IntPtr.Zero : t.Handle);
				_members.StaticMethods.InvokeVoidMethod ("v.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Warn-level counterpart of D.
		/// </summary>
		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void W (string? tag, string? message)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Warn-level counterpart of the three-argument D.
		/// </summary>
		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void W (string? tag, string? message, global::Java.Lang.Throwable? t)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_message);
				__args [2] = new JniArgumentValue ((t == null) ? IntPtr.Zero : t.Handle);
				_members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Binds the nested Java enum RaveLog$LogLevel; its constants are exposed as static
		/// properties, not as a C# enum.
		/// </summary>
		[global::Android.Runtime.Register ("co/valmelia/util/logger/RaveLog$LogLevel", DoNotGenerateAcw=true)]
		public sealed class LogLevel : global::Java.Lang.Enum {

			/// <summary>
			/// Separate from RaveLog._members because the nested Java class is a distinct JNI class
			/// with its own fields and methods.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("co/valmelia/util/logger/RaveLog$LogLevel", typeof (LogLevel));

			/// <summary>
			/// Each constant property reads the Java static field again on every access and wraps
			/// the returned reference with GetObject.
			/// </summary>
			[global::Android.Runtime.Register ("DEBUG")]
			public static global::CO.Valmelia.Util.Logger.RaveLog.LogLevel Debug {
				get { return global::Java.Lang.Object.GetObject<CO.Valmelia.Util.Logger.RaveLog.LogLevel> (_members.StaticFields.GetObjectValue ("DEBUG.Lco/valmelia/util/logger/RaveLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("ERROR")]
			public static global::CO.Valmelia.Util.Logger.RaveLog.LogLevel Error {
				get { return global::Java.Lang.Object.GetObject<CO.Valmelia.Util.Logger.RaveLog.LogLevel> (_members.StaticFields.GetObjectValue ("ERROR.Lco/valmelia/util/logger/RaveLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("INFO")]
			public static global::CO.Valmelia.Util.Logger.RaveLog.LogLevel Info {
				get { return global::Java.Lang.Object.GetObject<CO.Valmelia.Util.Logger.RaveLog.LogLevel> (_members.StaticFields.GetObjectValue ("INFO.Lco/valmelia/util/logger/RaveLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("QUIET")]
			public static global::CO.Valmelia.Util.Logger.RaveLog.LogLevel Quiet {
				get { return global::Java.Lang.Object.GetObject<CO.Valmelia.Util.Logger.RaveLog.LogLevel> (_members.StaticFields.GetObjectValue ("QUIET.Lco/valmelia/util/logger/RaveLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("VERBOSE")]
			public static global::CO.Valmelia.Util.Logger.RaveLog.LogLevel Verbose {
				get { return global::Java.Lang.Object.GetObject<CO.Valmelia.Util.Logger.RaveLog.LogLevel> (_members.StaticFields.GetObjectValue ("VERBOSE.Lco/valmelia/util/logger/RaveLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("WARN")]
			public static global::CO.Valmelia.Util.Logger.RaveLog.LogLevel Warn {
				get { return global::Java.Lang.Object.GetObject<CO.Valmelia.Util.Logger.RaveLog.LogLevel> (_members.StaticFields.GetObjectValue ("WARN.Lco/valmelia/util/logger/RaveLog$LogLevel;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Raw handle of the LogLevel Java class reference.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, because instances only come from Java constants, valueOf or values and are
			/// never built by callers.
			/// </summary>
			internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Asks the Java enum, through its instance method, whether a message at the given
			/// level passes this level.
			/// </summary>
			[global::Android.Runtime.Register ("shouldLog", "(Lco/valmelia/util/logger/RaveLog$LogLevel;)Z", "")]
			public unsafe bool ShouldLog (global::CO.Valmelia.Util.Logger.RaveLog.LogLevel level)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null level reaches Java as null; a non-null level's handle is borrowed, not
				// copied.
				__args [0] = new JniArgumentValue (level == null ? IntPtr.Zero : ((global::Java.Lang.Object) level).Handle);
				// InvokeAbstractBooleanMethod dispatches virtually on the Java object itself, so a
				// body defined for one enum constant in Java is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("shouldLog.(Lco/valmelia/util/logger/RaveLog$LogLevel;)Z", this, __args);
				return __rm;
			}

			/// <summary>
			/// Wraps the standard Java Enum.valueOf, which throws on a name that matches no
			/// constant.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lco/valmelia/util/logger/RaveLog$LogLevel;", "")]
			public static unsafe global::CO.Valmelia.Util.Logger.RaveLog.LogLevel ValueOf (string? name)
			{
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// If Java throws, the exception reaches the caller and the finally block still
					// deletes the name reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lco/valmelia/util/logger/RaveLog$LogLevel;", __args);
					// The result reference is taken over by the returned wrapper.
					return global::Java.Lang.Object.GetObject<CO.Valmelia.Util.Logger.RaveLog.LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			/// <summary>
			/// Returns every constant of the Java enum as a managed array, in Java's declaration
			/// order.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lco/valmelia/util/logger/RaveLog$LogLevel;", "")]
			public static unsafe global::CO.Valmelia.Util.Logger.RaveLog.LogLevel[] Values ()
			{
				// GetArray takes over the array's local reference and builds one LogLevel wrapper
				// per element; the cast is needed because it returns a general Array.
				return (global::CO.Valmelia.Util.Logger.RaveLog.LogLevel[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lco/valmelia/util/logger/RaveLog$LogLevel;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CO.Valmelia.Util.Logger.RaveLog.LogLevel));
			}
		}
	}
}

namespace CO.Valmelia.UI
{
	/// <summary>
	/// Binds a Java class whose only shown operation returns an int for a given Android Context.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/ui/ResourceIdGenerator", DoNotGenerateAcw=true)]
	public class ResourceIdGenerator : global::Java.Lang.Object {

		/// <summary>
		/// Keyed to the Java class name so the getNextAvailableId lookup below resolves against
		/// that class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("co/valmelia/ui/ResourceIdGenerator", typeof (ResourceIdGenerator));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object according to the transfer mode.
		/// </summary>
		protected ResourceIdGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ResourceIdGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Passes the Context to the Java static method and returns its int result unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("getNextAvailableId", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetNextAvailableId (global::Android.Content.Context? context)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a null Java reference; a non-null context's handle is
			// borrowed, so nothing is deleted afterwards.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A primitive int result comes back by value, so no reference needs releasing.
			var __rm = _members.StaticMethods.InvokeInt32Method ("getNextAvailableId.(Landroid/content/Context;)I", __args);
			return __rm;
		}

	}
}

namespace CO.Valmelia.Sdk.Secure
{
	/// <summary>
	/// Binds a Java class whose static methods work on a key string and a pair of streams.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/sdk/secure/FileCripter", DoNotGenerateAcw=true)]
	public class FileCripter : global::Java.Lang.Object {

		/// <summary>
		/// Member lookups for the four static stream methods below go through this instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("co/valmelia/sdk/secure/FileCripter", typeof (FileCripter));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FileCripter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FileCripter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Hands the key and both streams to the Java decrypt method, which reads from is and
		/// writes to os.
		/// </summary>
		[global::Android.Runtime.Register ("decrypt", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public static unsafe void Decrypt (string? key, global::System.IO.Stream? @is, global::System.IO.Stream? os)
		{
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// The adapters wrap the .NET streams as java.io.InputStream and java.io.OutputStream
			// objects and return new local references to them.
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_is);
				__args [2] = new JniArgumentValue (native_os);
				_members.StaticMethods.InvokeVoidMethod ("decrypt.(Ljava/lang/String;Ljava/io/InputStream;Ljava/io/OutputStream;)V", __args);
			} finally {
				// All three local references are freed even if the Java call throws; only the JNI
				// references are released here, not the .NET streams.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
			}
		}

		/// <summary>
		/// Hands both streams to the Java doCopy method, with no key argument.
		/// </summary>
		[global::Android.Runtime.Register ("doCopy", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public static unsafe void DoCopy (global::System.IO.Stream? @is, global::System.IO.Stream? os)
		{
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_is);
				__args [1] = new JniArgumentValue (native_os);
				_members.StaticMethods.InvokeVoidMethod ("doCopy.(Ljava/io/InputStream;Ljava/io/OutputStream;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
			}
		}

		/// <summary>
		/// Same argument handling as Decrypt, calling the Java encrypt method.
		/// </summary>
		[global::Android.Runtime.Register ("encrypt", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public static unsafe void Encrypt (string? key, global::System.IO.Stream? @is, global::System.IO.Stream? os)
		{
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_is);
				__args [2] = new JniArgumentValue (native_os);
				_members.StaticMethods.InvokeVoidMethod ("encrypt.(Ljava/lang/String;Ljava/io/InputStream;Ljava/io/OutputStream;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
			}
		}

		/// <summary>
		/// Takes the same key and streams plus an int mode that is passed straight to the Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("encryptOrDecrypt", "(Ljava/lang/String;ILjava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public static unsafe void EncryptOrDecrypt (string? key, int mode, global::System.IO.Stream? @is, global::System.IO.Stream? os)
		{
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_is = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@is);
			IntPtr native_os = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (os);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_key);
				// The int goes into the argument buffer by value, so unlike the other three
				// arguments it has no reference to free.
				__args [1] = new JniArgumentValue (mode);
				__args [2] = new JniArgumentValue (native_is);
				__args [3] = new JniArgumentValue (native_os);
				_members.StaticMethods.InvokeVoidMethod ("encryptOrDecrypt.(Ljava/lang/String;ILjava/io/InputStream;Ljava/io/OutputStream;)V", __args);
			} finally {
				// Only the string and the two stream adapter references are freed; mode needs no
				// cleanup.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_is);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_os);
			}
		}

	}
}

namespace CO.Valmelia.Logger
{
	/// <summary>
	/// Mirrors the Java BuildConfig class, with its static fields copied into C# constants.
	/// </summary>
	[global::Android.Runtime.Register ("co/valmelia/logger/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// As C# constants these values are compiled into every caller, so a change reaches callers
		/// only after they are rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = (string) "co.valmelia.logger";

		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = (string) "release";

		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = (string) "";

		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = (int) 1;

		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = (string) "1.0";

		/// <summary>
		/// Only needed for peer handling and construction, because the constants above never touch
		/// JNI.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("co/valmelia/logger/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; internal, and the class is sealed, so outside code cannot
		/// derive from it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object through its no-argument constructor unless a handle is already
		/// attached.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
