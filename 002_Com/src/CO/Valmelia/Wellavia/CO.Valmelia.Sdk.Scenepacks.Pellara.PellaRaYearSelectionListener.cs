using System;
using Android.Runtime;

namespace CO.Valmelia.Wellavia
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaYearSelectionListener']"
	[global::Android.Runtime.Register ("co/ravesocial/wellavia/PellaRaYearSelectionListener", "", "CO.Ravesocial.Wellavia.IPellaRaYearSelectionListenerInvoker")]
	public interface IPellaRaYearSelectionListener : IJavaObject, IDisposable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='co.ravesocial.wellavia']/interface[@name='PellaRaYearSelectionListener']/method[@name='onYearSelected' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onYearSelected", "(I)V", "GetOnYearSelected_IHandler:CO.Ravesocial.Wellavia.IPellaRaYearSelectionListenerInvoker, TalriTia")]
		void OnYearSelected (int p0);
	}
	
}
