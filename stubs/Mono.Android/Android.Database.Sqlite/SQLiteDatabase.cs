// Stand-in for Android.Database.Sqlite.SQLiteDatabase (Mono.Android): there is no Android here.
using System;
using Android.Runtime;

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public sealed class SQLiteDatabase : Java.Lang.Object
	{
		protected SQLiteDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public SQLiteDatabase () { }
	}
}
