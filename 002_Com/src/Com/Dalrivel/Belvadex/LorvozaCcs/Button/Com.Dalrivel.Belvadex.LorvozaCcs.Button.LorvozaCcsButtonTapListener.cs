using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.LorvozaCcs.Button {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/interface[@name='lorvozaCcsButtonTapListener']"
	[Register ("com/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsButtonTapListener", "", "Com.Dalrivel.Belvadex.LorvozaCcs.Button.ILorvozaCcsButtonTapListenerInvoker")]
	public interface ILorvozaCcsButtonTapListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalrivel.belvadex.lorvozaCcs.button']/interface[@name='lorvozaCcsButtonTapListener']/method[@name='onCcsButtonTapped' and count(parameter)=1 and parameter[1][@type='com.dalrivel.belvadex.lorvozaCcs.button.lorvozaCcsDialogButton']]"
		[Register ("onCcsButtonTapped", "(Lcom/dalrivel/belvadex/lorvozaCcs/button/lorvozaCcsDialogButton;)V", "GetOnCcsButtonTapped_Lcom_dalrivel_belvadex_lorvozaCcs_button_lorvozaCcsDialogButton_Handler:Com.Dalrivel.Belvadex.LorvozaCcs.Button.ILorvozaCcsButtonTapListenerInvoker, TalriTia")]
		void OnCcsButtonTapped (global::Com.Dalrivel.Belvadex.LorvozaCcs.Button.LorvozaCcsDialogButton p0);
	}

}
