using System;
using Android.Runtime;
namespace Com.Dalriro.Android.Persistence {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalriro.android.persistence']/interface[@name='DalriroDataStoreListener']"
	[Register ("com/dalriro/android/persistence/DalriroDataStoreListener", "", "Com.Dalriro.Android.Persistence.IDalriroDataStoreListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface IDalriroDataStoreListener : global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.persistence']/interface[@name='DalriroDataStoreListener']/method[@name='onFailure' and count(parameter)=1 and parameter[1][@type='com.dalriro.android.DalriroException']]"
		[Register ("onFailure", "(Lcom/dalriro/android/DalriroException;)V", "GetOnFailure_Lcom_dalriro_android_DalriroException_Handler:Com.Dalriro.Android.Persistence.IDalriroDataStoreListenerInvoker, GarlaTor")]
		void OnFailure (global::Com.Dalriro.Android.DalriroException p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.persistence']/interface[@name='DalriroDataStoreListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='T']]"
		[Register ("onSuccess", "(Ljava/lang/Object;)V", "GetOnSuccess_Ljava_lang_Object_Handler:Com.Dalriro.Android.Persistence.IDalriroDataStoreListenerInvoker, GarlaTor")]
		void OnSuccess (global::Java.Lang.Object p0);
	}
}
