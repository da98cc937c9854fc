/*
 * Binds a nested Java callback interface to managed code, exposing its one cancel callback through
 * the JNI bridge.
 */
using Android.Runtime;

namespace CO.Valmelia.Sdk.UI
{
	[global::Android.Runtime.Register ("co/valmelia/sdk/ui/RaveProgressDisplay$CancelHandler", "", "CO.Valmelia.Sdk.UI.IRaveProgressDisplayCancelHandlerInvoker")]
	public interface IRaveProgressDisplayCancelHandler : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// The "()V" signature means no arguments and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("onCancel", "()V", "GetOnCancelHandler:CO.Valmelia.Sdk.UI.IRaveProgressDisplayCancelHandlerInvoker, WellaVia")]
		void OnCancel ();

	}
}
