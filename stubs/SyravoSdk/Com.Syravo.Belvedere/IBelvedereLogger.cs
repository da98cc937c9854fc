// Stand-in for the Belvedere library's BelvedereLogger interface (com.syravo.belvedere): there is no Android here.
using Android.Runtime;

namespace Com.Syravo.Belvedere
{
	[Register ("com/syravo/belvedere/BelvedereLogger", "", "Com.Syravo.Belvedere.IBelvedereLoggerInvoker")]
	public interface IBelvedereLogger : IJavaObject
	{
	}
}
