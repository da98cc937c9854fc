/*
 * Adds a metadata accessor to the releasable reference manager binding, generic in Java over M, a
 * subtype of Annotation.
 */
using System;
using Android.Runtime;

namespace Dagger.Releasablereferences
{
	[global::Android.Runtime.Register ("dagger/releasablereferences/TypedReleasableReferenceManager", "", "Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"M extends java.lang.annotation.Annotation"})]
	public interface ITypedReleasableReferenceManager : global::Dagger.Releasablereferences.IReleasableReferenceManager
	{

		// Java returns an Annotation, but the binding exposes Java.Lang.Object, so callers cast it
		// to use it as M.
		[global::Android.Runtime.Register ("metadata", "()Ljava/lang/annotation/Annotation;", "GetMetadataHandler:Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker, RetroFit2-GSONConverter")]
		global::Java.Lang.Object Metadata ();
	}
}
