/*
 * Turns Java TokenListener callbacks into .NET events and defines the interface those callbacks
 * are declared on. ITokenListenerImplementor is a Java-registered object: its OnCompletion and
 * OnError read the handler field, and if it is set, they invoke it with the stored sender and an
 * event-args object wrapping the callback's argument. The Register attributes on ITokenListener
 * name the invoker's handler getters, which route Java calls to managed implementations. Two
 * string constants mirror Java static fields.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.BfgGameTokenManager {
	public partial class BfgGameTokenManager {
		
		/// <summary>
		///   <para>Event args class for OnCompletion.</para>
		/// </summary>
		public class CompletionEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Keeps the callback's string exactly as received, including null.
			/// </summary>
			public CompletionEventArgs (string p0)
			{
				this.p0 = p0;
			}
			string p0;
			public string P0 {
				get { return p0; }
			}
		}

		/// <summary>
		///   <para>Event args class for OnError.</para>
		/// </summary>
		public class ErrorEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// Holds the managed wrapper of the Java exception passed to OnError.
			/// </summary>
			public ErrorEventArgs (global::Java.Lang.Exception p0)
			{
				this.p0 = p0;
			}
			global::Java.Lang.Exception p0;
			public global::Java.Lang.Exception P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered under its own Java name, so Java sees a real TokenListener instance whose
		/// callbacks land in the methods below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/dalrivel/belvadex/bfgGameTokenManager/bfgGameTokenManager_TokenListenerImplementor")]
		internal sealed class ITokenListenerImplementor : global::Java.Lang.Object, IJavaObject, global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.ITokenListener {

			/// <summary>
			/// Passed as the sender argument of every event raised by this listener.
			/// </summary>
			object sender;
			/// <summary>
			/// StartCreateInstance allocates the Java object, and the base takes its local
			/// reference. FinishCreateInstance must come afterwards so the Java constructor runs
			/// once the managed wrapper is linked to the handle.
			/// </summary>
			public ITokenListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dalrivel/belvadex/bfgGameTokenManager/bfgGameTokenManager_TokenListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public global::System.EventHandler<global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.CompletionEventArgs> OnCompletionHandler;

			public void OnCompletion (string p0)
			{
				// Copying to a local means a concurrent unsubscribe between the null check and the
				// call cannot leave a null delegate.
				global::System.EventHandler<global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.CompletionEventArgs> __h = OnCompletionHandler;
				// With no subscriber the callback is dropped silently.
				if (__h != null)
					__h (sender, new global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.CompletionEventArgs (p0));
			}

			public global::System.EventHandler<global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.ErrorEventArgs> OnErrorHandler;

			public void OnError (global::Java.Lang.Exception p0)
			{
				global::System.EventHandler<global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.ErrorEventArgs> __h = OnErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager.ErrorEventArgs (p0));
			}

			/// <summary>
			/// True only when both handler fields are null, for example after every subscriber has
			/// been removed.
			/// </summary>
			internal static bool __IsEmpty (ITokenListenerImplementor value)
			{
				return value.OnCompletionHandler == null && value.OnErrorHandler == null;
			}
		}


		/// <summary>
		/// The third Register argument names ITokenListenerInvoker as the type used to wrap Java
		/// objects that implement this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/dalrivel/belvadex/bfgGameTokenManager/bfgGameTokenManager$TokenListener", "", "Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager/ITokenListenerInvoker")]
		public interface ITokenListener : IJavaObject {
			
			/// <summary>
			/// Connector strings point at ITokenListenerInvoker in the TalriTia assembly; renaming
			/// the type or assembly breaks dispatch.
			/// </summary>
			[global::Android.Runtime.Register ("onCompletion", "(Ljava/lang/String;)V", "GetOnCompletion_Ljava_lang_String_Handler:Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager/ITokenListenerInvoker, TalriTia")]
			void OnCompletion (string p0);
			
			[global::Android.Runtime.Register ("onError", "(Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_Exception_Handler:Com.Dalrivel.Belvadex.BfgGameTokenManager.BfgGameTokenManager/ITokenListenerInvoker, TalriTia")]
			void OnError (global::Java.Lang.Exception p0);
			
		}
	
		/// <java-name>
		///  REFRESHING_TOKEN_NOTIFICATION 
		/// </java-name>
		[global::Android.Runtime.Register ("REFRESHING_TOKEN_NOTIFICATION")]
		public const string RefreshingTokenNotification = (string)"BFGGAMETOKENMANAGER_REFRESHING_TOKEN_NOTIFICATION";

		/// <java-name>
		///  TAG 
		/// </java-name>
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = (string)"bfgGameTokenManager";
	}
}
