/*
 * Binds the Java interface co.valmelia.sdk.RaveRootViewSource, which exposes a ViewGroup and a
 * ViewGroup.LayoutParams as two read-only properties.
 */
using Java.Interop;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;


namespace CO.Valmelia.Sdk
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveRootViewSource']"
	[Register ("co/valmelia/sdk/RaveRootViewSource", "", "CO.Valmelia.Sdk.IRaveRootViewSourceInvoker")]
	public interface IRaveRootViewSource : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveRootViewSource']/method[@name='getLayoutParams' and count(parameter)=0]"
		Android.Views.ViewGroup.LayoutParams LayoutParams {
			// The '$' in android/view/ViewGroup$LayoutParams is the JNI spelling of the nested
			// class that C# writes as ViewGroup.LayoutParams.
			[Register ("getLayoutParams", "()Landroid/view/ViewGroup$LayoutParams;", "GetGetLayoutParamsHandler:CO.Valmelia.Sdk.IRaveRootViewSourceInvoker, ValmeLia")] get;
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='co.valmelia.sdk']/interface[@name='RaveRootViewSource']/method[@name='getRootView' and count(parameter)=0]"
		Android.Views.ViewGroup RootView {
			// The signature returns android.view.ViewGroup specifically, not a plain View.
			[Register ("getRootView", "()Landroid/view/ViewGroup;", "GetGetRootViewHandler:CO.Valmelia.Sdk.IRaveRootViewSourceInvoker, ValmeLia")] get;
		}
	}
	
}
