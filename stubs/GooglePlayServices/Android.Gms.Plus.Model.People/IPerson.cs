// Stand-in for Android.Gms.Plus.Model.People.IPerson (Google Play services): there is no Google Play here.
using System;
using Android.Runtime;

namespace Android.Gms.Plus.Model.People
{
	[Register ("com/google/android/gms/plus/model/people/Person", "", "")]
	public interface IPerson : Android.Gms.Common.Data.IFreezable
	{
	}
}
