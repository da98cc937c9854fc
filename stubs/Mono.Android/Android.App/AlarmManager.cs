// Stand-in for Android.App.AlarmManager (Mono.Android): keeps the armed alarms in memory; setting
// an alarm for an equal PendingIntent replaces the earlier one, and cancelling it removes it. An
// alarm goes off once the device's time (SystemClock.ElapsedRealtime, the clock the game arms
// them on) reaches it: DeliverDue sends its PendingIntent, as Android does.
using System;
using System.Collections.Generic;
using System.Linq;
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

		/// <summary>
		/// The alarms whose time has come go off, the earliest first: each is removed and its
		/// PendingIntent sent (a broadcast reaches its receiver).
		/// </summary>
		public void DeliverDue ()
		{
			var now = Android.OS.SystemClock.ElapsedRealtime ();
			var due = alarms.Where (a => a.TriggerAtMillis <= now).OrderBy (a => a.TriggerAtMillis).ToList ();
			alarms.RemoveAll (due.Contains);
			foreach (var alarm in due)
				alarm.Operation.Send ();
		}
	}
}
