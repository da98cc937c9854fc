/*
 * Java-visible listener that raises scene completion as a managed event. Each onSceneComplete call
 * wraps the flag and exception in RaveSceneEventArgs and invokes Handler with the sender given at
 * construction.
 */
using System;

using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.sdk.ui']/interface[@name='RaveSceneListener']"
	[Register ("mono/co/ravesocial/sdk/ui/RaveSceneListenerImplementor")]
	internal sealed class IRaveSceneListenerImplementor : Java.Lang.Object, IRaveSceneListener {
		object sender;
		
		public EventHandler<RaveSceneEventArgs> Handler;

		public IRaveSceneListenerImplementor (object sender) : 
				base (JNIEnv.StartCreateInstance ("mono/co/ravesocial/sdk/ui/RaveSceneListenerImplementor", "()V"), 
				      JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}
		
		public void OnSceneComplete (bool p0, CO.Valmelia.Sdk.RaveException p1)
		{
			// Reading the field into a local once means the null check and the call both use the
			// same delegate, even if Handler is reassigned in between.
			var h = Handler;
			if (h != null)
				h (sender, new RaveSceneEventArgs (p0, p1));
		}

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IRaveSceneListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
