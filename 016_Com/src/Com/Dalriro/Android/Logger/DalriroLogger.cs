using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Dalriro.Android.Logger
{
	[global::Android.Runtime.RegisterAttribute ("com/dalriro/android/logger/DalriroLogger", DoNotGenerateAcw=true)]
	public abstract class DalriroLogger : global::Java.Lang.Object {
		/// <summary>
		/// The internal constructor keeps types outside this assembly from subclassing this
		/// abstract binding.
		/// </summary>
		internal DalriroLogger () {}
		
		/// <summary>
		/// A compile-time copy of the Java constant, baked into callers, so a different Java value
		/// would not show here.
		/// </summary>
		[Register ("MAX_LENGTH")]
		public const int MaxLength = (int) 4000;

	}

	/// <summary>
	/// Maps to the same Java class as DalriroLogger and keeps its constant reachable under this
	/// name.
	/// </summary>
	[System.Obsolete ("Use the 'DalriroLogger' type. This type will be removed in a future release.")]
	[global::Android.Runtime.RegisterAttribute ("com/dalriro/android/logger/DalriroLogger", DoNotGenerateAcw=true)]
	public abstract class DalriroLoggerConsts : global::Com.Dalriro.Android.Logger.DalriroLogger {
		private DalriroLoggerConsts () : base ()
		{
		}
		
	}
}
