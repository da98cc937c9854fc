/*
 * Declares the managed form of a Java interface whose single method turns one Java object into
 * another; either may be null.
 */
using System;
using Android.Runtime;

namespace Com.Jayway.Jsonpath {

	// The Java interface com/jayway/jsonpath/Transformer that ITransformerInvoker wraps.
	[Register ("com/jayway/jsonpath/Transformer", "", "Com.Jayway.Jsonpath.ITransformerInvoker")]
	public partial interface ITransformer : IJavaObject {

		[Register ("transform", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetTransform_Ljava_lang_Object_Handler:Com.Jayway.Jsonpath.ITransformerInvoker, TalriTia")]
		global::Java.Lang.Object? Transform (global::Java.Lang.Object? @object);
	}
}
