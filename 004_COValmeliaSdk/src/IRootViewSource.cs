namespace CO.Valmelia.Sdk {


	/// <summary>
	/// <para>Used to get the root view of the Activity that an SdkClient was created with.</para>
	/// </summary>
	/// <java-name>
	/// co/valmelia/sdk/RootViewSource
	/// </java-name>
	[global::Android.Runtime.Register ("co/valmelia/sdk/RootViewSource", "", "CO.Valmelia.Sdk.IRootViewSourceInvoker")]
	public interface IRootViewSource : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		/// <summary>
		/// <para>Gets the root view's LayoutParams. The rootview is the top-most view in an Activity's view hierarchy and usually doesn't have any parents of its own</para>
		/// </summary>
		/// <returns>
		/// <para>the LayoutParams of the root view or null if insufficient information is available to determine the LayoutParams. </para>
		/// </returns>
		/// <java-name>
		/// getLayoutParams
		/// </java-name>
		global::Android.Views.ViewGroup.LayoutParams LayoutParams {
			// The Register attribute ties this getter to the Java method getLayoutParams with JNI
			// signature ()Landroid/view/ViewGroup$LayoutParams;. The name and signature must match
			// the Java interface exactly, or the call cannot be bound at runtime. Callers must
			// handle a null result.
			[global::Android.Runtime.Register ("getLayoutParams", "()Landroid/view/ViewGroup$LayoutParams;", "GetGetLayoutParamsHandler:CO.Valmelia.Sdk.IRootViewSourceInvoker, WellaVia")]
			get;
		}

		/// <summary>
		/// <para>Gets the root view. The rootview is the top-most view in an Activity's view hierarchy and usually doesn't have any parents of its own</para>
		/// </summary>
		/// <returns>
		/// <para>the root view or null if the underlying Activity is not in memory. </para>
		/// </returns>
		/// <java-name>
		/// getRootView
		/// </java-name>
		global::Android.Views.ViewGroup RootView {
			// Bound to getRootView with signature ()Landroid/view/ViewGroup;. Callers must check
			// for null, which is returned once the underlying Activity is no longer in memory.
			[global::Android.Runtime.Register ("getRootView", "()Landroid/view/ViewGroup;", "GetGetRootViewHandler:CO.Valmelia.Sdk.IRootViewSourceInvoker, WellaVia")]
			get;
		}

	}
}
