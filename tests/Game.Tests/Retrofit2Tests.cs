/*
 * Checks that a managed suffix delegate passed to NumberFormatUtil.Format reaches the Java format
 * method and can be called back from it. The Java format body divides the value by 1000 and
 * appends whatever the managed delegate returns.
 */
using System;
using Android.Runtime;
using Com.Syravo.Util;
using Xunit;

namespace Game.Tests
{
	// 015_Retrofit2: the Com.Syravo.Util binding, driven from a Java side that JavaSide plays.
	public class Retrofit2Tests
	{
		/// <summary>
		/// Java calls this back during Format. It reads Suffix from the Java object and lowercases
		/// it, so a lowercase result shows the managed code ran.
		/// </summary>
		class LowerCaseSuffixes : Java.Lang.Object, NumberFormatUtil.ISuffixFormatDelegate
		{
			public string GetSuffix (NumberFormatUtil.NumberSuffix p0)
			{
				return p0.Suffix.ToLowerInvariant ();
			}
		}

		[Fact]
		public void NumberFormatHandsJavaTheValueAndTheManagedSuffixDelegate ()
		{
			// Every NumberSuffix answers "K".
			JavaSide.Register ("com/syravo/util/NumberFormatUtil$NumberSuffix", "getSuffix", "()Ljava/lang/String;",
				(self, args) => (long) JNIEnv.NewString ("K"));
			JavaSide.Register ("com/syravo/util/NumberFormatUtil", "format", "(JLcom/syravo/util/NumberFormatUtil$SuffixFormatDelegate;)Ljava/lang/String;",
				(self, args) => {
					// args[1] is the delegate's handle. The caller still owns that handle, so it
					// is wrapped with DoNotTransfer.
					var suffixes = Java.Lang.Object.GetObject<NumberFormatUtil.ISuffixFormatDelegate> ((IntPtr) args [1], JniHandleOwnership.DoNotTransfer);
					var kilo = Java.Lang.Object.GetObject<NumberFormatUtil.NumberSuffix> (JNIEnv.AllocObject ("com/syravo/util/NumberFormatUtil$NumberSuffix"), JniHandleOwnership.DoNotTransfer);
					// 1500000 / 1000 is 1500 in long division, and the delegate returns "k", which
					// gives "1500k".
					return (long) JNIEnv.NewString ((args [0] / 1000) + suffixes.GetSuffix (kilo));
				});

			Assert.Equal ("1500k", NumberFormatUtil.Format (1500000, new LowerCaseSuffixes ()));
		}
	}
}
