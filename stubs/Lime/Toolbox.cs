// Stand-in for Lime's Toolbox (Lime engine): only Swap, the member the game calls.
namespace Lime
{
	public static class Toolbox
	{
		public static void Swap<T>(ref T lhs, ref T rhs)
		{
			T temp = lhs;
			lhs = rhs;
			rhs = temp;
		}
	}
}
