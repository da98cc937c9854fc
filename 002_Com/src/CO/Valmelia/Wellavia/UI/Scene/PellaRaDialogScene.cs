using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.UI.Scene {

	// The Java class co/ravesocial/wellavia/ui/scene/PellaRaDialogScene; ModalWindowScene's
	// DismissHandlerWrapper takes its DismissHandler by handle.
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/ui/scene/PellaRaDialogScene", DoNotGenerateAcw=true)]
	public class PellaRaDialogScene : global::Java.Lang.Object {

		protected PellaRaDialogScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("co/ravesocial/wellavia/ui/scene/PellaRaDialogScene$DismissHandler", "", "CO.Valmelia.Wellavia.UI.Scene.PellaRaDialogScene/IDismissHandlerInvoker")]
		public interface IDismissHandler : IJavaObject {
		}
	}
}
