/*
 * Checks that WithArticlesForCategoryIds hands its long array to Java, copies Java's writes back
 * into the managed array, and returns the same builder wrapper.
 */
using System;
using Android.Runtime;
using Com.Syravo.Sdk.Support;
using Xunit;

namespace Game.Tests
{
	// 018_ComSyravoSdk: the Syravo support SDK bindings, driven from a Java side that JavaSide plays.
	public class SyravoSdkTests
	{
		[Fact]
		public void BuilderCopiesBackWhatJavaWroteIntoTheIds ()
		{
			JavaSide.Register ("com/syravo/sdk/support/SupportActivity$Builder", "withArticlesForCategoryIds", "([J)Lcom/syravo/sdk/support/SupportActivity$Builder;",
				(self, args) => { JNIEnv.CopyArray (new long [] { 7, 8 }, new IntPtr (args [0])); return (long) self; });
			var builder = new SupportActivity.Builder ();
			long [] ids = { 1, 2 };

			var returned = builder.WithArticlesForCategoryIds (ids);

			Assert.Same (builder, returned);
			// ids only changes from {1, 2} to {7, 8} if the binding copies the array back after
			// the call.
			Assert.Equal (new long [] { 7, 8 }, ids);
		}
	}
}
