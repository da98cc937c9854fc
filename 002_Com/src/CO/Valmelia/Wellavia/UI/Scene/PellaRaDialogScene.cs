using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia.UI.Scene {

	// The Java class co/ravesocial/wellavia/ui/scene/PellaRaDialogScene; ModalWindowScene's
	// DismissHandlerWrapper takes its DismissHandler by handle.
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/ui/scene/PellaRaDialogScene", DoNotGenerateAcw=true)]
	public abstract class PellaRaDialogScene : global::Java.Lang.Object {

		protected PellaRaDialogScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// What PellaRaProgressDialog overrides: its style and layout file names and the view
		// callback, abstract as in ModalWindowScene.
		protected abstract string CSSResourceFileName { get; }

		protected abstract string XmlResourceFileName { get; }

		public abstract void OnSceneViewCreated (global::Android.Views.ViewGroup p0);

		[global::Android.Runtime.Register ("co/ravesocial/wellavia/ui/scene/PellaRaDialogScene$DismissHandler", "", "CO.Valmelia.Wellavia.UI.Scene.PellaRaDialogScene/IDismissHandlerInvoker")]
		public interface IDismissHandler : IJavaObject {
		}
	}
}
