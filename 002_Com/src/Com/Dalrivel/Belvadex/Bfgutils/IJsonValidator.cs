/*
 * Binds a Java interface into .NET so managed code can call or implement a boolean check that
 * takes no arguments.
 */
using System;
using Android.Runtime;

namespace Com.Dalrivel.Belvadex.Bfgutils
{
	[Register ("com/dalrivel/belvadex/bfgutils/JsonValidator", "", "Com.Dalrivel.Belvadex.Bfgutils.IJsonValidatorInvoker")]
	public interface IJsonValidator : IJavaObject, IDisposable
	{

		[Register ("jsonIsValid", "()Z", "GetJsonIsValidHandler:Com.Dalrivel.Belvadex.Bfgutils.IJsonValidatorInvoker, TalriTia")]
		bool JsonIsValid ();

	}
}
