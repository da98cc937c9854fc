// Stand-in for Android.Gms.Common.Apis.Api (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Common.Apis
{
	[Register ("com/google/android/gms/common/api/Api", DoNotGenerateAcw = true)]
	public class Api : Java.Lang.Object
	{
		protected Api (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/google/android/gms/common/api/Api$ApiOptions", "", "")]
		public interface IApiOptions : IJavaObject
		{
		}

		[Register ("com/google/android/gms/common/api/Api$ApiOptions$HasOptions", "", "")]
		public interface IApiOptionsHasOptions : IApiOptions
		{
		}

		/// <summary>
		/// Here Optional extends only HasOptions, unlike Google Play services, where
		/// Api.ApiOptions.Optional extends both HasOptions and NotRequiredOptions.
		/// </summary>
		[Register ("com/google/android/gms/common/api/Api$ApiOptions$Optional", "", "")]
		public interface IApiOptionsOptional : IApiOptionsHasOptions
		{
		}

		[Register ("com/google/android/gms/common/api/Api$ApiOptions$NotRequiredOptions", "", "")]
		public interface IApiOptionsNotRequiredOptions : IApiOptions
		{
		}
	}
}
