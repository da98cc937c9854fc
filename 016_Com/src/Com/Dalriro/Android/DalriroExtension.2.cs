using Android.Runtime;

namespace Com.Dalriro.Android
{
	public abstract partial class DalriroExtension
	{
	}
}
