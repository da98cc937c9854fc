// Stand-in for Java.Lang.Throwable and its common subclasses (Mono.Android).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		IntPtr handle;
		readonly string message;

		public Throwable () : this ((string) null) { }

		public Throwable (string message) : base (message)
		{
			this.message = message;
			SetHandle (JNIEnv.NewInstance (JNIEnv.GetJniName (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (string message, Throwable cause) : base (message, cause)
		{
			this.message = message;
			SetHandle (JNIEnv.NewInstance (JNIEnv.GetJniName (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (Throwable cause) : this (cause?.ToString (), cause) { }

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base ()
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle { get { return handle; } }
		public JniObjectReference PeerReference { get { return new JniObjectReference (handle); } }
		public virtual JniPeerMembers JniPeerMembers { get { return _members; } }
		protected virtual IntPtr ThresholdClass { get { return JNIEnv.FindClass ("java/lang/Throwable"); } }
		protected virtual Type ThresholdType { get { return typeof (Throwable); } }
		public virtual string LocalizedMessage { get { return Message; } }
		public override string Message { get { return message ?? base.Message; } }
		public virtual Throwable Cause { get { return InnerException as Throwable ?? cause; } }

		Throwable cause;
		StackTraceElement[] stackTrace;

		/// <summary>
		/// This only stores the cause. Java's initCause throws when a cause is already set or when
		/// the cause is this object.
		/// </summary>
		public virtual Throwable InitCause (Throwable cause)
		{
			this.cause = cause;
			return this;
		}

		public virtual void SetStackTrace (StackTraceElement[] trace)
		{
			stackTrace = trace;
		}

		public virtual StackTraceElement[] GetStackTrace ()
		{
			return stackTrace ?? new StackTraceElement [0];
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			Object.Register (value, this);
		}

		/// <summary>
		/// A non-Java exception becomes a new Throwable that keeps only its message, and null gives
		/// a Throwable with no message. Mono.Android instead wraps the exception in a
		/// JavaProxyThrowable and returns null for null.
		/// </summary>
		public static Throwable FromException (System.Exception e)
		{
			return e as Throwable ?? new Throwable (e?.Message);
		}

		public void PrintStackTrace ()
		{
			Console.Error.WriteLine (this);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				Object.Unregister (handle, this);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		public Exception (Throwable cause) : base (cause) { }
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, Throwable cause) : base (message, cause) { }
		public RuntimeException (Throwable cause) : base (cause) { }
		public RuntimeException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable
	{
		public Error () { }
		public Error (string message) : base (message) { }
		public Error (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
