// Stand-in for Android.App.AlarmManager (Mono.Android): keeps the armed alarms in memory; setting
// an alarm for an equal PendingIntent replaces the earlier one. Nothing fires here.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/AlarmManager", DoNotGenerateAcw = true)]
	public class AlarmManager : Java.Lang.Object
	{
		public class Alarm
		{
			public AlarmType Type;
			public long TriggerAtMillis;
			public PendingIntent Operation;
		}

		readonly List<Alarm> alarms = new List<Alarm> ();

		protected AlarmManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public AlarmManager ()
		{
		}

		public IReadOnlyList<Alarm> Alarms => alarms;

		public virtual void Set (AlarmType type, long triggerAtMillis, PendingIntent operation)
		{
			Cancel (operation);
			alarms.Add (new Alarm { Type = type, TriggerAtMillis = triggerAtMillis, Operation = operation });
		}

		public virtual void Cancel (PendingIntent operation)
		{
			alarms.RemoveAll (a => a.Operation.Equals (operation));
		}
	}
}
