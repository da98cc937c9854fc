/*
 * Turns Java listener callbacks into .NET events. The implementor is created together with its
 * Java object; when ConfigSyncFail or OnUpdateApplicationConfig is called, it packs the arguments
 * into the matching EventArgs type and raises the corresponding handler. The sender stored at
 * construction is passed to every handler. Calls with no handler attached are ignored, and
 * __IsEmpty reports when both handlers are null.
 */
using System;
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	/// <summary>
	/// Carries the int and string given to ConfigSyncFail as P0 and P1, without checking or
	/// changing them.
	/// </summary>
	public class ConfigSyncFailEventArgs : EventArgs {
		
		private int p0;
		private String p1;
		
		public ConfigSyncFailEventArgs (int p0, String p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public int P0 {
			get { return p0; }
		}
		public String P1 {
			get { return p1; }
		}
	}
	
	public class UpdateApplicationConfigEventArgs : EventArgs {
		
		private global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration p0;
		
		public UpdateApplicationConfigEventArgs (global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration p0)
		{
			this.p0 = p0;
		}
		public global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration P0 {
			get { return p0; }
		}
	}
	
	[global::Android.Runtime.Register ("mono/co/valmelia/sdk/ui/IAppConfigNotifier_AppConfigNotifierListenerImplementor")]
	internal sealed class IAppConfigNotifierAppConfigNotifierListenerImplementor : global::Java.Lang.Object, IAppConfigNotifierAppConfigNotifierListener
	{
		object sender;
		public EventHandler<ConfigSyncFailEventArgs> ConfigSyncFailHandler;
		public EventHandler<UpdateApplicationConfigEventArgs> OnUpdateApplicationConfigHandler;
		
		/// <summary>
		/// The Java object is created first with the no-argument signature, and only then is the
		/// sender recorded for later events.
		/// </summary>
		public IAppConfigNotifierAppConfigNotifierListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/co/valmelia/sdk/ui/IAppConfigNotifier_AppConfigNotifierListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
		
		public void ConfigSyncFail (int p0, String p1)
		{
			// Copying the handler to a local keeps the null check and the call on the same
			// delegate, even if it is unsubscribed in between.
			var __h = ConfigSyncFailHandler;
			if (__h != null)
				__h (sender, new ConfigSyncFailEventArgs (p0, p1));
		}
		
		public void OnUpdateApplicationConfig (global::CO.Valmelia.Sdk.Internal.RaveApplicationConfiguration p0)
		{
			var __h = OnUpdateApplicationConfigHandler;
			if (__h != null)
				__h (sender, new UpdateApplicationConfigEventArgs (p0));
		}
		
		internal static bool __IsEmpty (IAppConfigNotifierAppConfigNotifierListenerImplementor value)
		{
			return value.ConfigSyncFailHandler == null && value.OnUpdateApplicationConfigHandler == null;
		}
	}
}
