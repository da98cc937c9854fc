using System;
using Android.Runtime;
namespace Com.Dalriro.Android.Persistence.Annotation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dalriro.android.persistence.annotation']/interface[@name='DalriroStorableType']"
	[Register ("com/dalriro/android/persistence/annotation/DalriroStorableType", "", "Com.Dalriro.Android.Persistence.Annotation.IDalriroStorableTypeInvoker")]
	public partial interface IDalriroStorableType : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalriro.android.persistence.annotation']/interface[@name='DalriroStorableType']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Dalriro.Android.Persistence.Annotation.IDalriroStorableTypeInvoker, GarlaTor")]
		string Value ();
	}
}
