// Stand-in for Android.Database.Sqlite.SQLiteOpenHelper (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
	public abstract class SQLiteOpenHelper : Java.Lang.Object
	{
		protected SQLiteOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Android's helper has no parameterless constructor; it takes a context, name, factory and
		/// version.
		/// </summary>
		public SQLiteOpenHelper () { }

		public abstract void OnCreate (SQLiteDatabase db);

		public abstract void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion);
	}
}
