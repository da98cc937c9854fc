using System;
using Android.Runtime;

namespace Javax.Inject
{
	/// <summary>
	///  String-based {@link Qualifier @Qualifier}. For example
	///   * &lt;pre&gt;
	///   * &lt;code&gt;
	///   public class RoundTransmogrifier implements Transmogrifier {
	///     @Inject
	///     public RoundTransmogrifier(@Named("Grommit") Gizmo grommit) {
	///     }
	///   }
	///   * &lt;/code&gt;
	///       * &lt;/pre&gt;
	/// </summary>
	[global::Android.Runtime.Register ("javax/inject/Named", "", "Javax.Inject.INamedInvoker")]
	public interface INamed : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable
	{

		/// <summary>
		/// Qualifier name. Bindings match only when this exact string matches, as "Grommit" does in
		/// the example above.
		/// </summary>
		[global::Android.Runtime.Register ("value", "()Ljava/lang/String;", "GetValueHandler:Javax.Inject.INamedInvoker, RetroFit2-GSONConverter")]
		string Value ();
	}
}
